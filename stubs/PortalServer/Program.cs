// Stand-in for the NORRIRIO portal web server, which is not part of this code: it hosts the
// WebAssembly widgets on one page and answers the api/... routes they call from an in-memory store
// loaded at start from a JSON data file (setting DataFile, default data.json beside this file).
using System.Text.Json;
using PortalServer;

var builder = WebApplication.CreateBuilder(args);
var dataFile = Path.Combine(builder.Environment.ContentRootPath, builder.Configuration["DataFile"] ?? "data.json");
var store = JsonSerializer.Deserialize<PortalData>(File.ReadAllText(dataFile), JsonSerializerOptions.Web);

builder.WebHost.UseStaticWebAssets();

var app = builder.Build();
app.MapStaticAssets();

app.MapGet("/", () => Results.Content(HostPage.Render(store), "text/html"));
app.MapGet("api/v1.0/admin/status/services", () => store.Services);
app.MapGet("api/v1/caliper-api/usage", () => store.Usage);

app.Run();
