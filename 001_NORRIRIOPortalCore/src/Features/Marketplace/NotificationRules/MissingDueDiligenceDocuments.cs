/*
 * Passes when the due-diligence document list is non-null and has at least one entry.
 * app.DueDiligence is read directly, so that object must exist.
 */
using System.Linq;
using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Marketplace.NotificationRules;

public class MissingDueDiligenceDocuments : IAppNotificationRule
{
    public string HtmlTemplate => "/AppNotificationRules/MissingDueDiligenceDocuments.cshtml";
    public bool Validate(App app)
    {
        return app.DueDiligence.Documents != null && app.DueDiligence.Documents.Any();
    }
}
