namespace NORRIRIO.Portal.Core.Features.Marketplace.EndUser;

/// <summary>
/// A feature of an app as the end-user marketplace lists it.
/// </summary>
public class EndUserAppFeature
{
}
