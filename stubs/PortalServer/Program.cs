// Stand-in for the NORRIRIO portal web server, which is not part of this code: it hosts the
// WebAssembly widgets on one page and answers the api/... routes they call from an in-memory store
// loaded at start from a JSON data file (setting DataFile, default data.json beside this file).
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.StaticFiles;
using NORRIRIO.Portal.Core.Entities.Community;
using NORRIRIO.Portal.Core.Entities.Content;
using NORRIRIO.Portal.Core.Entities.Datacenter;
using NORRIRIO.Portal.Core.Features.Community;
using NORRIRIO.Portal.Core.Features.Jira;
using NORRIRIO.Portal.Core.Features.Marketplace.EndUser.WASM;
using NORRIRIO.Portal.Web.Shared.Models;
using NORRIRIO.Portal.Core.Features.Datacenter;
using NORRIRIO.Portal.Core.Features.GitLab;
using PortalServer;

// Reads the store once at start with web defaults and enums as strings, then maps each widget
// route to a lambda over that one PortalData object. Install requests get CreatedOn set to the
// start time and their service and sandbox environment looked up by id, so their simulated
// progress starts with the server. Most handlers that change the store do so under a lock on it.
// Uploaded files are kept in its Files map under a fresh id and served back from
// files/{id}/{name}.
var builder = WebApplication.CreateBuilder(args);
var dataFile = Path.Combine(builder.Environment.ContentRootPath, builder.Configuration["DataFile"] ?? "data.json");
var store = JsonSerializer.Deserialize<PortalData>(File.ReadAllText(dataFile),
    new JsonSerializerOptions(JsonSerializerOptions.Web) { Converters = { new JsonStringEnumConverter() } });
foreach (var request in store.InstallRequests)
{
    request.CreatedOn = DateTime.UtcNow;
    request.PlatformService = store.PlatformServices.FirstOrDefault(s => s.PlatformServiceId == request.PlatformServiceId);
    request.PlatformEnvironment = store.SandboxEnvironments.FirstOrDefault(e => e.PlatformEnvironmentId == request.PlatformEnvironmentId);
}

builder.WebHost.UseStaticWebAssets();

var app = builder.Build();
app.MapStaticAssets();

app.MapGet("/", () => Results.Content(HostPage.Render(store), "text/html"));
app.MapGet("api/v1.0/admin/status/services", () => store.Services);
app.MapGet("api/v1/caliper-api/usage", () => store.Usage);

app.MapGet("api/v1/platform/services", () => store.PlatformServices);
app.MapGet("api/v1/platform/services/{id}/extensions", (string id) =>
    store.ServiceExtensions.GetValueOrDefault(id) ?? new List<string>());
app.MapGet("api/v1/platform/environments", (string type) => type == nameof(AwsSandboxEnvironment)
    ? Results.Ok(store.SandboxEnvironments)
    : Results.Ok(store.PlatformEnvironments.Concat(store.SandboxEnvironments).ToList()));
// Credentials are created on the first ask and kept; a refresh gives them a new password.
app.MapGet("api/v1/platform/environments/{id}/credentials", (string id) => Credentials(id, false));
app.MapPost("api/v1/platform/environments/{id}/credentials/refresh", (string id) => Credentials(id, true));
app.MapGet("api/v1/platform/environments/{id}/extensions", (string id) =>
    store.EnvironmentExtensions.TryGetValue(id, out var extensions) ? Results.Ok(extensions) : Results.NotFound());
app.MapPut("api/v1/platform/environments/{id}/extensions/{extensionId}/config", async (string id, string extensionId, HttpRequest request) =>
{
    var config = await new StreamReader(request.Body).ReadToEndAsync();
    lock (store)
    {
        var extension = store.EnvironmentExtensions.GetValueOrDefault(id)?.ToList().FirstOrDefault(e => e.Id == extensionId);
        if (extension == null)
        {
            return Results.NotFound();
        }

        extension.Config = config;
        return Results.NoContent();
    }
});
app.MapGet("api/v1.0/platform/installs/extensions/{id:int}", (int id) =>
{
    var request = store.InstallRequests.FirstOrDefault(r => r.ExtensionInstallRequestId == id);
    if (request == null)
    {
        return Results.NotFound();
    }

    // Pending for 10 seconds, Installing for 10 more, then done.
    var elapsed = DateTime.UtcNow - request.CreatedOn;
    request.State = elapsed.TotalSeconds < 10 ? ExtensionInstallState.Pending
        : elapsed.TotalSeconds < 20 ? ExtensionInstallState.Installing
        : request.Fails ? ExtensionInstallState.Failed : ExtensionInstallState.Succeeded;
    request.CompletedOn = request.State == ExtensionInstallState.Succeeded ? request.CreatedOn.AddSeconds(20) : null;
    return Results.Ok<ExtensionInstallRequest>(request);
});

app.MapGet("api/v1/gitlab/projects", () => store.GitLabProjects);
app.MapGet("api/v1/gitlab/merge-requests/{projectId:int}", (int projectId, string state) =>
    store.MergeRequests.Where(m => m.ProjectId == projectId && (state == "all" || m.State == state)).Cast<GitLabMergeRequest>().ToList());

// Community apps: the signed-in user's rating, the app's fields and its image content.
app.MapPut("api/v1/community/{appId:int}/rating", (int appId, CommunityUserRatingRequest body) =>
{
    lock (store)
    {
        var app = FindApp(appId);
        if (app == null)
        {
            return Results.NotFound();
        }

        app.Ratings ??= new();
        app.Ratings.RemoveAll(r => r.UserId == store.Page.UserId);
        app.Ratings.Add(new CommunityAppUserRating { UserId = store.Page.UserId, CommunityAppId = appId, Rating = body.Rating });
        return Results.NoContent();
    }
});
app.MapPut("api/v1/community/{id:int}", (int id, CommunityApp body) =>
{
    lock (store)
    {
        var app = FindApp(id);
        if (app == null)
        {
            return Results.NotFound();
        }

        (app.Name, app.AppLogoUrl, app.Tags, app.RequestInfoEmail, app.MoreDetailsContent) =
            (body.Name, body.AppLogoUrl, body.Tags, body.RequestInfoEmail, body.MoreDetailsContent);
        return Results.NoContent();
    }
});
app.MapPost("api/v1/community/{appId:int}/content", (int appId, CommunityAppContent body) =>
{
    lock (store)
    {
        var app = FindApp(appId);
        if (app == null)
        {
            return Results.NotFound();
        }

        var all = store.CommunityApps.SelectMany(a => a.Content ?? new()).ToList();
        app.Content ??= new();
        body.CommunityAppContentId = all.Count == 0 ? 1 : all.Max(c => c.CommunityAppContentId) + 1;
        body.Order = app.Content.Count == 0 ? 0 : app.Content.Max(c => c.Order) + 1;
        app.Content.Add(body);
        return Results.Ok(body);
    }
});
app.MapPut("api/v1/community/{appId:int}/content/{contentId:int}", (int appId, int contentId, CommunityAppContent body) =>
{
    lock (store)
    {
        var content = FindContent(appId, contentId);
        if (content == null)
        {
            return Results.NotFound();
        }

        (content.Title, content.Content, content.Order) = (body.Title, body.Content, body.Order);
        return Results.Ok(content);
    }
});
app.MapDelete("api/v1/community/{appId:int}/content/{contentId:int}", (int appId, int contentId) =>
{
    lock (store)
    {
        var content = FindContent(appId, contentId);
        return content != null && FindApp(appId).Content.Remove(content)
            ? Results.NoContent()
            : Results.NotFound();
    }
});
app.MapPost("api/v1/community/{appId:int}/content/{contentId:int}/document", async (int appId, int contentId, HttpRequest request) =>
{
    var content = FindContent(appId, contentId);
    var file = (await request.ReadFormAsync()).Files["file"];
    if (content == null || file == null)
    {
        return Results.NotFound();
    }

    var url = await Keep(file);
    content.Document = new Document { Url = url, Title = file.FileName, UploadedOn = DateTime.UtcNow };
    return Results.Text(url);
});
app.MapPost("api/v1/marketplace/{slug}/end-user/screenshot", async (string slug, HttpRequest request) =>
{
    var file = (await request.ReadFormAsync()).Files["file"];
    return file == null ? Results.BadRequest() : Results.Text(await Keep(file));
});
app.MapGet("files/{id}/{name}", (string id, string name) =>
    store.Files.TryGetValue($"{id}/{name}", out var bytes)
        ? Results.File(bytes, new FileExtensionContentTypeProvider().TryGetContentType(name, out var type) ? type : "application/octet-stream")
        : Results.NotFound());

app.MapPost("api/v1/jira/ticket/{issueId}/comment/{commentId}", (string issueId, string commentId, JiraIssueComment body) =>
{
    lock (store)
    {
        var comment = store.TicketComments.FirstOrDefault(c => c.TicketId == issueId && c.Id == commentId);
        if (comment == null)
        {
            return Results.NotFound();
        }

        (comment.Body, comment.UpdatedDate) = (body.Body, DateTime.UtcNow);
        return Results.Ok(comment);
    }
});

// The host page's listing form posts the marketplace inputs here, as a portal page handler would.
app.MapPost("/", async (HttpRequest request) =>
{
    var form = await request.ReadFormAsync();
    List<T> Read<T>(string prefix, Func<Func<string, string>, T> item) => Enumerable.Range(0, int.MaxValue)
        .TakeWhile(i => form.Keys.Any(k => k.StartsWith($"{prefix}[{i}].")))
        .Select(i => item(field => form[$"{prefix}[{i}].{field}"].FirstOrDefault()))
        .ToList();
    int Number(string value) => int.TryParse(value, out var number) ? number : 0;

    lock (store)
    {
        store.Listing = new Listing
        {
            Description = form["Input.Description"],
            Features = Read("Input.Features", f => new AppWASMFeature { Title = f("Title"), Description = f("Description"), Weight = Number(f("Weight")) }),
            Screenshots = Read("Input.Screenshots", f => new AppWASMScreenshot { Title = f("Title"), AltTag = f("AltTag"), Url = f("Url"), Weight = Number(f("Weight")) }),
            Items = Read("Input.Items", f => new InputAppItemModel { Description = f("Description"), Count = Number(f("Count")), Unlimited = f("Unlimited") == "true" }),
            Editions = Read("Input.Editions", f => new InputAppEditionModel { Name = f("Name") }),
        };
    }

    return Results.Redirect("/");
});

app.Run();

CommunityApp FindApp(int appId) => store.CommunityApps.FirstOrDefault(a => a.CommunityAppId == appId);

CommunityAppContent FindContent(int appId, int contentId) =>
    FindApp(appId)?.Content?.FirstOrDefault(c => c.CommunityAppContentId == contentId);

// Keeps an uploaded file's bytes, served back at the URL returned.
async Task<string> Keep(IFormFile file)
{
    using var bytes = new MemoryStream();
    await file.CopyToAsync(bytes);
    var key = $"{Guid.NewGuid():N}/{Path.GetFileName(file.FileName)}";
    lock (store)
    {
        store.Files[key] = bytes.ToArray();
    }

    return $"/files/{Uri.EscapeDataString(key).Replace("%2F", "/")}";
}

EnvironmentCredentials Credentials(string environmentId, bool refresh)
{
    lock (store)
    {
        if (!store.Credentials.TryGetValue(environmentId, out var credentials))
        {
            credentials = store.Credentials[environmentId] = new EnvironmentCredentials { UserName = $"sdk_{environmentId}" };
            refresh = true;
        }

        if (refresh)
        {
            credentials.Password = Convert.ToBase64String(RandomNumberGenerator.GetBytes(12));
        }

        return credentials;
    }
}
