// Stand-in for the portal web server's pages: one host page that starts Blazor and places each
// widget, with the parameters a portal page would pass, taken from the stand-in's data.
using System.Text.Json;
using NORRIRIO.Portal.Core.Entities.Datacenter;
using NORRIRIO.Portal.Web.Wasm.Models;

namespace PortalServer;

public static class HostPage
{
    private record Widget(string Title, string Identifier, object Parameters);

    private static IEnumerable<Widget> Widgets(PortalData data)
    {
        var page = data.Page;
        return
        [
            new("Status", "status", new { }),
            new("Caliper API usage", "caliper-api-widget", new { }),
            new("Shared dev server", "shared-dev-server-widget", new
            {
                page.SharedDevServerUrls, page.CompanyId, page.CompanyName, page.GitlabGroup, page.SandboxLoginName
            }),
            new("Platform environment", "platform-environment-editor", new { page.CompanyId, page.EnvironmentId }),
            new("Service extensions", "service-extension-list", new { Service = page.ServiceId }),
            new("Extension association", "extension-association", new { Services = data.PlatformServices, page.ExtensionAssociations }),
            new("Extension install", "extension-install-status", new
            {
                Request = data.InstallRequests.FirstOrDefault(r => r.ExtensionInstallRequestId == page.InstallRequestId) as ExtensionInstallRequest,
                page.AppOrderId
            }),
            new("GitLab project", "gitlab-project-selector", new { page.DefaultProjectId }),
            new("GitLab merge request", "gitlab-merge-request-selector", new { ProjectId = page.MergeRequestProjectId, EnvironmentType = page.DeploymentEnvironment }),
            new("Service", "select-input", new
            {
                InputName = "Input.ServiceId", InputId = "Input_ServiceId",
                AspFor = data.PlatformServices.Select(s => new SelectOptions(s.PlatformServiceId, s.DisplayName)).ToList()
            }),
            new("Extensions", "select-multi-input", new
            {
                InputName = "Input.Extensions", InputId = "Input_Extensions", CanFilter = true,
                Options = data.ServiceExtensions.GetValueOrDefault(page.ServiceId) ?? new List<string>()
            }),
            new("Copy", "copy", new { Text = page.CopyText }),
        ];
    }

    public static string Render(PortalData data)
    {
        var widgets = Widgets(data).ToList();
        var sections = string.Concat(widgets.Select((w, i) =>
            $"<section><h2>{w.Title}</h2><div id=\"widget-{i}\"></div></section>\n"));
        var placements = JsonSerializer.Serialize(widgets.Select((w, i) =>
            new { element = $"widget-{i}", w.Identifier, w.Parameters }), JsonSerializerOptions.Web);
        return $$"""
            <!DOCTYPE html>
            <html lang="en">
            <head>
                <meta charset="utf-8" />
                <title>NORRIRIO portal (stand-in)</title>
                <base href="/" />
                <style>
                    /* The few Bootstrap rules the widgets rely on to open and close, as the portal's own styles give them. */
                    .d-none, .visually-hidden, .dropdown-menu:not(.show) { display: none; }
                    .dropdown { position: relative; }
                    .modal { position: fixed; inset: 0; z-index: 1050; overflow-y: auto; }
                    .modal-content { background: #fff; margin: 3rem auto; max-width: 800px; padding: 1rem; border: 1px solid #999; }
                    .modal-backdrop { position: fixed; inset: 0; z-index: 1040; background: #0006; }
                </style>
            </head>
            <body>
            <h1>NORRIRIO portal (stand-in)</h1>
            {{sections}}
            <script src="_framework/blazor.webassembly.js" autostart="false"></script>
            <script>
                // The app registers its widgets once its Program has run, a moment after start.
                async function place(w) {
                    try {
                        await Blazor.rootComponents.add(document.getElementById(w.element), w.identifier, w.parameters);
                    } catch (e) {
                        if (!/not been enabled/.test(e.message)) throw e;
                        await new Promise(resolve => setTimeout(resolve, 100));
                        await place(w);
                    }
                }
                Blazor.start().then(async () => {
                    for (const w of {{placements}}) await place(w);
                });
            </script>
            </body>
            </html>
            """;
    }
}
