/*
 * Tests the custom System.Text.Json converters and the JSON shape of service payloads. It covers a
 * converter that reads any JSON into dynamic values and the Jira webhook converter that picks an
 * event class from the issue event type name. It also covers the Jira date format, enum and
 * property names set by attributes on the types, and platform extension lists whose four arrays
 * merge into one sequence with kind-prefixed ids. Most tests run with default options plus one
 * converter, so names and casings come from the types themselves.
 */
using System.Text.Encodings.Web;
using System.Text.Json;
using NORRIRIO.Portal.Core.Features.Datacenter;
using NORRIRIO.Portal.Core.Features.GitLab;
using NORRIRIO.Portal.Core.Features.Jira.Events;
using NORRIRIO.Portal.Core.Features.Marketplace.EndUser;
using NORRIRIO.Portal.Core.Features.Marketplace.EndUser.Enum;
using NORRIRIO.Portal.Core.Json;

namespace NORRIRIO.Portal.Tests.Core;

public class JsonTests
{
    [Fact]
    public void Dynamic_json_reads_objects_lists_and_numbers_as_their_values()
    {
        var options = new JsonSerializerOptions { Converters = { new DynamicJsonConverter() } };

        // Whole numbers come back as long and fractions as double. A list keeps mixed items as
        // their own values, and both JSON null and an empty array read as null.
        dynamic value = JsonSerializer.Deserialize<dynamic>("""{"name":"app","count":3,"price":9.99,"tags":["a",1],"on":true,"none":null,"empty":[]}""", options);

        Assert.Equal("app", (string)value.name);
        Assert.Equal(3L, (long)value.count);
        Assert.Equal(9.99, (double)value.price);
        Assert.Equal(new object[] { "a", 1L }, ((List<dynamic>)value.tags).ToArray());
        Assert.True((bool)value.on);
        Assert.Null(value.none);
        Assert.Null(value.empty);
        Assert.Equal(2.5, (double)JsonSerializer.Deserialize<dynamic>("2.5", options));
    }

    /// <summary>
    /// The timestamp 1614852672000 ms is 2021-03-04 10:11:12 UTC. The appended "}" closes the issue
    /// object, so rest adds top-level properties before the last "}" closes the root.
    /// </summary>
    private static JiraIssueEvent ReadJira(string webhookEvent, string typeName, string rest = "") =>
        JsonSerializer.Deserialize<JiraIssueEvent>(
            $$"""{"timestamp":1614852672000,"webhookEvent":"{{webhookEvent}}","issue_event_type_name":"{{typeName}}","issue":{"key":"DEV-1","fields":{}""" + "}" + rest + "}",
            new JsonSerializerOptions { Converters = { new JiraIssueEventConverter() } });

    [Theory]
    [InlineData("issue_updated", typeof(JiraIssueUpdatedEvent))]
    [InlineData("issue_generic", typeof(JiraIssueGenericEvent))]
    [InlineData("issue_commented", typeof(JiraIssueCommentedEvent))]
    [InlineData("issue_assigned", typeof(JiraIssueAssignedEvent))]
    [InlineData("issue_moved", typeof(JiraIssueMovedEvent))]
    public void Jira_webhooks_become_the_event_class_of_their_type(string typeName, Type expected)
    {
        // The webhookEvent stays jira:issue_updated in every case, so only issue_event_type_name
        // changes the class.
        var jiraEvent = ReadJira("jira:issue_updated", typeName);

        Assert.IsType(expected, jiraEvent);
        Assert.Equal(new DateTime(2021, 3, 4, 10, 11, 12, DateTimeKind.Utc), jiraEvent.Timestamp);
    }

    [Fact]
    public void A_jira_comment_keeps_its_body_changelog_and_jira_dates()
    {
        var commented = (JiraIssueCommentedEvent)ReadJira("jira:issue_updated", "issue_commented",
            ""","user":{"name":"ana"},"changelog":{"items":[{"field":"status","fromString":"Open","toString":"Done"}]},"comment":{"body":"Looks good","created":"2021-03-04T12:11:12.000+0200"}""");

        Assert.Equal(("DEV-1", "ana", "Looks good"), (commented.Issue.Key, commented.User.Name, commented.Comment.Body));
        Assert.Equal(("Open", "Done"), (commented.ChangeLog.Items[0].From, commented.ChangeLog.Items[0].To));
        Assert.Equal(new DateTime(2021, 3, 4, 10, 11, 12, DateTimeKind.Utc), commented.Comment.Created);
        var options = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping, Converters = { new JiraDateTimeConverter() } };
        Assert.Equal("\"2021-03-04T10:11:12.000+0000\"", JsonSerializer.Serialize(commented.Comment.Created, options));
    }

    [Fact]
    public void Other_jira_events_read_as_null_and_a_misordered_payload_is_refused()
    {
        // A webhook other than issue_updated, or a type name with no event class such as
        // issue_deleted, yields null rather than an error. The payload below, with webhookEvent
        // ahead of timestamp and no type name or issue, throws.
        Assert.Null(ReadJira("jira:issue_created", "issue_created"));
        Assert.Null(ReadJira("jira:issue_updated", "issue_deleted"));
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<JiraIssueEvent>("""{"webhookEvent":"jira:issue_updated","timestamp":1}""",
            new JsonSerializerOptions { Converters = { new JiraIssueEventConverter() } }));
    }

    [Fact]
    public void Enums_are_written_camel_case_or_upper_case_as_their_attribute_asks()
    {
        var pricing = new AppPricing { PricingFrequency = PricingFrequency.Annual, Unit = PricingUnit.User };
        var json = JsonSerializer.Serialize(pricing);

        // Default options apply no naming policy, so the short property names and the upper-case
        // enum text come from the types' attributes. GitLab visibility is written in lower case
        // instead.
        Assert.Contains("\"frequency\":\"ANNUAL\"", json);
        Assert.Contains("\"unit\":\"USER\"", json);
        Assert.Equal(PricingFrequency.Daily, JsonSerializer.Deserialize<AppPricing>("""{"frequency":"DAILY"}""").PricingFrequency);
        Assert.Equal(AppProgram.Marketplace, JsonSerializer.Deserialize<EndUserApp>("""{"program":"MARKETPLACE"}""").Program);
        Assert.Contains("\"visibility\":\"private\"", JsonSerializer.Serialize(new CreateGitLabGroup { Visibility = Visibility.Private }));
    }

    [Fact]
    public void Service_payloads_read_a_top_level_group_and_an_icon_url()
    {
        // A null parent_id leaves ParentId null, which marks a top-level group.
        Assert.Null(JsonSerializer.Deserialize<GitLabGroup>("""{"id":4,"parent_id":null}""").ParentId);
        Assert.Equal("https://cdn.example/icon.png", JsonSerializer.Deserialize<AppOverview>("""{"iconUrl":"https://cdn.example/icon.png"}""").IconUrl);
    }

    [Fact]
    public void Platform_extensions_of_all_four_kinds_read_with_ids_and_numbers_given_as_strings()
    {
        var extensions = JsonSerializer.Deserialize<EnvironmentExtensions>("""
            {"forms":[{"FormID":7,"ShortName":"Pay","Groups":12,"AccountRightsBitFlag1":"5","SendAccountDetails":"1","Config":"{}"}],
             "central_forms":[{"FormID":8,"Groups":"3,4"}],
             "sso_forms":[{"VendorID":9,"VendorName":"Acme"}],
             "ardent_forms":[{"DataFeedID":10}]}
            """);

        var all = extensions.ToList();
        // The sequence runs forms, central, SSO, then Ardent. Each id is the kind's prefix
        // followed by its FormID, VendorID or DataFeedID.
        Assert.Equal(["Form-7", "Central-8", "SSO-9", "Ardent-10"], all.Select(e => e.Id));
        var form = (FormExtension)all[0];
        // Groups given as the number 12 reads as the string "12", and the strings "5" (from
        // AccountRightsBitFlag1) and "1" read as ints. Writing keeps Groups a string.
        Assert.Equal(("12", 5, 1), (form.Groups, form.AccountRightsBitFlag, form.SendAccountDetails));
        Assert.Equal("3,4", ((CentralExtension)all[1]).Groups);
        Assert.Contains("\"Groups\":\"12\"", JsonSerializer.Serialize(form));
    }
}
