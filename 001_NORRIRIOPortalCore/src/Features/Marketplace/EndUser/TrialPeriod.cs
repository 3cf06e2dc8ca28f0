namespace NORRIRIO.Portal.Core.Features.Marketplace.EndUser;

/// <summary>
/// The free trial an app's pricing offers.
/// </summary>
public class TrialPeriod
{
}
