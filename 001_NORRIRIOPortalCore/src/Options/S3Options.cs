/*
 * Holds the CDN base URL and the names of the CDN, internal and SFTP buckets.
 */
namespace NORRIRIO.Portal.Core.Options
{
    public class S3Options
    {
        public string CdnBaseUrl { get; set; }
        public string CdnBucket { get; set; }
        public string InternalBucket { get; set; }
        public string SftpBucket { get; set; }
    }
}
