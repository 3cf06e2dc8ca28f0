/*
 * Renders a card with a table of API usage entries, one row per item in the inherited Usages
 * sequence, or a spinner while the inherited Loading flag is true. Each row shows the entry's
 * name, its throttle rate and burst limits, the quota used against its limit, and a progress bar
 * for the quota. Missing throttles and quotas show as unlimited. An empty sequence adds a notice
 * row, and a footnote row explaining the burst column is always appended.
 */
using System;
using System.Linq;
using System.Net.Http;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using NORRIRIO.Portal.Core.Entities;
using NORRIRIO.Portal.Core.Entities.Datacenter;
using NORRIRIO.Portal.Core.Features.AWS.ApiGateway;

namespace NORRIRIO.Portal.Web.Wasm.Components
{
    /// <summary>
    /// StreamRendering lets a page rendered statically on the server send its first output, with
    /// the spinner, before asynchronous loading finishes, and then stream the table in its place.
    /// </summary>
    [StreamRendering(true)]
    public class CaliperAPIWidget : CaliperAPIWidgetCompontent
    {
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
// The integer first argument of every builder call is a fixed sequence number that the renderer
// uses to match frames between renders. Keep each one constant for its source position and never
// compute it at runtime, or diffing will pair up the wrong elements.
__builder.OpenElement(0, "div");
__builder.AddAttribute(1, "class", "card");
__builder.AddAttribute(2, "b-kmwhq9jwds");
__builder.AddMarkupContent(3, "<div class=\"card-header\" b-kmwhq9jwds><h4 class=\"card-header-title\" b-kmwhq9jwds>\r\n            Caliper API Usage\r\n        </h4></div>\r\n\r\n    ");
__builder.OpenElement(4, "div");
__builder.AddAttribute(5, "class", "table-responsive");
__builder.AddAttribute(6, "b-kmwhq9jwds");

// While Loading is true only the spinner is emitted, so Usages is not enumerated until loading
// ends.
if (Loading)
        {

__builder.AddMarkupContent(7, "<div class=\"d-flex justify-content-center\" b-kmwhq9jwds><div class=\"spinner-border m-5 text-secondary\" role=\"status\" b-kmwhq9jwds><span class=\"visually-hidden\" b-kmwhq9jwds>Loading...</span></div></div>");
}
        else
        {

__builder.OpenElement(8, "table");
__builder.AddAttribute(9, "class", "table table-sm table-nowrap card-table");
__builder.AddAttribute(10, "b-kmwhq9jwds");
__builder.AddMarkupContent(11, "<thead b-kmwhq9jwds><tr b-kmwhq9jwds><th b-kmwhq9jwds>\r\n                            Name\r\n                        </th>\r\n                        <th b-kmwhq9jwds>\r\n                            Request Rate\r\n                        </th>\r\n                        <th b-kmwhq9jwds>\r\n                            Burst *\r\n                        </th>\r\n                        <th b-kmwhq9jwds>\r\n                            Quota\r\n                        </th>\r\n                        <th b-kmwhq9jwds></th></tr></thead>\r\n                ");
__builder.OpenElement(12, "tbody");
__builder.AddAttribute(13, "b-kmwhq9jwds");

// Usages is enumerated here and again by Count() after the loop, so a lazily evaluated sequence is
// evaluated twice per render.
foreach (var usage in Usages)
                {

__builder.OpenElement(14, "tr");
__builder.AddAttribute(15, "b-kmwhq9jwds");
__builder.OpenElement(16, "td");
__builder.AddAttribute(17, "class", "caliper-api-usage-name");
// The name also goes into the title attribute, so the full text appears as a tooltip on hover.
__builder.AddAttribute(18, "title", usage.Name);
__builder.AddAttribute(19, "b-kmwhq9jwds");

__builder.AddContent(20, usage.Name);

__builder.CloseElement();
__builder.AddMarkupContent(21, "\r\n                            ");
__builder.OpenElement(22, "td");
__builder.AddAttribute(23, "b-kmwhq9jwds");

// A missing throttle shows unlimited in the rate column. The burst column below then renders
// empty, because its null-conditional read yields null.
if (usage.Throttle == null)
                                {

__builder.AddMarkupContent(24, "<span b-kmwhq9jwds>unlimited</span>");
}
                                else
                                {

__builder.OpenElement(25, "span");
__builder.AddAttribute(26, "b-kmwhq9jwds");

__builder.AddContent(27, usage.Throttle?.RateLimit);

__builder.AddContent(28, " per second");
__builder.CloseElement();

}

__builder.CloseElement();
__builder.AddMarkupContent(29, "\r\n                            ");
__builder.OpenElement(30, "td");
__builder.AddAttribute(31, "b-kmwhq9jwds");

__builder.AddContent(32, usage.Throttle?.BurstLimit);

__builder.CloseElement();
__builder.AddMarkupContent(33, "\r\n                            ");
__builder.OpenElement(34, "td");
__builder.AddAttribute(35, "b-kmwhq9jwds");

if (usage.Quota == null)
                                {

__builder.AddMarkupContent(36, "<span b-kmwhq9jwds>unlimited</span>");
}
                                else
                                {

__builder.OpenElement(37, "span");
__builder.AddAttribute(38, "b-kmwhq9jwds");

// The used amount is Limit minus Remaining, formatted with N0 using the current culture's group
// separators and no decimals. For example, Limit 10000 and Remaining 2500 display as 7,500 of
// 10,000.
__builder.AddContent(39, (usage.Quota.Limit - usage.Quota.Remaining).ToString("N0"));

__builder.AddMarkupContent(40, "\r\n                                       of ");
__builder.AddContent(41, usage.Quota.Limit.ToString("N0"));

__builder.AddContent(42, " per ");
// Period is lowercased for display. A null Period renders nothing after the word per.
__builder.AddContent(43, usage.Quota.Period?.ToLower());

__builder.CloseElement();

}

__builder.CloseElement();
__builder.AddMarkupContent(44, "\r\n                            ");
__builder.OpenElement(45, "td");
__builder.AddAttribute(46, "style", "min-width: 150px;");
__builder.AddAttribute(47, "b-kmwhq9jwds");

// The progress bar and percentage appear only for entries with a quota; otherwise this cell stays
// empty.
if (usage.Quota != null)
                                {

__builder.OpenElement(48, "div");
__builder.AddAttribute(49, "class", "row align-items-center g-0");
__builder.AddAttribute(50, "b-kmwhq9jwds");
__builder.OpenElement(51, "div");
__builder.AddAttribute(52, "class", "col");
__builder.AddAttribute(53, "b-kmwhq9jwds");
__builder.OpenElement(54, "div");
__builder.AddAttribute(55, "class", "progress progress-sm");
__builder.AddAttribute(56, "style", "width: 100%; position: initial;");
__builder.AddAttribute(57, "b-kmwhq9jwds");
__builder.OpenElement(58, "div");
__builder.AddAttribute(59, "class", "progress-bar");
// The bar width is the absolute value of PercentageRemaining times 100, so 0.25 yields width 25%.
// The bar follows PercentageRemaining, while the quota column shows the used amount.
__builder.AddAttribute(60, "style", "width: " + (
Math.Abs(usage.Quota.PercentageRemaining * 100)
) + "%;");
__builder.AddAttribute(61, "role", "progressbar");
__builder.AddAttribute(62, "b-kmwhq9jwds");
__builder.CloseElement();
__builder.CloseElement();
__builder.CloseElement();
__builder.AddMarkupContent(63, "\r\n                                        ");
__builder.OpenElement(64, "div");
__builder.AddAttribute(65, "class", "col-auto");
__builder.AddAttribute(66, "b-kmwhq9jwds");
__builder.OpenElement(67, "span");
__builder.AddAttribute(68, "class", "ms-2");
__builder.AddAttribute(69, "b-kmwhq9jwds");

// P2 multiplies by 100 and formats with two decimals in the current culture, so 0.25 displays as
// 25.00 followed by the culture's percent sign and spacing.
__builder.AddContent(70, usage.Quota?.PercentageRemaining.ToString("P2"));

__builder.CloseElement();
__builder.CloseElement();
__builder.CloseElement();

}

__builder.CloseElement();
__builder.CloseElement();

}

                        // This is checked after the loop, so the notice row appears only when the
                        // loop emitted no data rows.
                        if (Usages.Count() == 0)
                        {

__builder.AddMarkupContent(71, "<tr b-kmwhq9jwds><td colspan=\"5\" b-kmwhq9jwds>\r\n                                No API usage data is available.\r\n                            </td></tr>");
}

// The footnote row is appended whatever the number of rows. Its colspan of 5 matches the five
// header columns.
__builder.AddMarkupContent(72, "<tr b-kmwhq9jwds><td colspan=\"5\" b-kmwhq9jwds><div class=\"text-muted\" style=\"white-space: normal;\" b-kmwhq9jwds>\r\n                                * The burst limit represents the target maximum number of concurrent request submissions that Caliper API\r\n                                will fulfill before returning `429 Too Many Requests` error responses.\r\n                            </div></td></tr>");
__builder.CloseElement();
__builder.CloseElement();

        }

__builder.CloseElement();
__builder.CloseElement();
        }
    }
}
