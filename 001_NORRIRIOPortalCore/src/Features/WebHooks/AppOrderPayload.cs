/*
 * Builds the JSON body for an app-order webhook from an AppOrder entity. FromAppOrder copies the
 * order's plain fields and signer. It then adds the company and the two terms sections, each only
 * when the matching related entity is non-null; otherwise those properties stay null. Terms links
 * are absolute page URLs from ILinkGeneratorService, with the app's slug as the route value.
 */
using System.Text.Json.Serialization;
using NORRIRIO.Portal.Core.Entities.Marketplace;
using NORRIRIO.Portal.Core.Interfaces;

namespace NORRIRIO.Portal.Core.Features.WebHooks;

public class AppOrderPayload
{
    [JsonPropertyName("app_id")]
    public int AppId { get; set; }

    [JsonPropertyName("app_slug")]
    public string? AppSlug { get; set; }

    [JsonPropertyName("point_of_contact_name")]
    public string? PointOfContactName { get; set; }

    [JsonPropertyName("point_of_contact_email")]
    public string? PointOfContactEmail { get; set; }

    [JsonPropertyName("marketing_point_of_contact_name")]
    public string? MarketingPointOfContactName { get; set; }

    [JsonPropertyName("marketing_point_of_contact_email")]
    public string? MarketingPointOfContactEmail { get; set; }

    /// <summary>
    /// Marked required, so every object initializer must set it; FromAppOrder always does, even
    /// when Signer is null.
    /// </summary>
    [JsonPropertyName("signer")]
    public required User SignerUser { get; set; }

    [JsonPropertyName("company")]
    public Company? Company { get; set; }

    [JsonPropertyName("environments")]
    public List<Environment>? Environments { get; set; }

    [JsonPropertyName("ordered_on")]
    public DateTime OrderedOn { get; set; }

    [JsonPropertyName("order_id")]
    public int OrderId { get; set; }

    [JsonPropertyName("ticket_id")]
    public string? TicketId { get; set; }

    /// <summary>
    /// Written under terms although named ApplicationSummary; it carries the signed application
    /// summary link.
    /// </summary>
    [JsonPropertyName("terms")]
    public Terms? ApplicationSummary { get; set; }

    [JsonPropertyName("terms_marketing")]
    public Terms? MarketingTerms { get; set; }

    public static AppOrderPayload FromAppOrder(AppOrder appOrder, ILinkGeneratorService linkGeneratorService)
    {
        // Signer name and email use ?., so a null Signer yields a user with only the SignerId and
        // null name and email, instead of throwing.
        AppOrderPayload payload = new()
        {
            AppId = appOrder.AppId,
            AppSlug = appOrder.App?.Slug,
            PointOfContactName = appOrder.PointOfContactName,
            PointOfContactEmail = appOrder.PointOfContactEmail,
            MarketingPointOfContactName = appOrder.MarketingPointOfContactName,
            MarketingPointOfContactEmail = appOrder.MarketingPointOfContactEmail,
            SignerUser = new User()
            {
                Id = appOrder.SignerId,
                Name = appOrder.Signer?.Name,
                Email = appOrder.Signer?.Email
            },
            OrderedOn = appOrder.OrderedOn,
            TicketId = appOrder.TicketId,
            OrderId = appOrder.AppOrderId
        };

        // Id comes from the SignerCompanyId foreign key, and name and account number come from the
        // company entity.
        if (appOrder.SignerCompany is not null)
        {
            payload.Company = new()
            {
                Id = appOrder.SignerCompanyId,
                Name = appOrder.SignerCompany?.DisplayName,
                AccountNumber = appOrder.SignerCompany?.SalesforceAccountNumber
            };
        }

        if (appOrder.SignedApplicationSummary is not null)
        {
            // The URL points at the app summary page with the slug as a route value. The uploader
            // comes from the summary's UploadedByUserId and its UploadedBy navigation, where a
            // null navigation leaves name and email null.
            payload.ApplicationSummary = new()
            {
                Url = linkGeneratorService.GetAbsoluteUriByPage("/Marketplace/Apps/AppSummary", "", new { appOrder.App?.Slug }),
                Uploader = new()
                {
                    Id = appOrder.SignedApplicationSummary.UploadedByUserId,
                    Name = appOrder.SignedApplicationSummary.UploadedBy?.Name,
                    Email = appOrder.SignedApplicationSummary.UploadedBy?.Email
                }
            };
        }

        if (appOrder.SignedMarketingTerms is not null)
        {
            // Same shape as the application summary, but pointing at the marketing terms page.
            payload.MarketingTerms = new()
            {
                Url = linkGeneratorService.GetAbsoluteUriByPage("/Marketplace/Apps/MarketingTerms", "", new { appOrder.App?.Slug }),
                Uploader = new()
                {
                    Id = appOrder.SignedMarketingTerms.UploadedByUserId,
                    Name = appOrder.SignedMarketingTerms.UploadedBy?.Name,
                    Email = appOrder.SignedMarketingTerms.UploadedBy?.Email
                }
            };
        }

        return payload;
    }

    /// <summary>
    /// Pairs a document's page link with the user who uploaded it.
    /// </summary>
    public class Terms
    {
        [JsonPropertyName("url")]
        public string? Url { get; set; }

        [JsonPropertyName("uploader")]
        public User? Uploader { get; set; }
    }
}
