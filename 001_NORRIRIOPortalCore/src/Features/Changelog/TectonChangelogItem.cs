namespace NORRIRIO.Portal.Core.Features.Changelog;

/// <summary>
/// One fix, feature or breaking change of a release.
/// </summary>
public class TectonChangelogItem
{
}
