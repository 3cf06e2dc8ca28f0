/*
 * Kinds of datacenter environment. Production is 0, so it is the default value.
 */
namespace NORRIRIO.Portal.Core.Entities.Datacenter
{
    public enum EnvironmentType
    {
        Production,
        Staging,
        Development
    }
}
