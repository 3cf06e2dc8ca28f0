/*
 * Declares company-scoped access to environment extensions, environments, services and environment
 * credentials.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NORRIRIO.Portal.Core.Entities.Datacenter;
using NORRIRIO.Portal.Core.Features.Datacenter;

namespace NORRIRIO.Portal.Core.Interfaces
{
    public interface ISdkExtensionService
    {
        Task<EnvironmentExtensions> GetEnvironmentExtensions(string companyId, string environmentId);
        /// <summary>
        /// companyid is optional and defaults to null.
        /// </summary>
        Task<List<string>> GetExtensionsByService(string serviceId,string companyid=null);
        Task<List<T>> GetEnvironments<T>(string companyId) where T : PlatformEnvironment;
        /// <summary>
        /// Both credential methods return a nullable EnvironmentCredentials, so callers must handle
        /// null. admin defaults to false.
        /// </summary>
        Task<EnvironmentCredentials?> GetOrCreateEnvironmentCredentials(string id, string companyId, string userId, bool admin = false);
        Task<EnvironmentCredentials?> GetNewEnvironmentCredentials(string id, string companyId, string userId, bool admin = false);
        Task<List<PlatformService>> GetCompanyServices(string companyId);
        /// <summary>
        /// Takes the extension config as a string and reports the outcome as a bool.
        /// </summary>
        Task<bool> UpdateEnvironmentExtension(string companyId, string environmentId, string extensionId, string config);
    }
}
