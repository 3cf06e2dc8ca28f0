/*
 * Declares object storage access addressed by bucket name and key. It covers delete, listing by an
 * optional prefix, reading as a Stream or a string, and writing from a Stream or a string.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace NORRIRIO.Portal.Core.Interfaces
{
    public interface IS3Service
    {
        Task DeleteAsync(string bucketName, string key, CancellationToken cancellationToken = default);
        /// <summary>
        /// Listing is the only member without a CancellationToken. prefix defaults to null.
        /// </summary>
        Task<List<string>> ListAsync(string bucketName, string prefix = null);
        Task<Stream> OpenReadAsync(string bucketName, string key, CancellationToken cancellationToken = default);
        Task<string> ReadStringAsync(string bucketName, string key, CancellationToken cancellationToken = default);
        Task WriteAsync(string bucketName, string key, Stream stream, CancellationToken cancellationToken = default);
        Task WriteStringAsync(string bucketName, string key, string text, CancellationToken cancellationToken = default);
    }
}
