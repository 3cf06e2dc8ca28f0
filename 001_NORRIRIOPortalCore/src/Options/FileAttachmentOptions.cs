/*
 * Upload limits: maximum file size and allowed file extensions.
 */
namespace NORRIRIO.Portal.Core.Options
{
    public class FileAttachmentOptions
    {
        public long FileSizeLimit { get; set; }

        public string[] PermittedExtensions { get; set; }
    }
}
