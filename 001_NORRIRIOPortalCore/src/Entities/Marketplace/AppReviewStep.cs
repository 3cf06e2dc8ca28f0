/*
 * One typed step of an app review, with the tracker issues raised for it and a reference back to
 * its review.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Marketplace;

public class AppReviewStep : BaseEntity
{
    public int AppReviewStepId { get; set; }
    public AppReviewStepType StepType { get; set; }
    public List<AppReviewStepJiraIssue> Issues { get; set; }

    public AppReview AppReview { get; set; }
}
