/*
 * Declares a password reset keyed by environment, with loginName optional and null by default.
 */
using System.Threading.Tasks;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface IQ2ApiService
{
    Task ResetPassword(string environment, string loginName = null);
}
