/*
 * Holds one file for a notification: its name, content type and raw bytes, set once in the
 * constructor and exposed through get-only properties.
 */
namespace NORRIRIO.Portal.Core.Features.Notifications
{
    public class Attachment
    {
        public Attachment(string fileName, string contentType, byte[] data)
        {
            FileName = fileName;
            ContentType = contentType;
            Data = data;
        }

        public string FileName { get; }
        public string ContentType { get; }
        public byte[] Data { get; }
    }
}
