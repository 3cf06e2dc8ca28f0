/*
 * Edits one Jira issue comment: OnMarkdownValueChanged stores the edited text, and SaveComment
 * sends it through IJiraService and swaps in the returned comment.
 */
using Microsoft.AspNetCore.Components;
using NORRIRIO.Portal.Core.Features.Jira;
using NORRIRIO.Portal.Core.Interfaces;

namespace NORRIRIO.Portal.Web.Wasm.Components;

public class TicketCommentComponent : ComponentBase
{
    [Parameter] public JiraIssueComment Comment { get; set; }
    [Inject] public IJiraService JiraService { get; set; }
    protected string _updateComment = "";
    public bool Editing { get; set; }
    public bool Submitting { get; set; }

    protected override void OnInitialized()
    {
        // Saving without typing keeps the comment as it is.
        _updateComment = Comment.Body;
    }
    
    public async Task SaveComment()
    {
        Submitting = true;
        var updated = await JiraService.UpdateIssueComment(Comment.TicketId, Comment.Id, _updateComment, null);
        // The returned comment replaces the shown one only when its TicketId matches; either way
        // editing ends and Submitting clears.
        if (updated.TicketId == Comment.TicketId)
        {
            Comment = updated;
        }
        Editing = false; 
        Submitting = false;
    }
    
    public void OnMarkdownValueChanged(string value)
    {
        _updateComment = value;
    }
}
