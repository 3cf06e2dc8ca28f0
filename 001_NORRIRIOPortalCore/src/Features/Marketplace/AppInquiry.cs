/*
 * Records who asked about a marketplace app: the asking user's id, a point of contact's name,
 * email and company, and the App entity itself.
 */
using NORRIRIO.Portal.Core.Entities.Marketplace;

namespace NORRIRIO.Portal.Core.Features.Marketplace;

public class AppInquiry
{
    public string InquiryUserId { get; set; }
    public string PointOfContactName { get; set; }
    public string PointOfContactEmail { get; set; }
    public string PointOfContactCompany { get; set; }
    public App App { get; set; }
}
