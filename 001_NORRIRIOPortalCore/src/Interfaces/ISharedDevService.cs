/*
 * Declares health checks for shared dev and the local dev API, and creating and updating SDK dev
 * users.
 */
using System.Net;
using System.Threading.Tasks;
using NORRIRIO.Portal.Core.Features.Health;

namespace NORRIRIO.Portal.Core.Interfaces
{
    public interface ISharedDevService
    {
        Task<SharedDevHealth> GetStatus();
        Task<LocalDevApiHealth> GetStatusOnLocalDevAPI();
        /// <summary>
        /// Database credentials are passed as a NetworkCredential, and both user calls return a
        /// string.
        /// </summary>
        Task<string> CreateSdkDevUser(string sharedDevServerUrl, string user, string group, string dbHost, string dbPort, NetworkCredential dbCredentials, string customUsername);
        Task<string> UpdateSdkDevUser(string sharedDevServerUrl, string username, NetworkCredential dbCredentials);
    }
}
