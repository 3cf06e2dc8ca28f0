/*
 * Renders Blazor components with bUnit and drives them the way a user would: clicking, typing,
 * changing checkboxes and uploading files. The real community, Jira and marketplace client
 * services are registered, so every HTTP call goes through the test Api. That Api maps "VERB
 * route" keys to canned responses and records each request as its route and body. Routes left
 * unregistered are refused, which is how the failure cases are produced. Tests either assert on
 * rendered markup, on the recorded requests, or on the bound lists, which the components change in
 * place.
 */
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using NORRIRIO.Portal.Core.Entities.Community;
using NORRIRIO.Portal.Core.Entities.Content;
using NORRIRIO.Portal.Core.Features.Community;
using NORRIRIO.Portal.Core.Features.Jira;
using NORRIRIO.Portal.Core.Features.Marketplace.EndUser.WASM;
using NORRIRIO.Portal.Core.Interfaces;
using NORRIRIO.Portal.Web.Shared.Models;
using NORRIRIO.Portal.Web.Wasm.Components;
using NORRIRIO.Portal.Web.Wasm.Components.Marketplace;
using NORRIRIO.Portal.Web.Wasm.Services;
using PSC.Blazor.Components.MarkdownEditor;

namespace NORRIRIO.Portal.Tests.Widgets;

public class CommunityAndInputWidgetsTests : WidgetTest
{
    public CommunityAndInputWidgetsTests()
    {
        // Loose mode makes JavaScript calls that no test has set up return defaults instead of
        // throwing, so components that use JS interop still render.
        JSInterop.Mode = JSRuntimeMode.Loose;
        // Real service implementations are used, so the routes and JSON bodies they send are part
        // of what these tests check.
        Services.AddScoped<ICommunityService, CommunityService>();
        Services.AddScoped<IJiraService, JiraService>();
        Services.AddScoped<IMarketplaceClientService, MarketplaceWasmService>();
    }

    [Fact]
    public void An_unrated_app_shows_zero_and_a_click_rates_it()
    {
        Api.On("PUT api/v1/community/5/rating", new HttpResponseMessage(HttpStatusCode.NoContent));
        var rating = Render<CommunityRating>(p => p.Add(r => r.AppId, 5));

        // With no AppRating parameter the average starts at 0.0.
        Assert.Equal("0.0", rating.Find("span.community-rating").TextContent);
        rating.Find("input[value='4']").Click();

        // One click on 4 gives an average of 4.0 over 1 vote. The PUT body carries the rating as a
        // camelCase property.
        Assert.Equal(("4.0", "1"), (rating.Find("span.community-rating").TextContent, rating.Find("span.badge").TextContent));
        Assert.Equal(("PUT api/v1/community/5/rating", """{"rating":4}"""), Api.Requests.Single());
        Assert.True(rating.Find("input[value='4']").HasAttribute("checked"));
    }

    /// <summary>
    /// The starting rating is 4.0 over 2 votes, a total of 8. A first vote of 5 gives 13/3 over 3
    /// votes. A prior vote of 3 is replaced instead: (8 - 3 + 5) / 2 = 5.0, and the count stays at
    /// 2.
    /// </summary>
    [Theory]
    [InlineData(null, 13 / 3.0, 3)]
    [InlineData(3, 5.0, 2)]
    public void A_first_vote_adds_to_the_average_and_a_changed_vote_replaces_the_old_one(int? userRating, double average, int count)
    {
        var rating = Render<CommunityRating>(p => p.Add(r => r.AppId, 5).Add(r => r.UserRating, userRating)
            .Add(r => r.AppRating, new CommunityAppRating(5, 4.0, 2)));

        rating.Find("input[value='5']").Click();

        // Compared to 6 decimal places because 13/3 has no exact double value.
        Assert.Equal(average, rating.Instance.AppRating.Rating, 6);
        Assert.Equal(count, rating.Instance.AppRating.Count);
    }

    /// <summary>
    /// Content is listed out of order (Order 1 before Order 0), so the editor must sort by Order to
    /// show Map before Hours.
    /// </summary>
    private static CommunityApp App() => new()
    {
        CommunityAppId = 5, Name = "Branch Locator", MoreDetailsContent = "old",
        Content = [new() { CommunityAppContentId = 2, Order = 1, Title = "Hours" }, new() { CommunityAppContentId = 1, Order = 0, Title = "Map" }],
    };

    [Fact]
    public async Task The_community_editor_adds_orders_uploads_deletes_and_saves_through_the_portal()
    {
        // New content comes back with id 3 and order 2. The content PUTs echo the request body.
        // The document upload answers with the stored file path as plain text.
        Api.On("POST api/v1/community/5/content", _ => new CommunityAppContent { CommunityAppContentId = 3, Order = 2 })
            .On("PUT api/v1/community/5/content/1", body => body).On("PUT api/v1/community/5/content/2", body => body)
            .On("POST api/v1/community/5/content/3/document", _ => new HttpResponseMessage { Content = new StringContent("/files/x/pic.png") })
            .On("DELETE api/v1/community/5/content/2", new HttpResponseMessage(HttpStatusCode.NoContent))
            .On("PUT api/v1/community/5", new HttpResponseMessage(HttpStatusCode.NoContent));
        var editor = Render<MyCommunityEditor>(p => p.Add(e => e.App, App()));
        Assert.Equal(["Map", "Hours"], editor.FindAll(".card input[type=text]").Select(i => i.GetAttribute("value")));

        // Adding posts new content and appends a third card.
        editor.Find("button:contains('Add Image')").Click();
        editor.WaitForAssertion(() => Assert.Equal(3, editor.FindAll(".card").Count));
        // The third InputFile belongs to the card just added.
        editor.FindComponents<InputFile>()[2].UploadFiles(InputFileContent.CreateFromBinary([1, 2, 3], "pic.png"));
        editor.WaitForAssertion(() => Assert.Equal("/files/x/pic.png", editor.Find(".card img").GetAttribute("src")));

        // The first Down moves Map below Hours. The new card has no title, so its value is null.
        editor.Find(".card button:contains('Down')").Click();
        editor.WaitForAssertion(() => Assert.Equal(["Hours", "Map", null], editor.FindAll(".card input[type=text]").Select(i => i.GetAttribute("value"))));
        // Map, content id 1, is saved with order 1 after the move.
        Assert.Contains(Api.Requests, r => r.Route == "PUT api/v1/community/5/content/1" && r.Body.Contains("\"order\":1"));

        // After the reorder, the first Delete belongs to Hours, content id 2.
        editor.FindAll(".card button:contains('Delete')")[0].Click();
        editor.WaitForAssertion(() => Assert.Equal(2, editor.FindAll(".card").Count));
        Assert.Contains(Api.Requests, r => r.Route == "DELETE api/v1/community/5/content/2");

        // The markdown change is raised on the component directly, because no JavaScript editor is
        // running. The last Q2MarkdownEditor is the one for the additional project information.
        await editor.InvokeAsync(() => editor.FindComponents<Q2MarkdownEditor>().Last().Instance.OnMarkdownValueChanged("new details"));
        editor.Find("button:contains('Update Additional Project Information')").Click();
        editor.WaitForAssertion(() => Assert.Contains("Additional content updated successfully.", editor.Markup));
        Assert.Contains(Api.Requests, r => r.Route == "PUT api/v1/community/5" && r.Body.Contains("\"moreDetailsContent\":\"new details\""));
    }

    /// <summary>
    /// No routes are registered, so both the add and the update requests are refused.
    /// </summary>
    [Fact]
    public async Task The_community_editor_shows_no_added_content_or_saved_message_when_the_portal_refuses()
    {
        var editor = Render<MyCommunityEditor>(p => p.Add(e => e.App, App()));

        editor.Find("button:contains('Add Image')").Click();
        editor.Find("button:contains('Update Additional Project Information')").Click();

        // Waiting for two recorded requests ensures both calls have finished before the absence of
        // a new card and of a success message is checked.
        editor.WaitForAssertion(() => Assert.Equal(2, Api.Requests.Count));
        Assert.Equal(2, editor.FindAll(".card").Count);
        Assert.DoesNotContain("Additional content updated successfully.", editor.Markup);
        // The service returns null when the portal refuses an update.
        Assert.Null(await Services.GetRequiredService<ICommunityService>().UpdateContent(5, new CommunityAppContent { CommunityAppContentId = 1 }));
    }

    private static JiraIssueComment Comment() => new() { TicketId = "DEV-1", Id = "10", Name = "Ana", Body = "Original text", AllowUpdate = true };

    [Fact]
    public async Task A_ticket_comment_is_edited_in_the_markdown_editor_and_saved()
    {
        // Echoing the body makes the saved comment equal to what was sent, so the card text shows
        // the body the component posted.
        Api.On("POST api/v1/jira/ticket/DEV-1/comment/10", body => body);
        var comment = Render<TicketComment>(p => p.Add(c => c.Comment, Comment()));

        comment.Find("button:contains('Edit')").Click();
        await comment.InvokeAsync(() => comment.FindComponent<Q2MarkdownEditor>().Instance.OnMarkdownValueChanged("Edited text"));
        comment.Find("button:contains('Save')").Click();

        comment.WaitForAssertion(() => Assert.Equal("Edited text", comment.Find("p.card-text").TextContent));
        Assert.Contains("\"body\":\"Edited text\"", Api.Requests.Single().Body);
    }

    [Fact]
    public void Saving_an_unedited_comment_keeps_its_body()
    {
        Api.On("POST api/v1/jira/ticket/DEV-1/comment/10", body => body);
        var comment = Render<TicketComment>(p => p.Add(c => c.Comment, Comment()));

        comment.Find("button:contains('Edit')").Click();
        comment.Find("button:contains('Save')").Click();

        comment.WaitForAssertion(() => Assert.Equal("Original text", comment.Find("p.card-text").TextContent));
        Assert.Contains("\"body\":\"Original text\"", Api.Requests.Single().Body);
    }

    [Fact]
    public async Task Features_are_added_reordered_removed_and_posted_with_their_weights()
    {
        // Weights 10 to 12 let the test see that weights stay with positions while titles move.
        List<AppWASMFeature> features = [new() { Title = "Goals", Weight = 10 }, new() { Title = "Alerts", Weight = 11 }, new() { Title = "Tips", Weight = 12 }];
        var group = Render<InputEndUserFeatureGroup>(p => p.Add(g => g.Value, features).Add(g => g.InputName, "Input.Features").Add(g => g.IsEditable, true));
        string[] Titles() => group.FindAll("input[placeholder='Feature Title']").Select(i => i.GetAttribute("value")).ToArray();

        // Three features show only two Up buttons, because the first feature has none.
        Assert.Equal(2, group.FindAll("button:contains('Up')").Count);
        // The second Up belongs to Tips, which swaps with Alerts.
        group.FindAll("button:contains('Up')")[1].Click();
        Assert.Equal(["Goals", "Tips", "Alerts"], Titles());
        group.FindAll("button:contains('Down')")[0].Click();
        Assert.Equal(["Tips", "Goals", "Alerts"], Titles());
        // The weights still read 10, 11, 12 in display order, so reordering reassigns weights by
        // position.
        Assert.Equal(["10", "11", "12"], group.FindAll("input[name$='.Weight']").Select(i => i.GetAttribute("value")));

        // Moving the first feature up or the last feature down leaves the order unchanged.
        await group.InvokeAsync(() => group.Instance.MoveFeature(0, true));
        await group.InvokeAsync(() => group.Instance.MoveFeature(2, false));
        Assert.Equal(["Tips", "Goals", "Alerts"], Titles());

        group.Find("button:contains('Add Feature')").Click();
        // The added feature gets weight 13, after the existing 10 to 12.
        Assert.Equal("13", group.FindAll("input[name$='.Weight']")[3].GetAttribute("value"));
        // Removing Tips renumbers the remaining input names from index 0.
        group.FindAll("button.btn-danger")[0].Click();
        Assert.Equal(["Goals", "Alerts", null], Titles());
        Assert.Equal("Input.Features[0].Title", group.Find("input[placeholder='Feature Title']").GetAttribute("name"));
    }

    [Fact]
    public void A_failed_screenshot_upload_shows_an_error_that_a_later_upload_clears()
    {
        // The queue answers the first upload with a 500 and the second with a file path, in that
        // order.
        var answers = new Queue<HttpResponseMessage>([new(HttpStatusCode.InternalServerError), new() { Content = new StringContent("/files/s/shot.png") }]);
        Api.On("POST api/v1/marketplace/budget/end-user/screenshot", _ => answers.Dequeue());
        var group = Render<InputEndUserScreenshotGroup>(p => p.Add(g => g.Value, [new AppWASMScreenshot { Title = "Dashboard", Weight = 10 }])
            .Add(g => g.InputName, "Input.Screenshots").Add(g => g.AppSlug, "budget").Add(g => g.IsEditable, true));

        group.FindComponent<InputFile>().UploadFiles(InputFileContent.CreateFromBinary([1], "shot.png"));
        group.WaitForAssertion(() => Assert.Contains("That is not a valid screenshot.", group.Markup));

        group.FindComponent<InputFile>().UploadFiles(InputFileContent.CreateFromBinary([1], "shot.png"));
        group.WaitForAssertion(() => Assert.Equal("/files/s/shot.png", group.Find("img").GetAttribute("src")));
        Assert.DoesNotContain("That is not a valid screenshot.", group.Markup);
        // The uploaded path is also written into the screenshot's Url input, so it is posted with
        // the form.
        Assert.Equal("/files/s/shot.png", group.Find("input[name='Input.Screenshots[0].Url']").GetAttribute("value"));
    }

    [Fact]
    public void App_items_are_added_marked_unlimited_and_removed()
    {
        List<InputAppItemModel> items = [new() { Description = "Users", Count = 5 }];
        var input = Render<InputAppItem>(p => p.Add(i => i.Value, items).Add(i => i.InputName, "Input.Items").Add(i => i.IsEditable, true));

        input.Find("button:contains('Add Item')").Click();
        // The second checkbox belongs to the added item. Checking it sets Unlimited on the bound
        // list object and disables that item's Count input.
        input.FindAll("input[type=checkbox]")[1].Change(true);

        Assert.True(items[1].Unlimited);
        Assert.True(input.Find("input[name='Input.Items[1].Count']").HasAttribute("disabled"));
        input.FindAll("button:contains('Remove')")[0].Click();
        // The list passed in is changed in place, so removing the first item leaves only the
        // unlimited one.
        Assert.Equal([true], items.Select(i => i.Unlimited));
    }

    [Fact]
    public void App_editions_are_added_renamed_and_removed()
    {
        List<InputAppEditionModel> editions = [new() { Name = "Standard" }];
        var input = Render<InputAppEdition>(p => p.Add(i => i.Value, editions).Add(i => i.PropertyName, "Input.Editions").Add(i => i.IsEditable, true));

        input.Find("button:contains('Add Edition')").Click();
        input.Find("input[name='Input.Editions[1].Name']").Change("Premium");
        input.FindAll("button:contains('Remove')")[0].Click();

        Assert.Equal(["Premium"], editions.Select(e => e.Name));
        // After a removal, the remaining edition's input is renamed to index 0.
        Assert.Equal("Input.Editions[0].Name", input.Find("input").GetAttribute("name"));
    }

    [Fact]
    public async Task The_markdown_editor_hands_its_text_to_the_caller_and_the_form_field()
    {
        string received = null;
        var editor = Render<Q2MarkdownEditor>(p => p.Add(e => e.InputName, "Input.Description").Add(e => e.DefaultValue, "start")
            .Add(e => e.ValueChanged, (string value) => received = value));
        Assert.Equal("start", editor.Find("textarea[name='Input.Description']").GetAttribute("value"));

        // Raising the inner MarkdownEditor's ValueChanged stands in for typing, without any
        // JavaScript.
        await editor.InvokeAsync(() => editor.FindComponent<MarkdownEditor>().Instance.ValueChanged.InvokeAsync("**typed**"));

        Assert.Equal("**typed**", received);
        // The hidden textarea is updated too, so the text reaches a posted form as well as the
        // callback.
        Assert.Equal("**typed**", editor.Find("textarea[name='Input.Description']").GetAttribute("value"));
    }

    [Fact]
    public void The_gravatar_is_the_sha256_of_the_trimmed_lower_case_email()
    {
        // The expected hash is taken from the email already trimmed and lower-cased, and written
        // as lower-case hex.
        var hash = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes("ana@bank.example"))).ToLower();

        var image = Render<Gravatar>(p => p.Add(g => g.Email, " Ana@Bank.example ").Add(g => g.DefaultImage, "identicon")).Find("img");

        Assert.Equal($"https://gravatar.com/avatar/{hash}?d=identicon", image.GetAttribute("src"));
    }

    [Fact]
    public async Task Timed_content_shows_for_its_duration_then_hides()
    {
        // The child content is hidden until ShowContent is called.
        var display = Render<TimedDisplay>(p => p.Add(t => t.Duration, 1).AddChildContent("<span>Saved</span>"));
        Assert.DoesNotContain("Saved", display.Markup);

        // The task is not awaited yet, so the content can be seen while it is shown.
        var showing = display.InvokeAsync(() => display.Instance.ShowContent());
        display.WaitForAssertion(() => Assert.Contains("Saved", display.Markup));
        await showing;

        // Once ShowContent has completed, its duration is over and the content is hidden again.
        Assert.DoesNotContain("Saved", display.Markup);
    }
}
