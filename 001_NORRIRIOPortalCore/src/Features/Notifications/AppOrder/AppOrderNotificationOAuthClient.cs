/*
 * Notification binding the app order OAuth client template to the FI name, partner app name,
 * client display name, secret recreation URL and environment type; Type and Subscribable keep
 * their defaults.
 */
using NORRIRIO.Portal.Core.Entities.Datacenter;

namespace NORRIRIO.Portal.Core.Features.Notifications.AppOrder;

public class AppOrderNotificationOAuthClient : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/AppOrder/AppOrderNotificationOAuthClient.cshtml";

    public AppOrderNotificationOAuthClient() : base(TEMPLATE_DIR) { }

    public string? FIName { get; set; }
    public string? PartnerAppName { get; set; }
    public string? OAuthClientDisplayName { get; set; }
    public string? OAuthClientRecreateSecretUrl { get; set; }
    public EnvironmentType EnvironmentType { get; set; }
}
