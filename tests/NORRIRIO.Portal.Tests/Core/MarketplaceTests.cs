/*
 * Tests the marketplace catalog, the notification rules, app orders and small derived entity
 * properties. Catalog tests build apps and filters with the App and Filter helpers and read what
 * CatalogPartialModel derives from them. Rule tests resolve each IAppNotificationRule from the
 * AddNotificationRules registration, check it against CompleteApp, an app with every checked field
 * filled, and then blank chosen fields. Order tests follow the events an AppOrder collects as its
 * status or comment ids are set.
 */
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.Core.Entities.Marketplace;
using NORRIRIO.Portal.Core.Entities.Marketplace.Events;
using NORRIRIO.Portal.Core.Entities.SdkLog;
using NORRIRIO.Portal.Core.Entities.WebHooks;
using NORRIRIO.Portal.Core.Features.Marketplace;
using NORRIRIO.Portal.Core.Features.Marketplace.NotificationRules;
using NORRIRIO.Portal.Core.Features.Sdk;

namespace NORRIRIO.Portal.Tests.Core;

public class MarketplaceTests
{
    /// <summary>
    /// Defaults to a free, published app dated 1 January of year whose support lists only the
    /// Widget feature; the Tecton filter test relies on that.
    /// </summary>
    private static App App(string name, FinancialInstitutionCost cost = FinancialInstitutionCost.Free, AppState state = AppState.Published,
        AppIntegrationType[] types = null, string[] tags = null, int year = 2024, FeaturedApp featured = null) =>
        new()
        {
            Name = name, State = state, Pricing = new AppPricing { FinancialInstitutionCost = cost }, IntegrationTypes = types?.ToList(),
            Tags = tags?.ToList(), PublishedOn = new DateTime(year, 1, 1), FeaturedApp = featured,
            Support = new AppSupport { SupportedFeatures = [ExtensionFeature.Widget] },
        };

    /// <summary>
    /// Absent filter types and tags become empty lists, so a filter made with no arguments is the
    /// default one.
    /// </summary>
    private static Filter Filter(AppSortType sort = AppSortType.All, AppIntegrationType type = AppIntegrationType.All, string[] filterTypes = null, string[] tags = null) =>
        new() { SortType = sort, IntegrationType = type, FilterType = filterTypes?.ToList() ?? [], Tags = tags?.ToList() ?? [] };

    [Fact]
    public void The_catalog_lists_tags_splits_out_featured_apps_and_counts_the_rest()
    {
        var apps = new List<App>
        {
            App("Zeta", FinancialInstitutionCost.Paid, tags: ["Mobile"]),
            App("Alpha", tags: ["Lending", "Mobile"], featured: new FeaturedApp { EndOn = DateTime.UtcNow.AddDays(1) }),
            App("Mid", state: AppState.ComingSoon),
        };

        var catalog = new CatalogPartialModel(apps, Filter());

        // Tags are gathered from all apps, de-duplicated and sorted. Alpha, featured until
        // tomorrow with no start, moves to FeaturedApps, and the rest sort by name.
        Assert.Equal(["Lending", "Mobile"], catalog.Tags);
        Assert.Equal(["Alpha"], catalog.FeaturedApps.Select(a => a.Name));
        Assert.Equal(["Mid", "Zeta"], catalog.Apps.Select(a => a.Name));
        Assert.Equal((1, 1, 1), (catalog.GetCount(FilterType.Paid), catalog.GetCount(FilterType.Free), catalog.GetCount(FilterType.ComingSoon)));
        Assert.True(Filter().IsDefault());
        Assert.False(Filter(tags: ["Mobile"]).IsDefault());
    }

    [Fact]
    public void Catalog_filters_combine_and_sort_as_chosen()
    {
        List<App> Apps() =>
        [
            App("B", types: [AppIntegrationType.Marketplace], tags: ["Mobile", "Lending"], year: 2022),
            App("A", FinancialInstitutionCost.Paid, types: [AppIntegrationType.Marketplace], tags: ["Mobile"], year: 2023),
            App("C", types: [AppIntegrationType.Reseller], tags: ["Mobile"], year: 2025),
            App("D", year: 2021),
        ];

        // Published sort puts the newest first: 2025, 2023, 2022, 2021. Integration type sort puts
        // D, which has no types, first, then the Marketplace apps A and B, then the Reseller app
        // C.
        Assert.Equal(["C", "A", "B", "D"], new CatalogPartialModel(Apps(), Filter(AppSortType.Published)).Apps.Select(a => a.Name));
        Assert.Equal(["D", "A", "B", "C"], new CatalogPartialModel(Apps(), Filter(AppSortType.IntegrationType)).Apps.Select(a => a.Name));
        Assert.Equal(["A", "B"], new CatalogPartialModel(Apps(), Filter(type: AppIntegrationType.Marketplace)).Apps.Select(a => a.Name));
        // Filters combine. Marketplace keeps A and B, adding Free drops the paid A, and asking for
        // Free and Paid at once leaves nothing. Every listed tag must be present, so only B, with
        // Mobile and Lending, passes.
        Assert.Equal(["B"], new CatalogPartialModel(Apps(), Filter(type: AppIntegrationType.Marketplace, filterTypes: ["Free"])).Apps.Select(a => a.Name));
        Assert.Empty(new CatalogPartialModel(Apps(), Filter(filterTypes: ["Free", "Paid"])).Apps);
        Assert.Equal(["B"], new CatalogPartialModel(Apps(), Filter(tags: ["Mobile", "Lending"])).Apps.Select(a => a.Name));
        // No app supports the Tecton feature, since each has only Widget, so nothing is left.
        Assert.Empty(new CatalogPartialModel(Apps(), new Filter { FeatureType = AppExtensionFeatureType.Tecton, FilterType = [] }).Apps);
    }

    [Theory]
    [InlineData(null, null, true)]
    [InlineData(-1, null, true)]
    [InlineData(1, null, false)]
    [InlineData(null, -1, false)]
    public void An_app_is_featured_inside_its_window_whose_open_sides_are_unbounded(int? startDays, int? endDays, bool featured)
    {
        // A null day count leaves that side of the window open. A start one day ahead is not
        // featured yet, an end one day back is over, and a start one day back with no end is
        // featured.
        var app = new App { FeaturedApp = new FeaturedApp { StartOn = DateTime.UtcNow.AddDays(startDays ?? 0), EndOn = DateTime.UtcNow.AddDays(endDays ?? 0) } };
        if (startDays == null) app.FeaturedApp.StartOn = null;
        if (endDays == null) app.FeaturedApp.EndOn = null;

        Assert.Equal(featured, app.IsFeatured);
        // An app with no FeaturedApp is not featured.
        Assert.False(new App().IsFeatured);
    }

    /// <summary>
    /// Fills each field the rules check, so every registered rule passes on it.
    /// </summary>
    private static App CompleteApp() => new()
    {
        AppHeroBackgroundColor = "#003366", AppHeroTextTitle = "T", AppHeroTextSubTitle = "S", AppInstallNotificationEmail = "i@x",
        EndUserDescription = "d", IntegrationTypes = [AppIntegrationType.Marketplace], Features = [new AppFeature()],
        Marketing = new AppMarketing { Tags = ["t"], Screenshots = ["s"], AppVideoUrl = "v", Email = "m@x" },
        Support = new AppSupport { Email = "s@x", SalesContactEmail = "sales@x", DocumentationUrl = "d" },
        DueDiligence = new AppDueDiligence { Email = "dd@x", Documents = [new AppDocument()] },
        Pricing = new AppPricing { FinancialInstitutionCost = FinancialInstitutionCost.Paid },
        Training = new AppTraining { Email = "t@x" },
    };

    private static List<IAppNotificationRule> Rules() =>
        new ServiceCollection().AddNotificationRules().BuildServiceProvider().GetServices<IAppNotificationRule>().ToList();

    [Fact]
    public void All_sixteen_rules_are_registered_and_name_what_a_listing_lacks()
    {
        var rules = Rules();
        // There are sixteen distinct rule types, each with a template under
        // /AppNotificationRules/, and all of them pass the complete app.
        Assert.Equal(16, rules.Select(r => r.GetType()).Distinct().Count());
        Assert.All(rules, r => Assert.StartsWith("/AppNotificationRules/", r.HtmlTemplate));
        Assert.All(rules, r => Assert.True(r.Validate(CompleteApp())));

        var app = CompleteApp();
        app.Support.Email = null;
        app.Pricing.FinancialInstitutionCost = FinancialInstitutionCost.NotSet;
        app.AppHeroBackgroundColor = NORRIRIO.Portal.Core.Entities.Marketplace.App.DEFAULT_HERO_BACKGROUND_COLOR;
        // Setting the hero color back to the default counts as a missing hero image or color. The
        // three failures come out in the order the rules were resolved.
        Assert.Equal([typeof(MissingHeroImageOrColorRule), typeof(MissingSupportEmail), typeof(MissingFinancialInstitutionCost)],
            rules.Where(r => !r.Validate(app)).Select(r => r.GetType()));
    }

    [Fact]
    public void Documentation_rules_take_a_guide_or_an_email_and_accelerator_apps_skip_marketing()
    {
        var marketing = new MissingMarketingDocumentationAndEmail();
        var app = CompleteApp();
        // The marketing rule passes with an email or a guide and fails with neither, but
        // Accelerator apps pass regardless. A Reseller app passes the end-user description rule
        // with no description.
        Assert.True(marketing.Validate(app));
        app.Marketing.Email = null;
        Assert.False(marketing.Validate(app));
        app.Marketing.MarketingGuides = [new AppDocument()];
        Assert.True(marketing.Validate(app));
        app.Marketing.MarketingGuides = null;
        app.IntegrationTypes = [AppIntegrationType.Accelerator];
        Assert.True(marketing.Validate(app));
        Assert.True(new MissingEndUserDescription().Validate(new App { IntegrationTypes = [AppIntegrationType.Reseller] }));

        // A training block with no email and an empty document list fails.
        app.Training = new AppTraining { Documents = [] };
        Assert.False(new MissingTrainingDocumentationAndEmail().Validate(app));
    }

    [Fact]
    public void A_new_order_raises_created_and_each_status_change_raises_one_event()
    {
        var order = new AppOrder(new App(), new RequestAppModel { CompanyId = "C-1" });

        // A new order starts as Processing with one created event.
        Assert.Equal(AppOrderStatus.Processing, order.Status);
        Assert.IsType<AppOrderCreatedEvent>(Assert.Single(order.Events));

        // Setting the same status raises nothing, so the only new event is the change to
        // WaitingForConfiguration. That event names the old status as Current and the new one as
        // Proposed.
        order.Status = AppOrderStatus.Processing;
        order.Status = AppOrderStatus.WaitingForConfiguration;
        var changed = Assert.IsType<AppOrderStatusChangedEvent>(order.Events.Last());
        Assert.Equal((2, AppOrderStatus.Processing, AppOrderStatus.WaitingForConfiguration), (order.Events.Count, changed.Current, changed.Proposed));
        Assert.Same(order, changed.Entity);
    }

    [Fact]
    public void Comment_ids_move_the_order_on_through_configuration_navigation_and_deploy()
    {
        var order = new AppOrder(new App(), new RequestAppModel()) { Status = AppOrderStatus.WaitingForConfiguration };
        // A navigation id set before configuration leaves the status alone; the configuration id
        // then moves the order on to WaitingForDeploy.
        order.NavigationCommentId = "early";
        Assert.Equal(AppOrderStatus.WaitingForConfiguration, order.Status);

        order.ConfigurationCommentId = "10";
        Assert.Equal(AppOrderStatus.WaitingForDeploy, order.Status);

        var staged = new AppOrder(new App(), new RequestAppModel()) { StagingTicketId = "S-1", Status = AppOrderStatus.WaitingForStagingConfiguration };
        // An empty id does not count. The staged order ends with three status changes: the
        // initializer's and one for each of ids 11 and 12.
        staged.StagingConfigurationCommentId = "";
        Assert.Equal(AppOrderStatus.WaitingForStagingConfiguration, staged.Status);
        staged.StagingConfigurationCommentId = "11";
        staged.NavigationCommentId = "12";
        Assert.Equal(AppOrderStatus.WaitingForStagingDeploy, staged.Status);
        Assert.Equal(3, staged.Events.OfType<AppOrderStatusChangedEvent>().Count());

        // The parameterless constructor raises no events, even when a comment id is set.
        var loaded = new AppOrder { NavigationCommentId = "13" };
        Assert.Empty(loaded.Events);
    }

    [Fact]
    public void Entities_derive_button_text_states_expiry_headers_and_lazy_navigations()
    {
        // The button text is Join Waitlist for coming-soon apps and Request App otherwise, unless
        // AppRequestButtonText is set.
        Assert.Equal("Join Waitlist", new App { State = AppState.ComingSoon }.AppRequestDisplayName);
        Assert.Equal("Request App", new App().AppRequestDisplayName);
        Assert.Equal("Buy", new App { State = AppState.ComingSoon, AppRequestButtonText = "Buy" }.AppRequestDisplayName);
        // EarlyAdoption counts as published.
        Assert.True(new App { State = AppState.EarlyAdoption }.IsPublished);
        Assert.True(new App { State = AppState.Discontinued }.IsDiscontinued);

        // A log request whose Expire is a minute past is expired; a new one is not.
        Assert.True(new LogRequest { Expire = DateTime.Now.AddMinutes(-1) }.Expired());
        Assert.False(new LogRequest().Expired());

        // The header JSON maps each name to its list of values. With no response headers, the
        // parse gives an empty result.
        var hookEvent = new WebHookEvent { RequestHeaders = """{"X-Sig":["v0=abc"]}""" };
        Assert.Equal(["v0=abc"], hookEvent.ParseRequestHeaders()["X-Sig"]);
        Assert.Empty(hookEvent.ParseResponseHeaders());

        var loads = new List<string>();
        var company = new ApplicationCompany();
        // The loader passed in is called with the navigation name Company when Company is read.
        var user = new ApplicationUser((entity, navigation) => loads.Add(navigation)) { Company = company };
        Assert.Same(company, user.Company);
        Assert.Equal(["Company"], loads);
        // Without a loader, Company stays null. The name constructor lower-cases the email and
        // writes each name with a capital first letter and the rest in lower case.
        Assert.Null(new ApplicationUser("ANA@bank.example", "aNA", "silva").Company);
        Assert.Equal(("ana@bank.example", "Ana Silva"), (new ApplicationUser("ANA@bank.example", "aNA", "silva").Email, new ApplicationUser("a", "aNA", "silva").Name));
    }
}
