/*
 * One section of a community app's content: an optional title and text, an attached document, and
 * an Order value that positions it among its siblings.
 */
using NORRIRIO.Portal.Core.Entities.Content;

namespace NORRIRIO.Portal.Core.Entities.Community
{
    public class CommunityAppContent
    {
        public int CommunityAppContentId { get; set; }

        public int Order {  get; set; }

        public string? Title { get; set; }

        public string? Content { get; set; }

        public Document Document { get; set; }
    }
}
