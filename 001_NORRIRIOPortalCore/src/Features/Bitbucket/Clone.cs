namespace NORRIRIO.Portal.Core.Features.Bitbucket;

/// <summary>
/// A clone link of a repository, one per protocol.
/// </summary>
public class Clone
{
}
