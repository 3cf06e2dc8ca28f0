/*
 * Domain event wrapping a company claim that also carries the company it belongs to.
 */
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Identity.Events;

public class CompanyClaimAddedEvent(ApplicationCompanyClaim claim, ApplicationCompany company) 
    : DomainEvent<ApplicationCompanyClaim>(claim)
{
    public ApplicationCompany Company { get; set; } = company;
}
