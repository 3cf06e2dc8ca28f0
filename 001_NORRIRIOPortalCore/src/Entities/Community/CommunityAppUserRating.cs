/*
 * Links a user to a community app with the integer rating that user gave.
 */
namespace NORRIRIO.Portal.Core.Entities.Community
{
    public class CommunityAppUserRating
    {
        public string UserId { get; set; }

        public int CommunityAppId { get; set; }

        public int Rating { get; set; }
    }
}
