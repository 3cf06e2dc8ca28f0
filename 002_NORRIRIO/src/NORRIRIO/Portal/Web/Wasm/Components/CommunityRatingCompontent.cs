using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using NORRIRIO.Portal.Core.Features.Community;
using NORRIRIO.Portal.Core.Interfaces;

namespace NORRIRIO.Portal.Web.Wasm.Components
{
    /// <summary>
    /// Component for displaying and managing community app ratings.
    /// </summary>
    public class CommunityRatingCompontent : ComponentBase
    {
        /// <summary>
        /// Gets or sets a value indicating whether the user is allowed to rate.
        /// </summary>
        [Parameter]
        public bool UserAllowedToRate { get; set; } = true;

        /// <summary>
        /// Gets or sets the application ID.
        /// </summary>
        [Parameter]
        public int AppId { get; set; }

        /// <summary>
        /// Gets or sets the user's current rating.
        /// </summary>
        [Parameter]
        public int? UserRating { get; set; }

        /// <summary>
        /// Gets or sets the overall app rating.
        /// </summary>
        [Parameter]
        public CommunityAppRating? AppRating { get; set; }

        /// <summary>
        /// Gets or sets the community service.
        /// </summary>
        [Inject]
        public ICommunityService? CommunityService { get; set; }

        /// <inheritdoc/>
        protected override void OnParametersSet()
        {
            // Gives an unrated app a zero rating with zero votes before it renders, so the average
            // shows and HandleRating can do its averaging arithmetic.
            AppRating ??= new CommunityAppRating(AppId, 0.0, 0);
        }

        /// <summary>
        /// Handles user rating submission.
        /// </summary>
        /// <param name="rating">The rating value.</param>
        public async Task HandleRating(int rating)
        {
            if (!UserAllowedToRate) 
                return;
            
            // Recovers the sum of all votes from the average, e.g. 4.0 over 3 votes gives 12.
            var currentTotalRating = AppRating.Rating * AppRating.Count;

            // If completely new rating 
            if (UserRating == null)
            {
                AppRating.Count = AppRating.Count + 1;
                // A first vote raises the count, e.g. (12 + 5) / 4 = 4.25.
                AppRating.Rating = (currentTotalRating + rating) / AppRating.Count;
            }
            else
            { 
                // A changed vote swaps the old value for the new one without changing the count,
                // e.g. (12 - 3 + 5) / 3 = 4.67.
                AppRating.Rating = (((currentTotalRating - UserRating) + rating) / AppRating.Count).Value;
                 
            }

            UserRating = rating;

            // The local average is updated before the call, and it is not rolled back if the
            // request fails.
            await CommunityService.RateCommunityApp(AppId, rating, "", "");
        }
    }
}
