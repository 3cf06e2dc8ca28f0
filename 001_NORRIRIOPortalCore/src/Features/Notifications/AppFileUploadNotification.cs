using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Notifications;

/// <summary>
/// Sent when a file is uploaded for an app. It carries the same fields as AppFileUploadModel, plus
/// a link.
/// </summary>
public class AppFileUploadNotification : BaseNotification
{
    private const string TEMPLATE_DIR = "/Views/Email/AppFileUploadNotification.cshtml";

    /// <summary>
    /// Type and Subscribable keep their defaults.
    /// </summary>
    public AppFileUploadNotification() : base(TEMPLATE_DIR)
    {
    }

    /// <summary>
    /// The name of the app under review
    /// </summary>
    public string? AppName { get; set; }

    /// <summary>
    /// The type of file uploaded
    /// </summary>
    public AppReportType? ReportType { get; set; }

    /// <summary>
    /// The URL pointing to the file upload link
    /// </summary>
    public string? AppUrl { get; set; }

    /// <summary>
    /// The SLUG pointing to the app under review
    /// </summary>
    public string? AppSlug { get; set; }

    /// <summary>
    /// The file name uploaded
    /// </summary>
    public string? FileName { get; set; }
}
