/*
 * Stores per-user notification preferences, one flag per notification category, tied to a user
 * through UserId and the virtual User reference. Every flag defaults to off except
 * AppReviewUpdate.
 */
using NORRIRIO.Portal.Core.Entities.Identity;

namespace NORRIRIO.Portal.Core.Features.Notifications;

/// <summary>
/// Used to hold user notification preferences
/// </summary>
public class SubscribedNotifications
{
    public string? UserId { get; set; }
    public bool GlobalJiraUpdate { get; set; } = false;
    public bool HangfireFailure { get; set; } = false;
    public bool Newsletter { get; set; } = false;
    public bool SandboxUsers { get; set; } = false;
    public bool CaliperApiNews { get; set; } = false;
    public bool CaliperApiReleases { get; set; } = false;

    public bool AppReviewStatusUpdate { get; set; } = false;
    /// <summary>
    /// This is the only preference that starts enabled, so a new record opts into AppReviewUpdate
    /// notifications until it is changed.
    /// </summary>
    public bool AppReviewUpdate { get; set; } = true;

    public bool AppComingSoon { get; set; } = false;

    public bool AppPublished { get; set; } = false;

    public virtual ApplicationUser? User { get; set; }
}
