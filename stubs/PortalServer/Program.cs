// Stand-in for the NORRIRIO portal web server, which is not part of this code: it hosts the
// WebAssembly widgets on one page and answers the api/... routes they call from an in-memory store
// loaded at start from a JSON data file (setting DataFile, default data.json beside this file).
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Serialization;
using NORRIRIO.Portal.Core.Entities.Datacenter;
using NORRIRIO.Portal.Core.Features.Datacenter;
using NORRIRIO.Portal.Core.Features.GitLab;
using PortalServer;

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
app.MapGet("api/v1/gitlab/merge-requests/{projectId:int}", (int projectId) =>
    store.MergeRequests.Where(m => m.ProjectId == projectId && m.State == "opened").Cast<GitLabMergeRequest>().ToList());

app.Run();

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
