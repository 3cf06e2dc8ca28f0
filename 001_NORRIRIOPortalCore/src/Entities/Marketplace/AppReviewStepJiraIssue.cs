/*
 * A tracker issue raised for a review step, with its creation and completion details.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Marketplace;

public class AppReviewStepJiraIssue : BaseEntity
{
    public int AppReviewStepJiraIssueId { get; set; }
    public string JiraKey { get; set; }
    public DateTime CreatedOn { get; set; }
    public bool Complete { get; set; }
    /// <summary>
    /// Not nullable, so it holds the DateTime default until a completion date is written.
    /// </summary>
    public DateTime CompletedOn { get; set; }

    public AppReviewStep AppReviewStep { get; set; }
}
