/*
 * Declares merging one company into another, given the target company id and the id of the company
 * to be deleted.
 */
using NORRIRIO.Portal.Core.Entities.Identity;
using System.Threading.Tasks;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface IMergeCompanyService
{
    Task<ApplicationCompany> MergeCompanyIntoAnother(string companyToMergeIntoId, string companyToGetDeletedId);
}
