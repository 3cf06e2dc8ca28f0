// Stand-in for the portal web server's pages: one host page that starts Blazor and places each
// widget, with the parameters a portal page would pass, taken from the stand-in's data.
using System.Text.Json;
using NORRIRIO.Portal.Core.Entities.Community;
using NORRIRIO.Portal.Core.Entities.Datacenter;
using NORRIRIO.Portal.Core.Features.Community;
using NORRIRIO.Portal.Web.Wasm.Models;

namespace PortalServer;

public static class HostPage
{
    private record Widget(string Title, string Identifier, object Parameters, bool InListingForm = false);

    private static IEnumerable<Widget> Widgets(PortalData data)
    {
        var page = data.Page;
        var listing = data.Listing;
        var community = data.CommunityApps.FirstOrDefault(a => a.CommunityAppId == page.CommunityAppId);
        var userRating = community?.Ratings?.FirstOrDefault(r => r.UserId == page.UserId)?.Rating;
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
            new("Gravatar", "gravatar", new { Email = page.UserEmail }),
            new("Community rating", "community-rating", new { AppId = community?.CommunityAppId ?? 0, AppRating = Rating(community), UserRating = userRating }),
            new("My community app", "my-community-editor", new { App = community }),
            new("Ticket comment", "ticket-comment", new { Comment = data.TicketComments.FirstOrDefault(c => c.Id == page.TicketCommentId) }),
            new("Description", "q2-markdown-editor", new { InputId = "Input_Description", InputName = "Input.Description", DefaultValue = listing.Description }, true),
            new("Features", "input-end-user-feature-group", new { InputName = "Input.Features", InputId = "Input_Features", Value = listing.Features, IsEditable = true }, true),
            new("Screenshots", "input-end-user-screenshot-group", new
            {
                InputName = "Input.Screenshots", InputId = "Input_Screenshots", Value = listing.Screenshots, IsEditable = true, page.AppSlug
            }, true),
            new("App items", "input-app-item", new { InputName = "Input.Items", InputId = "Input_Items", Value = listing.Items, IsEditable = true }, true),
            new("App editions", "input-app-edition", new { PropertyName = "Input.Editions", Value = listing.Editions, IsEditable = true }, true),
        ];
    }

    /// <summary>
    /// The app's average rating and vote count, from the ratings kept.
    /// </summary>
    private static CommunityAppRating Rating(CommunityApp app) => app?.Ratings is { Count: > 0 } ratings
        ? new CommunityAppRating(app.CommunityAppId, ratings.Average(r => r.Rating), ratings.Count)
        : null;

    public static string Render(PortalData data)
    {
        List<Widget> widgets;
        lock (data)
        {
            widgets = Widgets(data).ToList();
        }

        string Sections(bool inListingForm) => string.Concat(widgets.Select((w, i) => w.InListingForm != inListingForm ? "" :
            $"<section><h2>{w.Title}</h2><div id=\"widget-{i}\"></div></section>\n"));
        var sections = Sections(false) +
            $"<form method=\"post\"><h2>App listing</h2>\n{Sections(true)}<button type=\"submit\">Save listing</button></form>\n";
        var placements = JsonSerializer.Serialize(widgets.Select((w, i) =>
            new { element = $"widget-{i}", w.Identifier, w.Parameters }), JsonSerializerOptions.Web);
        return $$"""
            <!DOCTYPE html>
            <html lang="en">
            <head>
                <meta charset="utf-8" />
                <title>NORRIRIO portal (stand-in)</title>
                <base href="/" />
                <link href="_content/PSC.Blazor.Components.MarkdownEditor/css/easymde.min.css" rel="stylesheet" />
                <link href="_content/PSC.Blazor.Components.MarkdownEditor/css/markdowneditor.css" rel="stylesheet" />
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
            <script src="_content/PSC.Blazor.Components.MarkdownEditor/js/easymde.min.js"></script>
            <script src="_content/PSC.Blazor.Components.MarkdownEditor/js/markdownEditor.js"></script>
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
