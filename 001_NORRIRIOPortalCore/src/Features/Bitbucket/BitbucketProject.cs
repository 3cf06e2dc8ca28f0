namespace NORRIRIO.Portal.Core.Features.Bitbucket;

/// <summary>
/// Project as returned by the service.
/// </summary>
public class BitbucketProject
{
}
