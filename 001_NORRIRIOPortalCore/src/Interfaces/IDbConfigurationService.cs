/*
 * Declares writing a keyed configuration value of any type and reloading configuration.
 */
namespace NORRIRIO.Portal.Core.Interfaces;

public interface IDbConfigurationService
{
    Task AddOrUpdate<T>(string key, T config);
    void Reload();
}
