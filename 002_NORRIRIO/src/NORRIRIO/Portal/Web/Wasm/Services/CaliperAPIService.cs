/*
 * Streams the server's API usage records to the caller, handing back each item of the JSON array
 * as it is deserialized instead of waiting for the whole response.
 */
using System.Net.Http.Json;
using NORRIRIO.Portal.Core.Features.AWS.ApiGateway;

namespace NORRIRIO.Portal.Web.Wasm.Services;

public class CaliperAPIService
{
    private readonly HttpClient _httpClient;

    public CaliperAPIService(HttpClient httpClient)
    {
        _httpClient = httpClient;
    }

    public async IAsyncEnumerable<CaliperApiUsage> GetUsageAsync()
    {
        var results = _httpClient.GetFromJsonAsAsyncEnumerable<CaliperApiUsage>("api/v1/caliper-api/usage");
        await foreach (var result in results)
        {
            yield return result;
        }
    }
}
