/*
 * Declares a single removal call that takes an ApplicationUser.
 */
using System.Threading.Tasks;
using NORRIRIO.Portal.Core.Entities.Identity;


namespace NORRIRIO.Portal.Core.Interfaces
{
    public interface ITicketManagment
    {
        Task RemoveAsync(ApplicationUser user);
    }
}
