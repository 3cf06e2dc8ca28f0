/*
 * Color scheme preference: system, light or dark. System is the default value.
 */
namespace NORRIRIO.Portal.Core.Features.Identity
{
    public enum ColorScheme
    {
        System,
        Light,
        Dark
    }
}
