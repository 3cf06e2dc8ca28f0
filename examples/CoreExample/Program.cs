// The Core library's example: reads a JSON file of marketplace apps, prints the catalog for a
// filter and which notification rules each app fails.
//   dotnet run --project examples/CoreExample -- <apps.json> [--integration Marketplace]
//       [--sort Published] [--filter Free] [--tag Banking]
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.Extensions.DependencyInjection;
using NORRIRIO.Portal.Core.Entities.Marketplace;
using NORRIRIO.Portal.Core.Features.Marketplace;
using NORRIRIO.Portal.Core.Utils;

// The arguments are the file path followed by option/value pairs, so a valid count is odd. An even
// count means a missing path or an option without a value: "apps.json --tag" is 2.
if (args.Length == 0 || args.Length % 2 == 0)
{
    Console.Error.WriteLine("usage: CoreExample <apps.json> [--integration TYPE] [--sort TYPE] [--filter TYPE]... [--tag TAG]...");
    return 1;
}

// The web defaults match property names case-insensitively, and the converter lets enum values
// appear as names in the file.
var options = new JsonSerializerOptions(JsonSerializerDefaults.Web) { Converters = { new JsonStringEnumConverter() } };
var apps = JsonSerializer.Deserialize<List<App>>(File.ReadAllText(args[0]), options);

// Both lists start empty so that repeated --filter and --tag options can append to them.
var filter = new Filter { FilterType = new List<string>(), Tags = new List<string>() };
for (var i = 1; i < args.Length; i += 2)
{
    switch (args[i])
    {
        // Parsing ignores case and throws on an unknown name, which ends the program with an
        // exception rather than the usage message.
        case "--integration": filter.IntegrationType = Enum.Parse<AppIntegrationType>(args[i + 1], true); break;
        case "--sort": filter.SortType = Enum.Parse<AppSortType>(args[i + 1], true); break;
        // The value is checked against FilterType and stored as its declared name, so "free" is
        // kept as "Free".
        case "--filter": filter.FilterType.Add(Enum.Parse<FilterType>(args[i + 1], true).ToString()); break;
        case "--tag": filter.Tags.Add(args[i + 1]); break;
        default: Console.Error.WriteLine($"unknown option {args[i]}"); return 1;
    }
}

// A container is built only to collect every IAppNotificationRule that AddNotificationRules
// registers.
var rules = new ServiceCollection().AddNotificationRules().BuildServiceProvider().GetServices<IAppNotificationRule>().ToList();
foreach (var app in apps)
{
    // A rule fails when Validate returns false, and each failed rule is reported by its class
    // name.
    var failed = rules.Where(r => !r.Validate(app)).Select(r => r.GetType().Name).ToList();
    Console.WriteLine($"{app.Name}: {(failed.Count == 0 ? "all notification rules pass" : "fails " + failed.ToDelimited(", "))}");
}

var catalog = new CatalogPartialModel(apps, filter);
Console.WriteLine();
Console.WriteLine($"Catalog: {filter.IntegrationType.GetDisplayName()}, {filter.SortType.GetDisplayName()}{(filter.IsDefault() ? " (default filter)" : "")}");
Console.WriteLine($"  tags: {catalog.Tags.ToDelimited(", ")}");
Console.WriteLine($"  featured: {catalog.FeaturedApps.Select(a => a.Name).ToList().ToDelimited(", ")}");
foreach (var app in catalog.Apps)
{
    Console.WriteLine($"  {app.Name} [{app.AppRequestDisplayName}]");
}
// The counts come from the catalog model for each filter type.
Console.WriteLine($"  paid {catalog.GetCount(FilterType.Paid)}, free {catalog.GetCount(FilterType.Free)}, coming soon {catalog.GetCount(FilterType.ComingSoon)}");
return 0;
