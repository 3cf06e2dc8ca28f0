/*
 * Declares the calls made to the Caliper API. These cover staging and production health, log
 * requests, reads and updates of platform environments, services and configs, secret uploads for a
 * company, Bitbucket project lookup and creation, and webhook forwarding. Most reads return a
 * nullable JsonDocument or typed response.
 */
using NORRIRIO.Portal.Core.Entities.Datacenter;
using NORRIRIO.Portal.Core.Entities.SdkLog;
using NORRIRIO.Portal.Core.Features.Bitbucket;
using NORRIRIO.Portal.Core.Features.Datacenter;
using NORRIRIO.Portal.Core.Features.Health;
using System.Net.Http;
using System.Text.Json;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface ICaliperApiService
{
    Task<CaliperHealth?> GetStagingHealth();
    Task<CaliperHealth?> GetProductionHealth();
    /// <summary>
    /// A log request covers the from–to window for one service extension in one environment and is
    /// narrowed by the given levels and sessions; customerKey may be null.
    /// </summary>
    Task RequestLog(string service, string extension, DateTime from, DateTime to, int logRequestId, string environment, List<LogLevel> levels, List<string> sessions, string? customerKey);
    Task<JsonDocument?> GetPlatformEnvironments();
    Task<JsonDocument?> GetPlatformServices();
    Task<CaliperApiProductsResponse?> GetProducts(PlatformEnvironment environment);
    Task<JsonDocument?> GetPlatformServiceDetails(PlatformService service);
    Task<JsonDocument?> GetPlatformConfigs(PlatformEnvironment environment, List<PlatformService> services);
    Task<JsonDocument?> UpdatePlatformConfig(PlatformEnvironment environment, Extension extension);
    /// <summary>
    /// There are two upload forms, a certificate with its key or an object passed as JSON, and each
    /// returns a string.
    /// </summary>
    Task<string> UploadSecretForCompany(string fileName, string certificate, string key, string company);
    Task<string> UploadSecretForCompany(string fileName, object json, string company);
    Task<BitbucketProject?> GetBitbucketProject(string slug);
    Task<BitbucketProject?> CreateBitbucketProject(string name);
    Task<HttpResponseMessage> SendWebHookEvent(PlatformService service, StringContent content);
}
