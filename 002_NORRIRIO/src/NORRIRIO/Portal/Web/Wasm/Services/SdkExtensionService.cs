using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text;
using System.Threading.Tasks;
using NORRIRIO.Portal.Core.Entities.Datacenter;
using NORRIRIO.Portal.Core.Features.Datacenter;
using NORRIRIO.Portal.Core.Interfaces;

namespace NORRIRIO.Portal.Web.Wasm.Services;

/// <summary>
/// Service implementation for managing SDK extensions and environments via the API.
/// </summary>
public class SdkExtensionService : ISdkExtensionService
{
    private readonly HttpClient _httpClient;

    /// <summary>
    /// Initializes a new instance of the <see cref="SdkExtensionService"/> class.
    /// </summary>
    /// <param name="httpClient">The HTTP client for making API requests.</param>
    public SdkExtensionService(HttpClient httpClient)
    {
        _httpClient = httpClient;
    }

    /// <summary>
    /// Gets the list of extensions for a service.
    /// </summary>
    /// <param name="serviceId">The service identifier.</param>
    /// <param name="companyid">The company identifier.</param>
    /// <returns>A list of extension names.</returns>
    public async Task<List<string>> GetExtensionsByService(string serviceId, string? companyid = null)
    {
        try
        {
            // The service id is the only route value sent; companyid is accepted but not used in
            // the request. Any failure, including a null body, yields an empty list, so callers
            // cannot tell an error from a service with no extensions.
            return await _httpClient.GetFromJsonAsync<List<string>>($"api/v1/platform/services/{serviceId}/extensions") ?? [];
        }
        catch (Exception)
        {
            return [];
        }
    }

    /// <summary>
    /// Gets environments of a specific type for a company.
    /// </summary>
    /// <typeparam name="T">The environment type.</typeparam>
    /// <param name="companyId">The company identifier.</param>
    /// <returns>A list of environments.</returns>
    public async Task<List<T>> GetEnvironments<T>(string companyId) where T : PlatformEnvironment
    {
        try
        {
            // Only AwsSandboxEnvironment gets its own type filter; every other T, including
            // subclasses other than that one, is queried as PlatformEnvironment and then
            // deserialized as T.
            var typeName = typeof(T) == typeof(AwsSandboxEnvironment)
                ? nameof(AwsSandboxEnvironment)
                : nameof(PlatformEnvironment);

            // companyId does not appear in the query, so the server decides which company's
            // environments are returned.
            return await _httpClient.GetFromJsonAsync<List<T>>($"api/v1/platform/environments?type={typeName}") ?? [];
        }
        catch (Exception)
        {
            return [];
        }
    }

    /// <summary>
    /// Gets existing credentials for an environment or creates new ones.
    /// </summary>
    /// <param name="id">The environment identifier.</param>
    /// <param name="companyId">The company identifier.</param>
    /// <param name="userId">The user identifier.</param>
    /// <param name="admin">Whether the user is a portal admin.</param>
    /// <returns>The environment credentials.</returns>
    public async Task<EnvironmentCredentials> GetOrCreateEnvironmentCredentials(
        string id, string companyId, string userId, bool admin)
    {
        try
        {
            // companyId, userId and admin are not sent; a plain GET on the credentials route is
            // the whole request. A null body passes through the null-forgiving operator as null.
            return (await _httpClient.GetFromJsonAsync<EnvironmentCredentials>(
                $"api/v1/platform/environments/{id}/credentials"))!;
        }
        catch (Exception)
        {
            // On any exception the caller gets a default-constructed credentials object rather
            // than an error, so an empty result means the fetch failed.
            return new EnvironmentCredentials();
        }
    }

    /// <summary>
    /// Forces creation of new environment credentials.
    /// </summary>
    /// <param name="id">The environment identifier.</param>
    /// <param name="companyId">The company identifier.</param>
    /// <param name="userId">The user identifier.</param>
    /// <param name="admin">Whether the user is a portal admin.</param>
    /// <returns>The new environment credentials.</returns>
    public async Task<EnvironmentCredentials> GetNewEnvironmentCredentials(
        string id, string companyId, string userId, bool admin)
    {
        try
        {
            // Unlike the GET above, this POST to the refresh route is what asks for new
            // credentials; it sends no body.
            var response = await _httpClient.PostAsync($"api/v1/platform/environments/{id}/credentials/refresh", null);
            // Throws on a non-success status so the catch below turns it into default credentials
            // instead of trying to parse an error body.
            response.EnsureSuccessStatusCode();

            return (await response.Content.ReadFromJsonAsync<EnvironmentCredentials>())!;
        }
        catch (Exception)
        {
            return new EnvironmentCredentials();
        }
    }

    /// <summary>
    /// Gets the extensions configured for an environment.
    /// </summary>
    /// <param name="companyId">The company identifier.</param>
    /// <param name="environmentId">The environment identifier.</param>
    /// <returns>Environment extensions with mounted data.</returns>
    public async Task<EnvironmentExtensions> GetEnvironmentExtensions(string companyId, string environmentId)
    {
        try
        {
            // companyId is not part of the route; only the environment id selects the extensions.
            var extensions = await _httpClient.GetFromJsonAsync<EnvironmentExtensions>(
                $"api/v1/platform/environments/{environmentId}/extensions");

            return extensions ?? new EnvironmentExtensions();
        }
        catch (Exception)
        {
            return new EnvironmentExtensions();
        }
    }

    /// <summary>
    /// Gets the company's services.
    /// </summary>
    /// <param name="companyId">The company identifier.</param>
    /// <returns>A list of platform services.</returns>
    public async Task<List<PlatformService>> GetCompanyServices(string companyId)
    {
        try
        {
            // companyId is not sent; the endpoint returns services for whatever scope the server
            // applies to this client.
            return await _httpClient.GetFromJsonAsync<List<PlatformService>>("api/v1/platform/services") ?? [];
        }
        catch (Exception)
        {
            return [];
        }
    }

    /// <summary>
    /// Updates the configuration of an extension association.
    /// </summary>
    /// <param name="companyId">The company identifier.</param>
    /// <param name="environmentId">The environment identifier.</param>
    /// <param name="extensionId">The extension association identifier.</param>
    /// <param name="config">The new configuration.</param>
    /// <returns>True if the update was successful.</returns>
    public async Task<bool> UpdateEnvironmentExtension(
        string companyId, string environmentId, string extensionId, string config)
    {
        try
        {
            // config is sent verbatim as the JSON body, so the caller must pass already-serialized
            // JSON.
            var content = new StringContent(config, Encoding.UTF8, "application/json");
            var response = await _httpClient.PutAsync(
                $"api/v1/platform/environments/{environmentId}/extensions/{extensionId}/config", content);
            // A non-success status throws and is reported as false, the same as a network failure.
            response.EnsureSuccessStatusCode();
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
}
