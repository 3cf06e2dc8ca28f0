/*
 * Declares reads and writes of an app's end-user marketplace listing: the app record, overview,
 * logo, support info, screenshots, editions and features, each scoped by an environment. Most
 * members default the environment to Staging, so callers that omit it target that environment. The
 * get-or-create app, update-or-create app and update-or-create logo methods have no default, so
 * the caller must name the environment.
 */
using NORRIRIO.Portal.Core.Features.Marketplace.EndUser;
using NORRIRIO.Portal.Core.Entities.Marketplace;
using System.Threading.Tasks;
using System.Collections.Generic;
using NORRIRIO.Portal.Core.Entities.Datacenter;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface IMarketplaceApiService
{
    Task<EndUserApp> GetOrCreateAppAsync(App app, EnvironmentType environment);
    Task<AppOverview> GetAppOverviewData(App app, EnvironmentType environment = EnvironmentType.Staging);
    Task<Features.Marketplace.EndUser.Update.AppSupportInfoUpdate> GetAppSupportInfo(App app, EnvironmentType environment = EnvironmentType.Staging);
    Task<List<ImageUrlSet>> GetScreenshots(App app, EnvironmentType environment = EnvironmentType.Staging);
    Task<List<EndUserAppEdition>> GetAppEditions(App app, EnvironmentType environment = EnvironmentType.Staging);
    Task<List<EndUserAppFeature>> GetAppFeatures(App app, EnvironmentType environment = EnvironmentType.Staging);
    /// <summary>
    /// splashData and tagLine are passed as plain strings beside the app, unlike support info,
    /// which is sent as an update object.
    /// </summary>
    Task<AppOverview> UpdateOrCreateOverviewData(App app, string splashData, string tagLine, EnvironmentType environment = EnvironmentType.Staging);
    Task<EndUserApp> UpdateOrCreateAppAsync(App app, EnvironmentType environment);
    Task<AppOverview> UpdateOrCreateAppLogoAsync(App app, EnvironmentType environment);
    Task<Features.Marketplace.EndUser.Update.AppSupportInfoUpdate> UpdateOrCreateAppSupportInfo(App app, Features.Marketplace.EndUser.Update.AppSupportInfoUpdate update, EnvironmentType environment = EnvironmentType.Staging);
}
