/*
 * Tracks an app's review as a list of steps, with an optional screen video link and an epic issue
 * key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Marketplace;

public class AppReview : BaseEntity
{
    public int AppReviewId { get; set; }
    public List<AppReviewStep> Steps { get; set; }
    /// <summary>
    /// Not stored, so after loading it stays null until code assigns it.
    /// </summary>
    [NotMapped]
    public AppReviewStep CurrentStep { get; set; }
    public App App { get; set; }
    public int AppId { get; set; }
    public string ScreenVideoUrl { get; set; }
    public string EpicJiraTicketKey { get; set; }
}
