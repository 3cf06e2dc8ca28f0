/*
 * Carries the app name, slug, report type and file name that describe one uploaded marketplace app
 * file.
 */
using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Marketplace
{
    public class AppFileUploadModel
    {
        public string? AppName { get; set; }
        public AppReportType? ReportType { get; set; }
        public string? AppSlug { get; set; }
        public string? FileName { get; set; }
    }
}
