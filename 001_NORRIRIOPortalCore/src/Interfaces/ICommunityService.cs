/*
 * Declares the lifecycle of community apps: creation for a user and company, listing and searching
 * by state, owner name or query, updates, ratings, publish requests, deletion, and the app's
 * assets, documents and content entries.
 */
using NORRIRIO.Portal.Core.Entities.Community;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface ICommunityService
{
    Task<CommunityApp> CreateAppAsync(string name, string logoUrl, List<string> appTags, string companyId, string userId);
    /// <summary>
    /// The params array lets callers pass any number of states, including none.
    /// </summary>
    Task<List<CommunityApp>> GetAppsAsync(params CommunityAppState[] states);
    Task<List<CommunityApp>> GetAppsAsync(string ownerName);
    Task<List<CommunityApp>> FindAppsAsync(string query, params CommunityAppState[] states);
    Task<List<CommunityApp>> FindAppsAsync(string ownerName, string query);
    Task<List<CommunityApp>> GetOwnedAppsAsync(string userId, string companyId, string query);
    Task<CommunityApp?> FindAsync(string ownerName, string appSlug, string userId);
    Task<CommunityApp?> GetAppAsync(int id);
    Task<bool> AppExists(int id);
    Task CreateExampleApp(string userId);
    Task<CommunityApp> UpdateAppAsync(CommunityApp app, string userId);
    /// <summary>
    /// A slug is judged valid or not against a given owning user and company.
    /// </summary>
    Task<bool> ValidSlug(string slug, string ownerUserId, string ownerCompanyId);
    Task DeleteAppAsync(CommunityApp app);
    Task RateCommunityApp(int appId, int rating, string userId, string companyId);
    Task<string> RequestPublishedAsync(CommunityApp app, string userId);
    /// <summary>
    /// UploadAsset takes a raw stream plus a file extension. UploadDocument instead takes an
    /// explicit file name and ties the file to one content entry of an app; both return a string.
    /// </summary>
    Task<string> UploadAsset(CommunityApp app, Stream stream, string extension);
    Task<string> UploadDocument(int appId, int communityAppContentId, Stream stream, string fileName);
    Task<CommunityAppContent?> AddContent(int appId, CommunityAppContent content);
    Task DeleteContent(int appId, int communityAppContentId);
    Task<CommunityAppContent?> UpdateContent(int appId, CommunityAppContent content);
}
