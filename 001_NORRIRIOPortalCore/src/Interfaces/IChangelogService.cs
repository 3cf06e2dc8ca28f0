/*
 * Declares changelog retrieval. The SDK and Caliper API changelogs come back as nullable strings,
 * and the Tecton changelog comes back as a list of releases.
 */
using NORRIRIO.Portal.Core.Features.Changelog;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface IChangelogService
{
    Task<string?> GetSdkChangelogAsync();

    Task<List<TectonRelease>> GetTectonChangelogAsync();

    Task<string?> GetCaliperAPIChangelogAsync();
}
