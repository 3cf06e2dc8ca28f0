/*
 * Renders the portal's WASM widgets with bUnit against PortalApi, the stub HTTP handler that
 * WidgetTest wires into the HttpClient, then drives their markup and asserts on the DOM, the
 * callbacks and Api.Requests. Each test sets its routes with Api.On before Render, because a
 * widget's first load fetches them and an unset route answers 404. The constructor registers the
 * GitLab and SDK extension services for every test, and tests that need health data add
 * ServiceHealthService themselves. PlatformServices, Projects and EnvironmentExtensions are
 * fixtures shared across tests.
 */
using System.Net;
using Microsoft.AspNetCore.Components;
using NORRIRIO.Portal.Core.Entities.Datacenter;
using NORRIRIO.Portal.Core.Features.Datacenter;
using NORRIRIO.Portal.Core.Features.Deployment;
using NORRIRIO.Portal.Core.Features.GitLab;
using NORRIRIO.Portal.Core.Features.Health;
using NORRIRIO.Portal.Core.Interfaces;
using NORRIRIO.Portal.Web.Wasm.Components;
using NORRIRIO.Portal.Web.Wasm.Models;
using NORRIRIO.Portal.Web.Wasm.Services;

namespace NORRIRIO.Portal.Tests.Widgets;

public class PlatformWidgetsTests : WidgetTest
{
    public PlatformWidgetsTests()
    {
        // Registered after the base constructor has added the HttpClient, so every test in this
        // class can render widgets that take these two interfaces.
        Services.AddScoped<ISdkExtensionService, SdkExtensionService>();
        Services.AddScoped<IGitLabService, GitLabService>();
    }

    /// <summary>
    /// This list is static and shared by every test, so no test may change it; only SVC-1 carries
    /// an AntillesVersion, which the environment editor test expects to see.
    /// </summary>
    private static readonly List<PlatformService> PlatformServices =
    [
        new() { PlatformServiceId = "SVC-1", DisplayName = "Budget", UniqueIdentifier = "budget", AntillesVersion = "4.6.1", EnvironmentType = EnvironmentType.Staging },
        new() { PlatformServiceId = "SVC-2", DisplayName = "Rewards", UniqueIdentifier = "rewards", EnvironmentType = EnvironmentType.Production },
    ];

    [Fact]
    public void Extension_association_lists_the_picked_services_extensions_and_posts_the_ticked_ones()
    {
        // PortalApi builds its key as the method, a space and PathAndQuery without the leading
        // slash, so a route must match that string exactly or the request gets a 404.
        Api.On("GET api/v1/platform/services/SVC-2/extensions", new[] { "RewardsWidget", "RewardsSso" });
        var widget = Render<ExtensionAssociation>(p => p.Add(w => w.Services, PlatformServices)
            .Add(w => w.ExtensionAssociations, new Dictionary<string, List<string>> { ["SVC-2"] = ["RewardsWidget"] }));

        // The option label combines DisplayName and EnvironmentType, and picking it starts the GET
        // for SVC-2's extensions, which is why the next line waits.
        widget.FindAll("button.choices__item").Single(b => b.TextContent.Contains("Rewards (Production)")).Click();
        widget.WaitForAssertion(() => Assert.Equal(2, widget.FindAll("li").Count));
        // RewardsWidget starts ticked only because the ExtensionAssociations passed in already
        // list it under SVC-2.
        Assert.True(widget.Find("input[value=RewardsWidget]").HasAttribute("checked"));
        widget.Find("input[value=RewardsSso]").Change(true);

        // A newly ticked extension is appended after the existing one, so the hidden inputs read
        // RewardsWidget, then RewardsSso.
        Assert.Equal(["RewardsWidget", "RewardsSso"], widget.FindAll("input[type=hidden]").Select(i => i.GetAttribute("value")));
        // The hidden field name indexes by service id and then by position, so the second ticked
        // item posts as [SVC-2][1].
        Assert.Equal("Input.ExtensionAssociations[SVC-2][1]", widget.FindAll("input[type=hidden]")[1].GetAttribute("name"));
    }

    [Fact]
    public void The_select_filters_its_options_by_the_search_text_and_reports_the_pick()
    {
        // This stays null unless ValueChanged fires, so the later assertion also proves the
        // callback ran.
        SelectOptions picked = null;
        var select = Render<SelectInput>(p => p.Add(s => s.InputName, "service").Add(s => s.AspFor,
            [new SelectOptions("1", "Budget Buddy"), new SelectOptions("2", "Rewards"), new SelectOptions("3", "Budget Admin")])
            .Add(s => s.ValueChanged, (SelectOptions o) => picked = o));

        select.Find("button.form-select").Click();
        Assert.Contains("show", select.Find(".dropdown-menu").ClassName);
        // The upper-case "BUDGET" still keeps both Budget options and drops Rewards, so the filter
        // ignores case.
        select.Find("input[type=search]").Input("BUDGET");
        Assert.Equal(["Budget Buddy", "Budget Admin"], select.FindAll("button.choices__item").Select(b => b.TextContent.Trim()));

        // Index 1 counts within the filtered list, so it is "Budget Admin" with value "3", not the
        // second original option, "Rewards".
        select.FindAll("button.choices__item")[1].Click();
        Assert.Equal("3", picked.Value);
        Assert.Equal("3", select.Find("input[name=service]").GetAttribute("value"));
        Assert.DoesNotContain("show", select.Find(".dropdown-menu").ClassName);
    }

    /// <summary>
    /// Only project 102 has a WebUrl, and it is the default project the selector tests pick.
    /// </summary>
    private static readonly GitLabProject[] Projects =
    [
        new() { Id = 101, Name = "budget", NameWithNamespace = "bank / budget" },
        new() { Id = 102, Name = "rewards", NameWithNamespace = "bank / rewards", WebUrl = "https://code.example/bank/rewards" },
    ];

    [Fact]
    public void The_project_selector_lists_projects_and_selects_the_default_one()
    {
        Api.On("GET api/v1/gitlab/projects", Projects);

        // The expected label is Name, followed by NameWithNamespace in parentheses.
        var selector = Render<GitLabProjectSelector>(p => p.Add(s => s.DefaultProjectId, 102));

        selector.WaitForAssertion(() => Assert.Equal(2, selector.FindAll("button.choices__item").Count));
        Assert.Equal("rewards (bank / rewards)", selector.Find("button.form-select").TextContent.Trim());
        Assert.Equal(102, selector.Instance.SelectedProject.Id);
    }

    /// <summary>
    /// Merge request 7 targets "production" and 8 targets "main", so Production offers only 7 and
    /// Staging offers both.
    /// </summary>
    [Theory]
    [InlineData(DeploymentEnvironmentType.Production, new[] { "7" })]
    [InlineData(DeploymentEnvironmentType.Staging, new[] { "7", "8" })]
    public void The_merge_request_selector_offers_only_production_merge_requests_for_production(DeploymentEnvironmentType environment, string[] offered)
    {
        // The merge request route includes its query string, because PortalApi keys routes on the
        // path and the query together.
        Api.On("GET api/v1/gitlab/projects", Projects).On("GET api/v1/gitlab/merge-requests/102?state=opened", new[]
        {
            new GitLabMergeRequest { Iid = 7, Title = "Release", SourceBranch = "release", TargetBranch = "production" },
            new GitLabMergeRequest { Iid = 8, Title = "Feature", SourceBranch = "feature", TargetBranch = "main" },
        });

        var selector = Render<GitLabMergeRequestSelector>(p => p.Add(s => s.ProjectId, 102).Add(s => s.EnvironmentType, environment));

        selector.WaitForAssertion(() => Assert.Equal(offered, selector.FindAll("option").Select(o => o.GetAttribute("value"))));
        // Each option shows as the title, followed by "source -> target" in parentheses.
        Assert.Contains("Release (release -> production)", selector.Markup);
    }

    [Fact]
    public void An_unknown_project_asks_for_no_merge_requests_and_says_the_project_is_missing()
    {
        Api.On("GET api/v1/gitlab/projects", Projects);

        // Project 999 is not among the stubbed Projects.
        var selector = Render<GitLabMergeRequestSelector>(p => p.Add(s => s.ProjectId, 999));

        selector.WaitForAssertion(() => Assert.Contains("Missing project, please select a project.", selector.Markup));
        // Api.Requests records every request, even one without a route, so the absence of a
        // merge-request entry proves no such call was sent.
        Assert.DoesNotContain(Api.Requests, r => r.Route.StartsWith("GET api/v1/gitlab/merge-requests"));
    }

    [Fact]
    public void The_shared_dev_widget_shows_health_regenerates_and_reveals_credentials()
    {
        this.AddBunitPersistentComponentState();
        Services.AddScoped<IServiceHealthService, ServiceHealthService>();
        // E1 is listed first, and the later steps act on E1 without selecting it.
        Api.On("GET api/v1/platform/environments?type=AwsSandboxEnvironment", new[]
            {
                new AwsSandboxEnvironment { PlatformEnvironmentId = "E1", InsightFIName = "DEV_Q2DB_sdk_firstbank", DatabaseName = "sdk_firstbank" },
                new AwsSandboxEnvironment { PlatformEnvironmentId = "E2", InsightFIName = "DEV_Q2DB_sdk_qa", DatabaseName = "sdk_qa" },
            })
            .On("GET api/v1.0/admin/status/services", new[] { new ServiceStatus { Healthy = true }, new ServiceStatus { Healthy = false } })
            .On("POST api/v1/platform/environments/E1/credentials/refresh", new EnvironmentCredentials { UserName = "sdk_one", Password = "regenerated" })
            .On("GET api/v1/platform/environments/E2/credentials", new EnvironmentCredentials { UserName = "sdk_two", Password = "kept" });

        var widget = Render<SharedDevServerWidget>(p => p.Add(w => w.SharedDevServerUrls, ["dev1.example"]).Add(w => w.SandboxLoginName, "ana"));

        // One of the two stubbed statuses is unhealthy, so the badge reads "Degraded".
        widget.WaitForAssertion(() => Assert.Equal("Degraded", widget.Find("a.btn-danger").TextContent));
        Assert.Contains("ssh dev1.example -l ana", widget.Markup);
        Assert.Contains("https://stack.sdkhub.example/sdk/firstbank/ardent/uux.aspx#/login", widget.Markup);

        // Generating asks for confirmation with the environment's DatabaseName, and confirming
        // sends the POST refresh route, whose password then fills the read-only field.
        widget.FindAll("button.btn-white").Single(b => b.InnerHtml.Contains("Generate Credentials")).Click();
        Assert.Contains("generate new database credentials for sdk_firstbank?", widget.Find(".modal-header").TextContent);
        widget.Find(".modal-footer button").Click();
        widget.WaitForAssertion(() => Assert.Equal("regenerated", widget.Find("input.form-control[readonly]").GetAttribute("value")));
        Assert.Contains("sdk_one", widget.Markup);
        Assert.Empty(widget.FindAll(".modal"));

        // After switching to E2, Show Credentials uses the plain GET route, so E2's password reads
        // "kept" rather than a regenerated one.
        widget.Find("select").Change("E2");
        widget.FindAll("button.btn-white").Single(b => b.InnerHtml.Contains("Show Credentials")).Click();
        widget.WaitForAssertion(() => Assert.Equal("kept", widget.Find("input.form-control[readonly]").GetAttribute("value")));
    }

    /// <summary>
    /// A method rather than a field returns a fresh instance on each call, so the two editor tests
    /// cannot affect each other; FormID 24 is why the routes and file name use "Form-24".
    /// </summary>
    private static EnvironmentExtensions EnvironmentExtensions() => new()
    {
        Forms = [new FormExtension { FormID = 24, ShortName = "BudgetOverview", DisplayNameUiTextElementShortName = "Budget", Groups = "12", UniqueIdentifier = "budget", Config = """{"theme":"light"}""" }],
        Centrals = [], Ssos = [new SsoExtension { VendorID = 7, VendorName = "RewardsSso", UniqueIdentifier = "rewards", Config = "{}" }], Ardents = [],
    };

    [Fact]
    public void The_environment_editor_lists_extensions_with_their_services_and_saves_valid_config_only()
    {
        // The PUT answers a bare 204, which PortalApi returns as it stands.
        Api.On("GET api/v1/platform/environments/ENV/extensions", EnvironmentExtensions())
            .On("GET api/v1/platform/services", PlatformServices)
            .On("PUT api/v1/platform/environments/ENV/extensions/Form-24/config", new HttpResponseMessage(HttpStatusCode.NoContent));
        var editor = Render<PlatformEnvironmentEditor>(p => p.Add(e => e.CompanyId, "C").Add(e => e.EnvironmentId, "ENV"));

        editor.WaitForAssertion(() => Assert.Equal(["BudgetOverview", "RewardsSso"], editor.FindAll("h4.service-name").Select(h => h.TextContent)));
        // "4.6.1" is SVC-1's AntillesVersion, and SVC-1 has the same UniqueIdentifier, "budget",
        // as the form extension.
        Assert.Contains("4.6.1", editor.Markup);
        editor.FindAll("button").Where(b => b.TextContent.Contains("Configuration")).Last().Click();
        Assert.Contains("Add/update only", editor.Find(".modal-body .alert-warning").TextContent);
        editor.Find(".modal-header button").Click();
        Assert.Empty(editor.FindAll(".modal"));

        editor.FindAll("button").First(b => b.TextContent.Contains("Configuration")).Click();
        Assert.Empty(editor.FindAll(".alert-warning"));
        editor.Find(".modal-footer button:contains('Edit')").Click();
        editor.Find("textarea").Change("""{"theme": """);
        editor.Find("button:contains('Save Changes')").Click();
        Assert.StartsWith("The configuration is not valid JSON", editor.Find(".field-validation-error").TextContent);
        Assert.DoesNotContain(Api.Requests, r => r.Route.StartsWith("PUT"));

        editor.Find("textarea").Change("""{"theme": "dark"}""");
        editor.Find("button:contains('Save Changes')").Click();
        // The recorded body is the text exactly as typed, spacing included, so the widget sends
        // the config verbatim.
        editor.WaitForAssertion(() => Assert.Contains(("PUT api/v1/platform/environments/ENV/extensions/Form-24/config", """{"theme": "dark"}"""), Api.Requests));
        editor.WaitForAssertion(() => Assert.Empty(editor.FindAll("textarea")));
    }

    [Fact]
    public void The_environment_editor_downloads_the_indented_saved_config_as_a_file()
    {
        Api.On("GET api/v1/platform/environments/ENV/extensions", EnvironmentExtensions()).On("GET api/v1/platform/services", PlatformServices);
        // The expected content is the saved config, {"theme":"light"}, indented with the
        // platform's line breaks, not the cancelled "dark" edit.
        var module = JSInterop.SetupModule("./js/download.js");
        module.SetupVoid("downloadFile", "Form-24.json", "{\n  \"theme\": \"light\"\n}".Replace("\n", Environment.NewLine));
        var editor = Render<PlatformEnvironmentEditor>(p => p.Add(e => e.EnvironmentId, "ENV"));

        editor.WaitForAssertion(() => editor.FindAll("button").First(b => b.TextContent.Contains("Configuration")).Click());
        editor.Find(".modal-footer button:contains('Edit')").Click();
        editor.Find("textarea").Change("""{"theme": "dark"}""");
        // Cancel discards the edit, so the download must still carry the saved config.
        editor.Find("button:contains('Cancel')").Click();
        editor.Find(".modal-footer button:contains('Download')").Click();

        Assert.Single(module.VerifyInvoke("downloadFile").Arguments, "Form-24.json");
    }

    [Fact]
    public void The_service_extension_list_shows_the_services_extensions()
    {
        Api.On("GET api/v1/platform/services/SVC-1/extensions", new[] { "BudgetOverview", "BudgetGoals" });

        // Only SVC-1's route is stubbed, so the list must fetch by the Service id it is given.
        var list = Render<ServiceExtensionList>(p => p.Add(l => l.Service, "SVC-1"));

        list.WaitForAssertion(() => Assert.Equal(["BudgetOverview", "BudgetGoals"], list.FindAll("li").Select(li => li.TextContent)));
    }

    [Fact]
    public void The_multi_select_filters_and_posts_each_selected_item()
    {
        // This stays null until SelectedOptionsChanged fires.
        List<string> changed = null;
        var select = Render<SelectMultiInput<string>>(p => p.Add(s => s.InputName, "Input.Extensions").Add(s => s.CanFilter, true)
            .Add(s => s.Options, ["BudgetOverview", "BudgetGoals", "RewardsSso"]).Add(s => s.AspFor, ["RewardsSso"])
            .Add(s => s.SelectedOptionsChanged, (List<string> selected) => changed = selected));

        // The button caption shows the preselected AspFor value before anything is picked.
        Assert.Equal("RewardsSso", select.Find("button").TextContent.Trim());
        select.Find("input[type=search]").Input("budget");
        Assert.Equal(2, select.FindAll(".dropdown-item").Count);
        // Index 1 of the two filtered items is BudgetGoals, which is appended after the
        // preselected RewardsSso.
        select.FindAll(".dropdown-item input")[1].Change(true);

        Assert.Equal(["RewardsSso", "BudgetGoals"], changed);
        // Every selected item posts as its own hidden input under the same name.
        Assert.Equal(["RewardsSso", "BudgetGoals"], select.FindAll("input[type=hidden][name='Input.Extensions']").Select(i => i.GetAttribute("value")));
    }

    [Fact]
    public void Copy_puts_its_text_on_the_clipboard()
    {
        // The call is set up with its exact argument, so the click must pass the Text parameter as
        // it is.
        JSInterop.SetupVoid("navigator.clipboard.writeText", "ssh dev1 -l ana");

        Render<Copy>(p => p.Add(c => c.Text, "ssh dev1 -l ana")).Find("button").Click();

        JSInterop.VerifyInvoke("navigator.clipboard.writeText");
    }
}
