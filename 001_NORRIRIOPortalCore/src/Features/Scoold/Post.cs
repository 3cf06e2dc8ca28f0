namespace NORRIRIO.Portal.Core.Features.Scoold;

/// <summary>
/// A question-and-answer post, as cached from the forum.
/// </summary>
public class Post
{
}
