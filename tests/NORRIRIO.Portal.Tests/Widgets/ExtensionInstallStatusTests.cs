/*
 * Checks the extension install status widget through the outcomes an install request can reach. A
 * success is shown and polling stops, a failure shows its exception text, and a request that is
 * still pending after the time limit reports a time-out. Each case stubs GET for one request id
 * and renders the widget with only the id and creation time. It then waits up to ten seconds,
 * longer than one polling interval, for the first answer to render.
 */
using NORRIRIO.Portal.Core.Entities.Datacenter;
using NORRIRIO.Portal.Web.Wasm.Components;

namespace NORRIRIO.Portal.Tests.Widgets;

// The widget polls every five seconds, so each case is a class of its own and they run side by side.

public class ExtensionInstallSucceedsTests : WidgetTest
{
    [Fact]
    public async Task Polling_shows_the_installed_extension_and_stops()
    {
        Api.On("GET api/v1.0/platform/installs/extensions/3", new ExtensionInstallRequest
        {
            ExtensionInstallRequestId = 3, State = ExtensionInstallState.Succeeded, Extension = "BudgetOverview",
            PlatformEnvironment = new PlatformEnvironment { DisplayName = "First Bank sandbox" }, CreatedOn = DateTime.UtcNow,
        });

        var status = Render<ExtensionInstallStatus>(p => p.Add(s => s.Request, new ExtensionInstallRequest { ExtensionInstallRequestId = 3, CreatedOn = DateTime.UtcNow }));

        // Before the first poll answers, the widget shows the sending message.
        Assert.Contains("Sending request to environment...", status.Markup);
        status.WaitForAssertion(() => Assert.Contains("successfully installed into", status.Markup), TimeSpan.FromSeconds(10));
        Assert.Contains("list-group-item-success", status.Find("div").ClassName);
        // Waiting past another polling interval and still finding one request shows that polling
        // stopped after success.
        await Task.Delay(TimeSpan.FromSeconds(6));
        Assert.Single(Api.Requests);
    }
}

public class ExtensionInstallFailsTests : WidgetTest
{
    [Fact]
    public void A_failed_install_shows_its_traceback()
    {
        Api.On("GET api/v1.0/platform/installs/extensions/4", new ExtensionInstallRequest
        {
            ExtensionInstallRequestId = 4, State = ExtensionInstallState.Failed, Extension = "RewardsWidget", Exception = "needs SDK 4.6", CreatedOn = DateTime.UtcNow,
        });

        var status = Render<ExtensionInstallStatus>(p => p.Add(s => s.Request, new ExtensionInstallRequest { ExtensionInstallRequestId = 4, CreatedOn = DateTime.UtcNow }));

        // The Exception text from a failed request is shown inside a pre element.
        status.WaitForAssertion(() => Assert.Equal("needs SDK 4.6", status.Find("pre").TextContent), TimeSpan.FromSeconds(10));
        Assert.Contains("failed to install into", status.Markup);
        Assert.Contains("list-group-item-danger", status.Find("div").ClassName);
    }
}

public class ExtensionInstallTimesOutTests : WidgetTest
{
    [Fact]
    public void A_request_still_pending_after_two_minutes_times_out()
    {
        // Created three minutes ago and still pending, the request is past the time limit, so the
        // widget reports a time-out instead of waiting.
        var created = DateTime.UtcNow.AddMinutes(-3);
        Api.On("GET api/v1.0/platform/installs/extensions/5", new ExtensionInstallRequest { ExtensionInstallRequestId = 5, State = ExtensionInstallState.Pending, CreatedOn = created });

        var status = Render<ExtensionInstallStatus>(p => p.Add(s => s.Request, new ExtensionInstallRequest { ExtensionInstallRequestId = 5, CreatedOn = created }));

        status.WaitForAssertion(() => Assert.Equal("The request has timed out.", status.Find("pre").TextContent), TimeSpan.FromSeconds(10));
    }
}
