/*
 * Builds a star-rating widget by writing a Blazor render tree by hand, using the inherited
 * AppRating, UserRating, UserAllowedToRate and HandleRating members. It has three parts: a span
 * with the average rating to one decimal place, a group of five radio inputs with star labels, and
 * a badge with the number of ratings. Clicking a star passes that star's number to HandleRating.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using NORRIRIO.Portal.Core;
namespace NORRIRIO.Portal.Web.Wasm.Components
{
    public class CommunityRating : CommunityRatingCompontent
    {
        /// <summary>
        /// CSS isolation attribute, added to every element and label so that scoped styles match
        /// them.
        /// </summary>
        private const string Scope = "b-up21hlnntf";

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // F1 rounds to one decimal place, so an average of 3.67 shows as "3.7".
            string averageText = string.Format("{0:F1}", AppRating.Rating);

            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "grid");
            builder.AddAttribute(2, Scope);

            builder.OpenElement(3, "span");
            builder.AddAttribute(4, "class", " g-col-4 community-rating align-middle");
            builder.AddAttribute(5, "data-bs-toggle", "tooltip");
            builder.AddAttribute(6, "data-bs-title", averageText + " out of 5");
            builder.AddAttribute(7, Scope);
            builder.AddContent(8, averageText);
            builder.CloseElement();
            builder.AddMarkupContent(9, "\r\n\r\n    ");

            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "g-col-4 community-rating ");
            builder.AddAttribute(12, Scope);
            // The loop emits stars from 5 down to 1, reusing sequence numbers 13 to 22 on each
            // pass.
            for (int stars = 5; stars >= 1; stars--)
            {
                // Copying into a per-iteration local gives each click lambda its own star number;
                // capturing stars would leave every callback seeing 0 once the loop ends.
                int value = stars;
                string id = value.ToString();

                builder.OpenElement(13, "input");
                builder.AddAttribute(14, "type", "radio");
                builder.AddAttribute(15, "name", "rating");
                builder.AddAttribute(16, "value", id);
                builder.AddAttribute(17, "id", id);
                builder.AddAttribute(18, "disabled", !UserAllowedToRate);
                // With no user rating this compares against 0, so no star is checked.
                builder.AddAttribute(19, "checked", UserRating.GetValueOrDefault() == value);
                builder.AddAttribute(20, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleRating(value)));
                builder.AddAttribute(21, Scope);
                builder.CloseElement();

                // Only the last label, for star 1, gets no trailing whitespace.
                string spacing = value > 1 ? "\r\n        " : string.Empty;
                builder.AddMarkupContent(22, "<label for=\"" + id + "\" " + Scope + ">☆</label>" + spacing);
            }
            builder.CloseElement();

            // The badge switches to bg-primary once the user has rated.
            string badgeClass = !UserRating.HasValue ? "text-bg-info-subtle" : "bg-primary";
            builder.OpenElement(23, "span");
            builder.AddAttribute(24, "class", "g-col-4 badge " + badgeClass);
            builder.AddAttribute(25, "data-bs-toggle", "tooltip");
            builder.AddAttribute(26, "data-bs-title", AppRating.Count.ToString() + " people have rated this product.");
            builder.AddAttribute(27, Scope);
            builder.AddContent(28, AppRating.Count);
            builder.CloseElement();

            builder.CloseElement();
        }
    }
    
}
