/*
 * Checks the JSON that webhook payloads serialize to, the lookup of database credentials by host
 * name, and the template, type and opt-out settings of every email notification. One shared
 * WebHook fixture feeds both payload tests. A stub link generator makes generated URLs predictable
 * enough to compare as literal text. No serializer options are passed anywhere, so the snake_case
 * property names and kebab-case event names seen here must come from the payload types themselves.
 */
using System.Text.Json;
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.Core.Entities.Marketplace;
using NORRIRIO.Portal.Core.Entities.WebHooks;
using NORRIRIO.Portal.Core.Features.Notifications;
using NORRIRIO.Portal.Core.Features.Notifications.AppOrder;
using NORRIRIO.Portal.Core.Features.WebHooks;
using NORRIRIO.Portal.Core.Interfaces;
using NORRIRIO.Portal.Core.Options;

namespace NORRIRIO.Portal.Tests.Core;

public class PayloadAndOptionsTests
{
    /// <summary>
    /// Shared read-only fixture. SslVerification is true here so the ping test can see it come out
    /// inverted as insecure_ssl false. The two subscribed events appear in the events array in this
    /// order.
    /// </summary>
    private static readonly WebHook Hook = new()
    {
        WebHookId = 4, IsActive = true, Url = "https://partner.example/hook", SslVerification = true, ContentType = "application/json",
        SubscribedEvents = [EventType.AppOrderCreated, EventType.Ping], CreatedOn = new DateTime(2024, 1, 2), ModifiedOn = new DateTime(2024, 3, 4),
    };

    /// <summary>
    /// Builds a URL from a fixed host, the page path and values.ToString(). For an anonymous object
    /// that text is "{ Slug = budget }", which is why the terms URL assertion contains it verbatim.
    /// The two-argument overload passes an empty handler, and the handler never reaches the URL.
    /// </summary>
    private class Links : ILinkGeneratorService
    {
        public string GetAbsoluteUriByPage(string page, object values) => GetAbsoluteUriByPage(page, "", values);
        public string GetAbsoluteUriByPage(string page, string handler, object values) => $"https://portal.example{page}?{values}";
    }

    [Fact]
    public void A_ping_payload_carries_the_hooks_metadata_first()
    {
        var json = JsonSerializer.Serialize(new PingEventPayload(Hook));

        // StartsWith pins property order as well as values: hook_id comes first, then the hook
        // object with id, active and events in that order.
        Assert.StartsWith("""{"hook_id":4,"hook":{"id":4,"active":true,"events":["app-order-created","ping"],""", json);
        // insecure_ssl is the negation of the hook's SslVerification, so true becomes false.
        Assert.Contains("\"target_url\":\"https://partner.example/hook\",\"insecure_ssl\":false", json);
        // The ping object comes last and carries a fixed description.
        Assert.EndsWith("""},"ping":{"description":"This is a ping event."}}""", json);
    }

    [Fact]
    public void An_app_order_payload_names_signer_company_and_signed_terms()
    {
        // First and last names are lower case here; the payload is expected to report "Ana Silva",
        // so it capitalises each part and joins them with a space.
        var signer = new ApplicationUser("ana@bank.example", "ana", "silva") { Id = "U-1" };
        // The company's account number is taken from its claim of type salesforce.account_number,
        // giving "1234-5" in the payload.
        var order = new AppOrder
        {
            AppOrderId = 9, AppId = 3, App = new App { Slug = "budget" }, SignerId = "U-1", Signer = signer, TicketId = "DEV-7",
            SignerCompanyId = "C-1", SignerCompany = new ApplicationCompany { DisplayName = "First Bank", Claims = [new() { ClaimType = "salesforce.account_number", ClaimValue = "1234-5" }] },
            SignedApplicationSummary = new ApplicationTerms { UploadedBy = signer, UploadedByUserId = "U-1" },
        };

        var payload = new AppOrderEventPayload(Hook) { Order = AppOrderPayload.FromAppOrder(order, new Links()) };
        // The JSON is parsed into a document so fields are read by name, not by position. The
        // using statement disposes the document's pooled buffers.
        using var json = JsonDocument.Parse(JsonSerializer.Serialize(payload));
        var body = json.RootElement.GetProperty("order");

        Assert.Equal((9, "budget", "DEV-7"), (body.GetProperty("order_id").GetInt32(), body.GetProperty("app_slug").GetString(), body.GetProperty("ticket_id").GetString()));
        Assert.Equal("Ana Silva", body.GetProperty("signer").GetProperty("name").GetString());
        Assert.Equal("1234-5", body.GetProperty("company").GetProperty("account_number").GetString());
        // The terms URL comes from the link generator with page /Marketplace/Apps/AppSummary and
        // the app slug as route values.
        Assert.Equal("https://portal.example/Marketplace/Apps/AppSummary?{ Slug = budget }", body.GetProperty("terms").GetProperty("url").GetString());
        // No marketing terms are set on the order, and the field is still written, as JSON null.
        Assert.Equal(JsonValueKind.Null, body.GetProperty("terms_marketing").ValueKind);
        // A payload built with no order still serializes an order containing a signer object, so
        // both are non-null by default.
        Assert.Equal(JsonValueKind.Object, JsonSerializer.SerializeToElement(new AppOrderEventPayload(Hook)).GetProperty("order").GetProperty("signer").ValueKind);
    }

    [Fact]
    public void Shared_dev_and_aws_db_credentials_are_found_by_exact_host_name()
    {
        // Two entries are given so the lookup must return the one whose host matches, not just the
        // first.
        var sharedDev = new SharedDevOptions { ServiceUserCredentials = [new() { Host = "dev1", User = "svc" }, new() { Host = "dev2", User = "svc2" }] };
        var awsDb = new AwsDbOptions { AdminCredentials = [new() { Host = "db1", User = "admin" }] };

        Assert.Equal("svc2", sharedDev.FindByHostName("dev2").User);
        // Matching is case-sensitive: "DEV2" finds nothing and returns null instead of throwing.
        Assert.Null(sharedDev.FindByHostName("DEV2"));
        Assert.Equal("admin", awsDb.FindByHostName("db1").User);
        // Options with no credential list configured also return null for any host.
        Assert.Null(new AwsDbOptions().FindByHostName("db1"));
    }

    [Fact]
    public void Each_email_kind_has_its_own_template_and_says_whether_users_may_opt_out()
    {
        // Reflection finds every concrete BaseNotification subclass in the core assembly. Each one
        // must have either a parameterless constructor or one taking an App, otherwise
        // CreateInstance throws and the test fails.
        var kinds = typeof(BaseNotification).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(BaseNotification)) && !t.IsAbstract)
            .Select(t => (BaseNotification)(t.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(t) : Activator.CreateInstance(t, new App()))).ToList();

        // Equal counts before and after Distinct mean no two notification kinds share a template.
        Assert.Equal(kinds.Count, kinds.Select(n => n.Template).Distinct().Count());
        Assert.All(kinds, n => Assert.Matches("^/Views/Email/.+\\.cshtml$", n.Template));
        var jira = new JiraComment();
        Assert.Equal((NotificationType.JiraUpdate, true), (jira.Type, jira.Subscribable));
        var rule = new AppNotificationRule();
        Assert.Equal((NotificationType.AppNotificationRule, false), (rule.Type, rule.Subscribable));
        Assert.StartsWith("ACTION REQUIRED", rule.Subject);
        Assert.Equal("Welcome to the NORRIRIO Caliper SDK", new OnboardUser().Subject);
        Assert.False(new AppOrderNotificationComplete().Subscribable);
        // A review-started notice reports the AppReviewStatusUpdate type rather than a type of its
        // own.
        Assert.Equal(NotificationType.AppReviewStatusUpdate, new AppReviewStarted(new App()).Type);
        // The third argument to Create becomes the notification's Key.
        Assert.Equal("app-1", UserNotification.Create(jira, new ApplicationUser(), "app-1").Key);
    }
}
