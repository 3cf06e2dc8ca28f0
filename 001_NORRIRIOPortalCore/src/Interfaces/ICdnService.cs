/*
 * Declares CDN file storage: listing, optionally by prefix, reading as a stream, writing text or a
 * stream, deleting, and the base URL.
 */
namespace NORRIRIO.Portal.Core.Interfaces;

public interface ICdnService
{
    Task<List<string>> ListAsync();
    Task<List<string>> ListAsync(string prefix);
    Task DeleteAsync(string fileName);
    Task<Stream> ReadAsync(string fileName);
    Task WriteAsync(string fileName, string text);
    Task WriteAsync(string fileName, Stream stream);
    string CdnBaseUrl { get; }
}
