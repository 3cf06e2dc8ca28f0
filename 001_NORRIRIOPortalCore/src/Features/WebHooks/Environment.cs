namespace NORRIRIO.Portal.Core.Features.WebHooks;

/// <summary>
/// An environment an ordered app is installed into, as listed in a web hook payload.
/// </summary>
public class Environment
{
}
