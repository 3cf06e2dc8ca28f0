using NORRIRIO.Portal.Core.Entities.Identity;

namespace NORRIRIO.Portal.Core.Features.Notifications;

/// <summary>
/// Pairs a notification with the one user it is shown to.
/// </summary>
public class UserNotification
{
    public UserNotification(BaseNotification notification, ApplicationUser user)
    {
        Notification = notification;
        User = user;
    }

    public BaseNotification Notification { get; private set; }
    public ApplicationUser User { get; private set; }

    /// <summary>
    /// Slug for the most contextual model the notification applies to. This will allow the application's
    /// web frontend to open the relevant modal when navigating to the notification.
    /// </summary>
    public string? Key { get; set; }

    /// <summary>
    /// Chains to the two-argument constructor and then sets the key.
    /// </summary>
    public UserNotification(BaseNotification notification, ApplicationUser user, string? key) : this(notification, user)
    {
        Key = key;
    }

    /// <summary>
    /// Same as passing a null key.
    /// </summary>
    public static UserNotification Create(BaseNotification notification, ApplicationUser user)
    {
        return Create(notification, user, null);
    }

    public static UserNotification Create(BaseNotification notification, ApplicationUser user, string? key)
    {
        return new UserNotification(notification, user, key);
    }
}
