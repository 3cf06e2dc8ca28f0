/*
 * Contract over an API gateway. It covers usage plans and API key call counts, API key creation,
 * building an API out of resources, methods and integrations, deploying to a stage, and mutual TLS
 * certificates for each API stage. The building calls depend on order: AddApiResource returns the
 * new resource ID, AddApiMethod and AddMethodIntegration need that ID, and DeployApi publishes the
 * result to a named stage.
 */
using NORRIRIO.Portal.Core.Features.AWS.ApiGateway;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace NORRIRIO.Portal.Core.Interfaces
{
    public interface IApiGatewayService
    {
        Task<List<UsageToken>> GetUsageTokensByUsagePlan(string usagePlanId, string usagePlanName);

        Task<long> GetUsage(string apiKeyId, string usagePlanName);

        Task<Dictionary<string, UsageToken>> GetUsageTokens();

        Task<List<UsagePlan>> GetUsagePlans();

        Task AddCallsToUsageToken(string apiKeyId, string usagePlanName, long callsToAdd);

        /// <summary>
        /// Takes the old plan by name but the new plan by ID.
        /// </summary>
        Task UpdateUsagePlan(string apiKeyId, string oldUsagePlanName, string newUsagePlanId);

        Task<string> CreateApiToken(string name, string description, bool isAgg);

        Task<string> AddApiResource(string apiId, string parentId, string resourceName);

        Task AddApiMethod(string apiId, string resourceId, string method, string authorizationType, string authorizationId);

        Task AddMethodIntegration(string apiId, string resourceId, string method, string uri);

        Task DeployApi(string apiId, string stageName, string deployDescription);

        Task<List<MTLSCert>> GetApiCertificates();

        Task<MTLSCert> GetApiSingleCert(string certId);

        Task<MTLSCert> CreateCert(string name);

        Task<ApiValues> GetApiAssignedCert(string apiId, string stageName);

        Task DeleteCert(string certId);

        Task UpdateCert(string apiId, string stageName, string newCertId);

        Task DeleteCertFromApi(string apiId, string stageName);
    }
}
