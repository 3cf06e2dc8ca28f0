/*
 * Passes when either at least one training document exists or a training email is set; it fails
 * only when both are missing. app.Training is read directly, so it must be non-null.
 */
using System.Linq;
using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Marketplace.NotificationRules;

public class MissingTrainingDocumentationAndEmail : IAppNotificationRule
{
    public string HtmlTemplate => "/AppNotificationRules/MissingTrainingDocumentationAndEmail.cshtml";
    public bool Validate(App app)
    {
        return (app.Training.Documents != null && app.Training.Documents.Any()) ||
               (!string.IsNullOrEmpty(app.Training.Email));
    }
}
