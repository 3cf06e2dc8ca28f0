/*
 * Community app listing with tags, ordered content sections, user ratings and audit fields for
 * creation, last change and publishing. It is owned by either a user or a company through nullable
 * foreign keys. The unmapped properties derive an owner slug and display name from whichever owner
 * navigation is loaded, checking the company first. CalculatedRating is not stored, so it stays
 * null unless it is set after loading.
 */
using NORRIRIO.Portal.Core.Entities.Content;
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.Core.Features.Community;
using NORRIRIO.Portal.SharedKernel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace NORRIRIO.Portal.Core.Entities.Community
{
    public class CommunityApp : BaseEntity
    {
        public int CommunityAppId { get; set; }

        public string Name { get; set; }

        public string? AppLogoUrl { get; set; }

        public List<string> Tags { get; set; }

        /// <summary>
        /// A newly constructed app starts as Draft, so it is unpublished until its state is
        /// changed.
        /// </summary>
        public CommunityAppState AppState { get; set; } = CommunityAppState.Draft;

        public string? RequestInfoEmail { get; set; }

        public string? OwnerUserId { get; set; }
        [ForeignKey("OwnerUserId")]
        public virtual ApplicationUser OwnerUser { get; set; }

        public string? OwnerCompanyId { get; set; }
        [ForeignKey("OwnerCompanyId")]
        public virtual ApplicationCompany? OwnerCompany { get; set; }

        public string? Slug { get; set; }

        public List<CommunityAppContent> Content { get; set; }

        public string MoreDetailsContent {  get; set; }

        public List<CommunityAppUserRating> Ratings { get; set; }
        [NotMapped]
        public CommunityAppRating CalculatedRating { get; set; }

        public DateTime CreatedOn { get; set; }

        public string? CreatedByUserId { get; set; }
        [ForeignKey("CreatedByUserId")]
        public virtual ApplicationUser CreatedBy { get; set; }

        public DateTime LastModifiedOn { get; set; }

        public string? LastModifiedUserId { get; set; }
        [ForeignKey("LastModifiedUserId")]
        public virtual ApplicationUser LastModifiedBy { get; set; }

        public DateTime PublishedOn { get; set; }

        public string? PublishedByUserId { get; set; }
        [ForeignKey("PublishedByUserId")]
        public virtual ApplicationUser PublishedBy { get; set; }

        /// <summary>
        /// Checks only the key, so this can be true while the OwnerUser navigation is not loaded.
        /// </summary>
        [NotMapped]
        public bool IsOwnedByUser
        {
            get
            {
                return !string.IsNullOrEmpty(OwnerUserId);
            }
        }

        [NotMapped]
        public string OwnerSlug
        {
            get
            {
                // The company takes precedence: when both navigations are loaded, the company name
                // is returned unchanged, without lowercasing. When neither is loaded, the result
                // is null even if an owner ID is set.
                if (OwnerCompany != null)
                {
                    return OwnerCompany.Name;
                }
                else if (OwnerUser != null)
                {
                    // For example, first name "Ann" and last name "Roe" give "ann-roe".
                    return $"{OwnerUser.FirstName.ToLower()}-{OwnerUser.LastName.ToLower()}";
                }
                else
                {
                    return null;
                }
            }
        }

        [NotMapped]
        public string OwnerDisplayName
        {
            get
            {
                // Uses the same precedence as OwnerSlug: the company display name first, then the
                // user's Name, otherwise null.
                if (OwnerCompany != null)
                {
                    return OwnerCompany.DisplayName;
                }
                else if (OwnerUser != null)
                {
                    return OwnerUser.Name;
                }
                else
                {
                    return null;
                }
            }
        }
    }

    public enum CommunityAppState
    {
        Draft,
        Published,
        [Display(Name = "Publish Requested")]
        PublishRequested
    }
}
