/*
 * Catalog search options; CatalogPartialModel applies them to a list of apps.
 */
namespace NORRIRIO.Portal.Core.Entities.Marketplace;

public class Filter
{
    public string Query { get; set; }
    public AppSortType SortType { get; set; }
    public List<string> FilterType { get; set; }
    public AppIntegrationType IntegrationType { get; set; }
    public AppExtensionFeatureType FeatureType { get; set; }
    public List<string> Tags { get; set; }

    /// <summary>
    /// Compares the enums against a fresh Filter's defaults. FilterType and Tags must be non-null,
    /// and a null or empty Query counts as default.
    /// </summary>
    public bool IsDefault()
    {
        var defaultFilter = new Filter();
        return IntegrationType == defaultFilter.IntegrationType &&
               FeatureType == defaultFilter.FeatureType &&
               SortType == defaultFilter.SortType &&
               !FilterType.Any() &&
               string.IsNullOrEmpty(Query) &&
               !Tags.Any();
    }
}
