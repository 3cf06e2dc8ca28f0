namespace NORRIRIO.Portal.Core.Features.Community;

/// <summary>
/// A user's rating of a community app, from 1 to 5 stars.
/// </summary>
public record CommunityUserRatingRequest(int Rating);
