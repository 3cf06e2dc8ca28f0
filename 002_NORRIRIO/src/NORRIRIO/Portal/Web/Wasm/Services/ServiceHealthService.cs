using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using NORRIRIO.Portal.Core.Features.Health;
using NORRIRIO.Portal.Core.Interfaces;
using System.Collections.Generic;

namespace NORRIRIO.Portal.Web.Wasm.Services;

/// <summary>
/// Service implementation for health monitoring and status checks.
/// </summary>
public class ServiceHealthService : IServiceHealthService
{
    private readonly HttpClient _httpClient;

    /// <summary>
    /// Initializes a new instance of the <see cref="ServiceHealthService"/> class.
    /// </summary>
    /// <param name="httpClient">The HTTP client for API requests.</param>
    public ServiceHealthService(HttpClient httpClient)
    {
        _httpClient = httpClient;
    }
 
    /// <summary>
    /// Gets the current status of all services.
    /// </summary>
    /// <returns>A list of service statuses.</returns>
    public async Task<IList<ServiceStatus>> GetServiceStatuses()
    {
        try
        {
            // A null body or any exception both give an empty list, so the UI shows no services
            // rather than an error.
            var statuses = await _httpClient.GetFromJsonAsync<List<ServiceStatus>>("api/v1.0/admin/status/services");
            return statuses ?? new List<ServiceStatus>();
        }
        catch (Exception)
        {
            return new List<ServiceStatus>();
        }
    }
}
