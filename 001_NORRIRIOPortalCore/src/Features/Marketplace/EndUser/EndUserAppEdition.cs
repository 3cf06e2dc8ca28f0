namespace NORRIRIO.Portal.Core.Features.Marketplace.EndUser;

/// <summary>
/// An edition of an app as the end-user marketplace lists it.
/// </summary>
public class EndUserAppEdition
{
}
