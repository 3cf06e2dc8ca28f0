/*
 * Declares reading a company's partner companies and adding or removing several partners in one
 * call through params arrays.
 */
using NORRIRIO.Portal.Core.Entities.Identity;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface ICompanyPartnershipService
{
    Task<List<ApplicationCompany>> GetCompanyPartnerships(string companyId);
    Task AddCompanyPartnerships(string companyId, params string[] partners);
    Task RemoveCompanyPartnership(string companyId, params string[] partners);
}
