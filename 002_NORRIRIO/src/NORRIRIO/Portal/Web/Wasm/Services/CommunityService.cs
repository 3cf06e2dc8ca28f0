/*
 * Client side of the community service: each call that talks to the server maps to an HTTP request
 * on a route under api/v1/community, resolved against the injected HttpClient's base address.
 * These calls check the status with EnsureSuccessStatusCode and catch every exception, so a
 * failure reaches the caller only as a fallback result. Ratings and deletes return nothing, app
 * and content updates return null, and document uploads return an empty string. Content routes
 * nest the content id under the app id, so both ids must belong to the same app.
 */
using NORRIRIO.Portal.Core.Entities.Community;
using NORRIRIO.Portal.Core.Features.Community;
using NORRIRIO.Portal.Core.Interfaces;
using System.Net.Http;
using System.Net.Http.Json;
namespace NORRIRIO.Portal.Web.Wasm.Services;

public class CommunityService : ICommunityService
{
    private readonly HttpClient _httpClient;

    public CommunityService(HttpClient httpClient)
    {
        _httpClient = httpClient;
    }

    /// <summary>
    /// Only the rating goes into the request body, and the app is named by the route. A failed
    /// request is swallowed, so the caller cannot tell whether the rating was stored.
    /// </summary>
    public async Task RateCommunityApp(int appId, int rating, string? userId, string? companyId)
    {
        try
        {
            var req = new CommunityUserRatingRequest(rating);
            var result = await _httpClient.PutAsJsonAsync($"api/v1/community/{appId}/rating", req);
            result.EnsureSuccessStatusCode();
        }
        catch (Exception)
        {
        }
    }

    public Task<CommunityApp?> FindAsync(string? ownerName, string appSlug, string? userId)
    {
        throw new NotImplementedException();
    }

    public Task<CommunityApp?> GetAppAsync(int id)
    {
        throw new NotImplementedException();
    }

    public Task CreateExampleApp(string userId)
    {
        throw new NotImplementedException();
    }

    public Task<List<CommunityApp>> GetOwnedAppsAsync(string? userId, string companyId, string? query)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Returns the app it was given, never a server copy, so fields the server sets are not
    /// reflected; returns null when the save fails.
    /// </summary>
    public async Task<CommunityApp> UpdateAppAsync(CommunityApp app, string userId)
    {
        try
        {
            var result = await _httpClient.PutAsJsonAsync($"api/v1/community/{app.CommunityAppId}", app);
            result.EnsureSuccessStatusCode();
        }
        catch (Exception)
        {
            return null;
        }

        return app;
    }

    public Task<string?> UploadAsset(CommunityApp app, Stream stream, string extension)
    {
        throw new NotImplementedException();
    }

    public Task DeleteAppAsync(CommunityApp app)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Sends the stream as a single multipart form part named "file" that carries the given file
    /// name. Returns the response body as text, or an empty string on any failure, so an empty
    /// result is the only sign that the upload failed.
    /// </summary>
    public async Task<string> UploadDocument(int appId, int communityAppContentId, Stream stream, string fileName)
    {
        try
        {
            // Disposing the multipart content at the end of this scope also disposes the
            // StreamContent added to it, and with it the caller's stream, so the stream cannot be
            // read again afterwards.
            using var content = new MultipartFormDataContent();
            var streamContent = new StreamContent(stream);
            content.Add(streamContent, "file", fileName);
            var result = await _httpClient.PostAsync($"api/v1/community/{appId}/content/{communityAppContentId}/document", content);
            result.EnsureSuccessStatusCode();
            return await result.Content.ReadAsStringAsync();
        }
        catch (Exception)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Returns the server's copy of the new content when the body deserializes to one. A body
    /// holding the JSON literal null falls back to the object that was sent. An empty or non-JSON
    /// body throws and ends in the catch.
    /// </summary>
    public async Task<CommunityAppContent?> AddContent(int appId, CommunityAppContent content)
    {
        try
        {
            var result = await _httpClient.PostAsJsonAsync($"api/v1/community/{appId}/content", content);
            result.EnsureSuccessStatusCode();
            return await result.Content.ReadFromJsonAsync<CommunityAppContent?>() ?? content;
        }
        catch (Exception)
        {
            // Nothing was added, so there is no content to hand back.
            return null;
        }
    }

    public Task<bool> AppExists(int id)
    {
        throw new NotImplementedException();
    }

    public Task<bool> ValidSlug(string slug, string? ownerUserId, string? ownerCompanyId)
    {
        throw new NotImplementedException();
    }

    public Task<List<CommunityApp>> GetAppsAsync(string? ownerName)
    {
        throw new NotImplementedException();
    }

    public Task<List<CommunityApp>> FindAppsAsync(string? query, params CommunityAppState[]? appState)
    {
        throw new NotImplementedException();
    }

    public Task<List<CommunityApp>> FindAppsAsync(string? ownerName, string? query)
    {
        throw new NotImplementedException();
    }

    public Task<List<CommunityApp>> GetAppsAsync(params CommunityAppState[]? appState)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Removes one content item. Network errors and non-success statuses are both swallowed, so the
    /// caller gets no signal either way.
    /// </summary>
    public async Task DeleteContent(int appId, int communityAppContentId)
    {
        try
        {
            var result = await _httpClient.DeleteAsync($"api/v1/community/{appId}/content/{communityAppContentId}");
            result.EnsureSuccessStatusCode();
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Uses the same fallbacks as AddContent: the server's copy when there is one, the sent object
    /// for a JSON null body, and null on any failure. The content id in the route is taken from the
    /// content object itself.
    /// </summary>
    public async Task<CommunityAppContent?> UpdateContent(int appId, CommunityAppContent content)
    {
        try
        {
            var result = await _httpClient.PutAsJsonAsync($"api/v1/community/{appId}/content/{content.CommunityAppContentId}", content);
            result.EnsureSuccessStatusCode();
            return await result.Content.ReadFromJsonAsync<CommunityAppContent>() ?? content;
        }
        catch (Exception)
        {
            return null;
        }
    }

    public Task<CommunityApp> CreateAppAsync(string name, string logoUrl, List<string> appTags, string? companyId, string userId)
    {
        throw new NotImplementedException();
    }

    public Task<string?> RequestPublishedAsync(CommunityApp app, string userId)
    {
        throw new NotImplementedException();
    }
}
