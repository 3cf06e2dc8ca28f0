namespace NORRIRIO.Portal.Core.Interfaces;

/// <summary>
/// Marketplace calls made from the browser.
/// </summary>
public interface IMarketplaceClientService
{
    /// <summary>
    /// Uploads a screenshot of an app's end-user listing and returns its URL.
    /// </summary>
    Task<string> UploadScreenshot(string appSlug, Stream stream, string fileName);
}
