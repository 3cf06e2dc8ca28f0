/*
 * Declares the operations on platform environments and services: counts, lookups by id, company,
 * stack name or FiNumber, paged and sorted listings, imports, updates, reads and writes of
 * extension config, and create, read, update and delete of AwsSandboxDatabaseServer records. Many
 * lookups come in pairs. One returns the base PlatformEnvironment and a generic twin returns a
 * subtype of it. Methods scoped to a company take a companyId string next to the environment or
 * service id. Every member returns a Task.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using NORRIRIO.Portal.Core.Entities.Datacenter;
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.Core.Features.Datacenter;
using NORRIRIO.Portal.Core.Utils;

namespace NORRIRIO.Portal.Core.Interfaces
{
    public interface IPlatformManagementService
    {
        Task<int> GetEnvironnmentCountAsync();
        Task<int> GetServicesCountAsync();

        Task<List<PlatformEnvironment>> GetEnvironmentsAsync();

        /// <summary>
        /// The generic overloads constrain T to PlatformEnvironment, so a caller can name a derived
        /// environment type and get a list typed to it.
        /// </summary>
        Task<List<T>> GetEnvironmentsAsync<T>() where T : PlatformEnvironment;

        Task<List<PlatformEnvironment>> GetEnvironmentsForCompanyAsync(string companyId);

        Task<List<T>> GetEnvironmentsForCompanyAsync<T>(string companyId) where T : PlatformEnvironment;

        Task<PlatformEnvironment> GetEnvironmentForCompanyAsync(string companyId, string environmentId);

        Task<T> GetEnvironmentForCompanyAsync<T>(string companyId, string environmentId)
            where T : PlatformEnvironment;

        Task<PlatformService> GetServiceDataAsync(string id);
        Task<List<PlatformService>> GetServicesAsync();
        /// <summary>
        /// Because of params, a caller can pass zero or more EnvironmentType values. Calling with
        /// none gives the implementation an empty array.
        /// </summary>
        Task<List<PlatformService>> GetServicesAsync(params EnvironmentType[] environmentTypes);

        /// <summary>
        /// The paged listing forwards query, skip, take, offset, sort and sortBy and returns a
        /// PaginatedList of services. It ends with the same EnvironmentType params array as the
        /// overload above.
        /// </summary>
        Task<PaginatedList<PlatformService>> GetServicesAsync(string query, int skip, int take, int offset,
            string sort, string sortBy,
            params EnvironmentType[] environmentTypes);

        Task<PaginatedList<PlatformEnvironment>> GetEnvironmentsAsync(string query, int skip, int take, int offset,
            string sort, string sortBy);

        Task<List<PlatformService>> GetServicesForCompanyAsync(string companyId);
        /// <summary>
        /// Takes an environment together with a list of services and returns EnvironmentExtensions
        /// for them.
        /// </summary>
        Task<EnvironmentExtensions> GetPlatformConfigsAsync(PlatformEnvironment environment, List<PlatformService> services);
        Task<PlatformService> GetServiceForCompanyAsync(string companyId, string serviceId);
        Task<List<string>> GetExtensionsForServiceAsync(string companyId, string serviceId);
        Task<List<string>> GetExtensionsForServiceAsync(PlatformService service);
        Task<PlatformEnvironment> FindEnvironmentByIdAsync(string id);

        Task<T> FindEnvironmentByIdAsync<T>(string id)
            where T : PlatformEnvironment;

        Task<List<PlatformEnvironment>> FindEnvironmentsByFiNumberAsync(string fiNumber, EnvironmentType type);
        Task<AwsSandboxEnvironment> FindAwsEnvironmentByStackName(string stackName);
        Task<PlatformService> FindPlatformServiceByIdAsync(string id);
        Task<int> ImportEnvironmentsAsync();
        Task<int> ImportServicesAsync();
        Task UpdatePlatformEnvironmentAsync<T>(T environment) where T : PlatformEnvironment;
        Task UpdatePlatformServiceAsync(PlatformService service);

        /// <summary>
        /// Extension is qualified with Features.Datacenter to name that type explicitly in this
        /// signature.
        /// </summary>
        Task<bool> UpdatePlatformConfigAsync(PlatformEnvironment environment,
            Features.Datacenter.Extension extension);

        Task<List<AwsSandboxDatabaseServer>> GetAwsSandboxDatabaseServersAsync();
        Task<int> GetAwsSandboxDatabaseServersCountAsync();
        Task<int> DeleteAwsSandboxDatabaseServerAsync(AwsSandboxDatabaseServer server);
        Task<AwsSandboxDatabaseServer> CreateAwsSandboxDatabaseServerAsync(AwsSandboxDatabaseServer server);
        Task<AwsSandboxDatabaseServer> UpdateAwsSandboxDatabaseServerAsync(AwsSandboxDatabaseServer server);
        Task<AwsSandboxDatabaseServer> FindAwsSandboxDatabaseServerByServerNameAsync(string serverName);
        /// <summary>
        /// Takes no arguments and returns only a Task. The overload below takes one
        /// ApplicationCompany and returns a PlatformEnvironment.
        /// </summary>
        Task CompaniesToEnvironmentByFiNumber();
        Task<PlatformEnvironment> CompanyToEnvironmentByFiNumber(ApplicationCompany company);
    }
}
