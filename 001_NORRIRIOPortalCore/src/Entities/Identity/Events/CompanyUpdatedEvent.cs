using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Identity.Events;

/// <summary>
/// The proposed company is the event entity; Current is the stored copy for change comparison.
/// </summary>
public class CompanyUpdatedEvent(ApplicationCompany company, ApplicationCompany current) : DomainEvent<ApplicationCompany>(company)
{
    /// <summary>
    /// The original Company as stored in the database
    /// </summary>
    public ApplicationCompany Current { get; } = current;

    /// <summary>
    /// The proposed update to Company
    /// </summary>
    public ApplicationCompany Proposed => Entity;
}
