/*
 * Uploads an end-user screenshot for a marketplace app as a single multipart part named "file",
 * posted to a route keyed by the app slug. Returns the response body as text, or an empty string
 * on any failure.
 */
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.Core.Interfaces;
using System.Net.Http;

namespace NORRIRIO.Portal.Web.Wasm.Services;

public class MarketplaceWasmService : IMarketplaceClientService
{
    private readonly HttpClient _httpClient;

    public MarketplaceWasmService(HttpClient httpClient)
    {
        _httpClient = httpClient;
    }

    public async Task<string> UploadScreenshot(string appSlug, Stream stream, string fileName)
    {
        try
        {
            // Disposing this content at the end of the scope also disposes the caller's stream.
            using var content = new MultipartFormDataContent();
            var streamContent = new StreamContent(stream);
            content.Add(streamContent, "file", fileName);
            var result = await _httpClient.PostAsync($"api/v1/marketplace/{appSlug}/end-user/screenshot", content);
            result.EnsureSuccessStatusCode();
            return await result.Content.ReadAsStringAsync();
        }
        catch (Exception)
        {
            return string.Empty;
        }
    }
}
