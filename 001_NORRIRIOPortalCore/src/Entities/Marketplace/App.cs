/*
 * Describes a marketplace app, including its listing text, hero styling, lifecycle state, and
 * links to company, marketing, due diligence, pricing, training, deployment, versions and
 * featuring records. Hero colours and image start from constants, so a new app has usable styling
 * before any is set. Several properties are computed on read and are not mapped to storage: the
 * request button label and the featured, published and discontinued flags. Each of these is
 * derived from State, AppRequestButtonText or FeaturedApp at the moment it is read.
 */
using NORRIRIO.Portal.Core.Entities.Content;
using NORRIRIO.Portal.Core.Entities.Datacenter;
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.Core.Entities.OAuth;
using NORRIRIO.Portal.SharedKernel;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Entities.Marketplace
{
    public class App : BaseEntity
    {
        /// <summary>
        /// Initial value of AppHeroBackgroundUrl; as a data URI it is embedded inline, so the
        /// browser does not request a separate image.
        /// </summary>
        public const string DEFAULT_HERO_IMAGE = "data:image/gif;base64,R0lGODlhAQABAIAAAMLCwgAAACH5BAAAAAAALAAAAAABAAEAAAICRAEAOw==";
        /// <summary>
        /// Private, unlike the other two defaults, so it is reachable only through the
        /// AppHeroTextColor initializer.
        /// </summary>
        private const string DEFAULT_HERO_TEXT_COLOR = "#ffffff";
        public const string DEFAULT_HERO_BACKGROUND_COLOR = "#c1c2c1";

        /// <summary>
        /// Each new App starts with the default hero image and colours. Nothing here reapplies them
        /// if a caller later assigns null.
        /// </summary>
        public string AppHeroBackgroundUrl { get; set; } = DEFAULT_HERO_IMAGE;
        public string AppHeroBackgroundColor { get; set; } = DEFAULT_HERO_BACKGROUND_COLOR;
        public string AppHeroTextColor { get; set; } = DEFAULT_HERO_TEXT_COLOR;
        public int AppId { get; set; }
        public string Name { get; set; }
        public string Slug { get; set; }
        public string Description { get; set; }
        public string EndUserDescription { get; set; }
        public string CompanyId { get; set; }
        public virtual ApplicationCompany Company { get; set; }
        public string AppInstallNotificationEmail { get; set; }
        public AppState State { get; set; }
        public DateTime Created { get; set; }
        public DateTime LastModified { get; set; }
        public DateTime PublishedOn { get; set; }
        public List<AppIntegrationType> IntegrationTypes { get; set; }

        //module values
        public string AppLogoUrl { get; set; }
        public string AppFooterText { get; set; }
        public string AppHeroTextTitle { get; set; }
        public string AppHeroTextSubTitle { get; set; }
        public string AppRequestButtonText { get; set; }

        public AppMarketing Marketing { get; set; }
        public List<string> Tags { get; set; }
        public List<AppFeature> Features { get; set; }
        public AppSupport Support { get; set; }

        public AppDueDiligence DueDiligence { get; set; }
        public AppPricing Pricing { get; set; }
        public AppTraining Training { get; set; }

        /// <summary>
        /// Not stored; it falls back to a state-based label when no custom one is set. Example:
        /// AppRequestButtonText null with State ComingSoon gives "Join Waitlist", and any other
        /// state gives "Request App". A non-empty text such as "Try it" is returned unchanged in
        /// every state.
        /// </summary>
        [NotMapped]
        public string AppRequestDisplayName
        {
            get
            {
                if (string.IsNullOrEmpty(AppRequestButtonText))
                {
                    return State == AppState.ComingSoon ? "Join Waitlist" : "Request App";
                }
                else
                {
                    return AppRequestButtonText;
                }
                
            }
        }
        public AppReview AppReview { get; set; }

        public string SalesforceProductId { get; set; }
        public string CreatedByUserId { get; set; }
        public string LastModifiedUserId { get; set; }
        public ApplicationUser CreatedBy { get; set; }
        public ApplicationUser LastModifiedBy { get; set; }
        public AppInternalResources InternalResources { get; set; }
        public FeaturedApp FeaturedApp { get; set; }


        /// <summary>
        /// Compared in UTC; false with no FeaturedApp. A null StartOn or EndOn leaves that side of
        /// the featured window open.
        /// </summary>
        [NotMapped]
        public bool IsFeatured {
            get
            {
                return  FeaturedApp is not null && (FeaturedApp.StartOn is null || FeaturedApp.StartOn <= DateTime.UtcNow) && (FeaturedApp.EndOn is null || FeaturedApp.EndOn >= DateTime.UtcNow);
            }
        }
        /// <summary>
        /// EarlyAdoption counts as published alongside Published. Every other state, including
        /// ComingSoon and Discontinued, yields false.
        /// </summary>
        [NotMapped]
        public bool IsPublished {
            get
            {
                return this.State == AppState.Published || this.State == AppState.EarlyAdoption;
            }
        }
        [NotMapped]
        public bool IsDiscontinued {
            get
            {
                return this.State == AppState.Discontinued;
            }
        }

        /// <summary>
        /// Nullable, so an app may have no OAuth client template; OAuthClientTemplate is the
        /// matching navigation.
        /// </summary>
        public int? OAuthClientTemplateId { get; set; }
        public AppOAuthClientTemplate OAuthClientTemplate { get; set; }

        public AppDeploymentInformation DeploymentInformation { get; set; }
        public List<AppVersion> Versions { get; set; }

        public virtual ICollection<AppWaitOrder> AppWaitOrders { get; set; }

        public List<String> SearchTerms { get; set; }
        
    }
}
