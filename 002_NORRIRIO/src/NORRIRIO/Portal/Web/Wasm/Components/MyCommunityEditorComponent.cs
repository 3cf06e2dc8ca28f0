/*
 * A Blazor component that edits a community app's content items and its more-details markdown. It
 * holds a local list of the items sorted by Order, and each add, move or delete calls
 * ICommunityService at once. The markdown is saved by sending the whole app through
 * UpdateAppAsync.
 */
using Microsoft.AspNetCore.Components;
using NORRIRIO.Portal.Core.Entities.Community;
using NORRIRIO.Portal.Core.Interfaces;

namespace NORRIRIO.Portal.Web.Wasm.Components;

/// <summary>
/// Edits a community app's image content, in order, and its additional project information.
/// </summary>
public class MyCommunityEditorComponent : ComponentBase
{
    [Parameter] public CommunityApp App { get; set; }
    [Inject] public ICommunityService CommunityService { get; set; }

    public int AppId => App.CommunityAppId;
    public List<CommunityAppContent> Content { get; set; } = new();
    public string MoreDetailsContent { get; set; }
    public TimedDisplay TimedDisplay { get; set; }

    protected override void OnInitialized()
    {
        // A null Content becomes an empty list. Sorting here makes list indices match the display
        // order, which MoveContent depends on.
        Content = (App.Content ?? new()).OrderBy(c => c.Order).ToList();
        MoreDetailsContent = App.MoreDetailsContent;
    }

    public async Task AddContent()
    {
        // The next order is one past the highest, not the count, so gaps left by deletions cause
        // no duplicates: orders 0 and 2 give 3.
        var order = Content.Count == 0 ? 0 : Content.Max(c => c.Order) + 1;
        var content = await CommunityService.AddContent(AppId, new CommunityAppContent { Order = order });
        // A null reply leaves the list unchanged.
        if (content != null)
        {
            Content.Add(content);
        }
    }

    /// <summary>
    /// Swaps the order of an item and its neighbour and saves both.
    /// </summary>
    public async Task MoveContent(int index, bool up)
    {
        var item = Content[index];
        // The item needs a neighbour on the chosen side: index 0 moving up, or the last index
        // moving down, throws ArgumentOutOfRangeException.
        var neighbour = Content[up ? index - 1 : index + 1];
        (item.Order, neighbour.Order) = (neighbour.Order, item.Order);
        // Re-sorting makes the indices follow the swapped orders, so the next move uses the new
        // positions.
        Content = Content.OrderBy(c => c.Order).ToList();

        await CommunityService.UpdateContent(AppId, item);
        await CommunityService.UpdateContent(AppId, neighbour);
    }

    public async Task RemoveContent(CommunityAppContent content)
    {
        await CommunityService.DeleteContent(AppId, content.CommunityAppContentId);
        // The item is removed locally whatever the delete call returned.
        Content.Remove(content);
    }

    public void OnMarkdownValueChanged(string value)
    {
        MoreDetailsContent = value;
    }

    public async Task UpdateMoreDetailsContent()
    {
        App.MoreDetailsContent = MoreDetailsContent;
        if (await CommunityService.UpdateAppAsync(App, null) != null)
        {
            // The task is discarded, so this method returns without waiting for the display to
            // finish.
            _ = TimedDisplay.ShowContent();
        }
    }
}
