/*
 * Registers the marketplace notification rules with dependency injection, each one under the
 * shared IAppNotificationRule service type. A consumer that resolves
 * IEnumerable<IAppNotificationRule> receives all sixteen, in registration order. Resolving a
 * single IAppNotificationRule yields only the last one registered,
 * MissingFinancialInstitutionCost. Each rule pairs a Validate check on an App, which returns true
 * when the app passes, with a template path.
 */
using Microsoft.Extensions.DependencyInjection;
using NORRIRIO.Portal.Core.Features.Marketplace.NotificationRules;

namespace NORRIRIO.Portal.Core.Features.Marketplace;

public static class NotificationExtensions
{
    /// <summary>
    /// Transient lifetime gives a fresh instance on every resolve. A new rule takes no part in
    /// resolution until it is added to this list.
    /// </summary>
    public static IServiceCollection AddNotificationRules(this IServiceCollection services)
    {
        services.AddTransient<IAppNotificationRule, MissingHeroImageOrColorRule>();
        services.AddTransient<IAppNotificationRule, MissingHeroTitleAndSubtitleRule>();
        services.AddTransient<IAppNotificationRule, MissingAppInstallNotificationEmail>();
        services.AddTransient<IAppNotificationRule, MissingAppMarketingTags>();
        services.AddTransient<IAppNotificationRule, MissingVideoOrImage>();
        services.AddTransient<IAppNotificationRule, MissingScreenshots>();
        services.AddTransient<IAppNotificationRule, MissingFeaturesAndBenefits>();
        services.AddTransient<IAppNotificationRule, MissingSupportEmail>();
        services.AddTransient<IAppNotificationRule, MissingSalesContact>();
        services.AddTransient<IAppNotificationRule, MissingSupportDocumentation>();
        services.AddTransient<IAppNotificationRule, MissingDueDiligence>();
        services.AddTransient<IAppNotificationRule, MissingDueDiligenceDocuments>();
        services.AddTransient<IAppNotificationRule, MissingTrainingDocumentationAndEmail>();
        services.AddTransient<IAppNotificationRule, MissingMarketingDocumentationAndEmail>();
        services.AddTransient<IAppNotificationRule, MissingEndUserDescription>();
        services.AddTransient<IAppNotificationRule, MissingFinancialInstitutionCost>();
        
        // Returning the collection lets this call be chained with other registrations.
        return services;
    }
}
