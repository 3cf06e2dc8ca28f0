// Stand-in for the portal web server's pages: one host page that starts Blazor and places each
// widget, with the parameters a portal page would pass, taken from the stand-in's data.
using System.Text.Json;

namespace PortalServer;

public static class HostPage
{
    private record Widget(string Title, string Identifier, object Parameters);

    private static IEnumerable<Widget> Widgets(PortalData data) =>
    [
        new("Status", "status", new { }),
        new("Caliper API usage", "caliper-api-widget", new { }),
    ];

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
