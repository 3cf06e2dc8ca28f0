/*
 * Pairs a community app id with a rating and a count, built either empty through setters or all at
 * once by the three-argument constructor.
 */
namespace NORRIRIO.Portal.Core.Features.Community;

public class CommunityAppRating
{
    public CommunityAppRating() { }

    public CommunityAppRating(int communityAppId, double rating, int count)
    {
        CommunityAppId = communityAppId;
        Rating = rating;
        Count = count;
    }

    public int CommunityAppId { get; set; }
    public double Rating { get; set; }
    public int Count { get; set; }
}
