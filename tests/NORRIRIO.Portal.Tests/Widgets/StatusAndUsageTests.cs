/*
 * Renders the service status page and the Caliper API usage widget against PortalApi, covering a
 * loaded route, a route that was never set and so answers 404, and a status page disposed while
 * its first request is still pending. The usage test checks the plans' ordering and the numbers
 * shown for each.
 */
using NORRIRIO.Portal.Core.Features.AWS.ApiGateway;
using NORRIRIO.Portal.Core.Features.Health;
using NORRIRIO.Portal.Core.Interfaces;
using NORRIRIO.Portal.Web.Wasm.Components;
using NORRIRIO.Portal.Web.Wasm.Services;

namespace NORRIRIO.Portal.Tests.Widgets;

public class StatusAndUsageTests : WidgetTest
{
    /// <summary>
    /// Builds a status whose Message follows its health, "Operational" or "Down".
    /// </summary>
    private static ServiceStatus Service(string name, bool healthy) =>
        new() { Name = name, Healthy = healthy, Message = healthy ? "Operational" : "Down", HealthLevel = "Warning" };

    [Fact]
    public void Status_shows_a_card_per_service_and_counts_the_degraded_ones()
    {
        this.AddBunitPersistentComponentState();
        Services.AddScoped<IServiceHealthService, ServiceHealthService>();
        Api.On("GET api/v1.0/admin/status/services", new[] { Service("GitLab", false), Service("Caliper API", true), Service("Jira", false) });

        var status = Render<Status>();

        // Two of the three services are unhealthy, giving a count of 2; carriage returns are
        // stripped so the line break and indentation inside the markup match on any platform.
        status.WaitForAssertion(() => Assert.Contains("There are currently 2\n            services degraded", status.Markup.Replace("\r", "")));
        Assert.Equal(["GitLab", "Caliper API", "Jira"], status.FindAll("h2.status-header").Select(h => h.TextContent));
        // One warning paragraph appears for each degraded service.
        Assert.Equal(2, status.FindAll("p.alert-warning").Count);
    }

    [Fact]
    public void Status_says_the_page_is_unavailable_when_the_route_fails()
    {
        this.AddBunitPersistentComponentState();
        Services.AddScoped<IServiceHealthService, ServiceHealthService>();

        // No route is set, so PortalApi answers 404 and the page must show its unavailable
        // message.
        var status = Render<Status>();

        status.WaitForAssertion(() => Assert.Contains("Status page is not currently available", status.Markup));
    }

    [Fact]
    public async Task Status_removed_while_its_first_load_is_awaited_disposes_cleanly()
    {
        this.AddBunitPersistentComponentState();
        Services.AddScoped<IServiceHealthService, ServiceHealthService>();
        // PortalApi awaits a Task answer, so the response stays pending until SetResult is called.
        var load = new TaskCompletionSource<HttpResponseMessage>();
        Api.On("GET api/v1.0/admin/status/services", load.Task);
        Render<Status>();

        await DisposeComponentsAsync();
        load.SetResult(new HttpResponseMessage(System.Net.HttpStatusCode.NotFound));

        Assert.False(Renderer.UnhandledException.IsCompleted);
    }

    [Fact]
    public void Usage_lists_quota_plans_most_used_first_with_used_of_limit()
    {
        Services.AddScoped<CaliperAPIService>();
        // v2 has used 1,500 of 2,000 (75%) and agg 10,000 of 100,000 (10%), and unlimited has no
        // quota, so the expected order is v2, agg, unlimited.
        Api.On("GET api/v1/caliper-api/usage", new[]
        {
            new CaliperApiUsage { Name = "unlimited" },
            new CaliperApiUsage { Name = "agg", Quota = new Quota(100000, "DAY") { Remaining = 90000 }, Throttle = new Throttle(50, 25) },
            new CaliperApiUsage { Name = "v2", Quota = new Quota(2000, "DAY") { Remaining = 500 }, Throttle = new Throttle(20, 10) },
        });

        var widget = Render<CaliperAPIWidget>();

        widget.WaitForAssertion(() => Assert.Equal(["v2", "agg", "unlimited"], widget.FindAll("td.caliper-api-usage-name").Select(td => td.TextContent)));
        var v2 = widget.FindAll("tbody tr")[0].TextContent;
        Assert.Contains("10 per second", v2);
        Assert.Contains("1,500\n                                       of 2,000 per day", v2.Replace("\r", ""));
        // The first bar is v2's, and its 25% equals the remaining 500 of 2,000.
        Assert.Contains("width: 25%;", widget.Find(".progress-bar").GetAttribute("style"));
        Assert.Contains("unlimited", widget.FindAll("tbody tr")[2].TextContent);
    }

    [Fact]
    public void Usage_shows_the_empty_row_when_the_route_fails()
    {
        Services.AddScoped<CaliperAPIService>();

        // Without a route the usage call gets a 404, which must leave only the empty-data row.
        var widget = Render<CaliperAPIWidget>();

        widget.WaitForAssertion(() => Assert.Contains("No API usage data is available.", widget.Markup));
    }
}
