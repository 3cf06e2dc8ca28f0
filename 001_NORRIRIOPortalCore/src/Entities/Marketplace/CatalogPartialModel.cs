/*
 * Builds the catalog view from a list of apps and a user's filter. The constructor first collects
 * the sorted distinct tags of every app passed in. It then filters, sorts and splits the list in
 * place. As a result, Tags reflects all apps, while Apps, the counts and FeaturedApps reflect the
 * filter. Featured apps are moved out of Apps, so the counts exclude them.
 */
using NORRIRIO.Portal.Core.Features.Marketplace;
using NORRIRIO.Portal.Core.Features.Sdk;

namespace NORRIRIO.Portal.Core.Entities.Marketplace;

public class CatalogPartialModel
{
    /// <summary>
    /// Apps starts as the caller's own list, so removals made before sorting replaces it with a new
    /// list also change the caller's list.
    /// </summary>
    public CatalogPartialModel(List<App> apps, Filter filter)
    {
        Apps = apps;
        Filter = filter;
        Tags = BuildTags(apps);
        FilterApps();
    }

    public List<App> Apps { get; set; }
    public List<App> FeaturedApps { get; set; }
    public List<string> Tags { get; }
    public Filter Filter { get; set; }

    /// <summary>
    /// Each app needs a non-null Pricing here and in the free and paid filters.
    /// </summary>
    public int PaidCount => Apps.Count(a => a.Pricing.FinancialInstitutionCost == FinancialInstitutionCost.Paid);
    public int FreeCount => Apps.Count(a => a.Pricing.FinancialInstitutionCost == FinancialInstitutionCost.Free);
    public int ComingSoonCount => Apps.Count(x => x.State == AppState.ComingSoon);

    /// <summary>
    /// Filter types that have no count of their own return 0.
    /// </summary>
    public int GetCount(FilterType filterType)
    {
        return filterType switch
        {
            FilterType.Paid => PaidCount,
            FilterType.Free => FreeCount,
            FilterType.ComingSoon => ComingSoonCount,
            _ => 0
        };
    }

    /// <summary>
    /// Returns each distinct tag once, sorted, and skips apps with no tag list. Example: tags [b,
    /// a] and [a] give [a, b].
    /// </summary>
    private static List<string> BuildTags(List<App> apps)
    {
        if (apps == null)
        {
            return new List<string>();
        }

        var tags = new List<string>();
        foreach (var app in apps)
        {
            if (app.Tags != null)
            {
                foreach (var tag in app.Tags)
                {
                    if (!tags.Contains(tag))
                    {
                        tags.Add(tag);
                    }
                }
            }
        }

        return tags.OrderBy(t => t).ToList();
    }

    private void FilterApps()
    {
        // All keeps every integration type. Any other value removes apps that lack the selected
        // type or have no type list.
        if (Filter.IntegrationType != AppIntegrationType.All)
        {
            Apps.RemoveAll(a => !(a.IntegrationTypes?.Contains(Filter.IntegrationType) ?? false));
        }

        var extensionFeatureType = FeatureTypeToExtensionFeature(Filter.FeatureType);
        if (extensionFeatureType != null)
        {
            Apps.RemoveAll(a => !(a.Support?.SupportedFeatures?.Contains(extensionFeatureType.Value) ?? false));
        }

        // The default "Sort By" (All) sorts the same as Name here.
        if (Filter.SortType == AppSortType.All || Filter.SortType == AppSortType.Name)
        {
            Apps = Apps.OrderBy(a => a.Name).ToList();
        }
        else if (Filter.SortType == AppSortType.IntegrationType)
        {
            // Apps with no integration list sort first; ties fall back to name.
            Apps = Apps.OrderBy(a => a.IntegrationTypes?.FirstOrDefault()).ThenBy(a => a.Name).ToList();
        }
        else if (Filter.SortType == AppSortType.Published)
        {
            // Newest first; ties sort by name in reverse order.
            Apps = Apps.OrderByDescending(a => a.PublishedOn).ThenByDescending(a => a.Name).ToList();
        }

        // FilterType must be non-null. The selected filter types combine as AND, so choosing both
        // Free and Paid leaves no app, since each app has only one cost value.
        if (Filter.FilterType.Contains(FilterType.ComingSoon.ToString()))
        {
            Apps.RemoveAll(a => !a.State.Equals(AppState.ComingSoon));
        }

        if (Filter.FilterType.Contains(FilterType.Free.ToString()))
        {
            Apps.RemoveAll(a => !a.Pricing.FinancialInstitutionCost.Equals(FinancialInstitutionCost.Free));
        }

        if (Filter.FilterType.Contains(FilterType.Paid.ToString()))
        {
            Apps.RemoveAll(a => !a.Pricing.FinancialInstitutionCost.Equals(FinancialInstitutionCost.Paid));
        }

        var filterTags = new List<string>();
        if (Filter.Tags != null)
        {
            filterTags = Filter.Tags.Where(a => a != null).Distinct().ToList();
            if (filterTags.Any())
            {
                // An app must carry every requested tag, not just one; null and repeated entries in
                // the filter are ignored.
                Apps.RemoveAll(a => a.Tags == null || a.Tags.Intersect(filterTags).Count() != filterTags.Count);
            }
        }

        // Featured apps leave Apps in their sorted order.
        var featured = Apps.Where(a => a.IsFeatured).ToList();
        Apps.RemoveAll(a => a.IsFeatured);

        FeaturedApps = featured ?? new List<App>();
    }

    /// <summary>
    /// All and any unmapped value return null, which skips feature filtering.
    /// </summary>
    private static ExtensionFeature? FeatureTypeToExtensionFeature(AppExtensionFeatureType featureType)
    {
        return featureType switch
        {
            AppExtensionFeatureType.All => null,
            AppExtensionFeatureType.ComposableDashboard => ExtensionFeature.ComposableDashboard,
            AppExtensionFeatureType.Widget => ExtensionFeature.Widget,
            AppExtensionFeatureType.SSOIframe => ExtensionFeature.SSOIframe,
            AppExtensionFeatureType.SSONewTab => ExtensionFeature.SSONewTab,
            AppExtensionFeatureType.SSOEmbedded => ExtensionFeature.SSOEmbedded,
            AppExtensionFeatureType.Tecton => ExtensionFeature.Tecton,
            AppExtensionFeatureType.UUXPayload => ExtensionFeature.UUXPayload,
            AppExtensionFeatureType.Adapter => ExtensionFeature.Adapter,
            _ => null
        };
    }
}
