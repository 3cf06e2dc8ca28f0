using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Logging;
using NORRIRIO.Portal.Core.Features.AWS.ApiGateway;
using NORRIRIO.Portal.Web.Wasm.Services;

namespace NORRIRIO.Portal.Web.Wasm.Components
{
    /// <summary>
    /// Component for displaying Caliper API usage statistics.
    /// </summary>
    public class CaliperAPIWidgetCompontent : ComponentBase
    {
        /// <summary>
        /// Gets or sets the Caliper API service.
        /// </summary>
        [Inject] public required CaliperAPIService CaliperAPIService { get; set; }

        /// <summary>
        /// Gets or sets the usage data.
        /// </summary>
        public List<CaliperApiUsage> Usages { get; set; } = new();

        /// <summary>
        /// Gets or sets a value indicating whether data is loading.
        /// </summary>
        public bool Loading { get; set; } = true;

        /// <summary>
        /// Gets or sets the logger instance.
        /// </summary>
        [Inject] public required ILogger<CaliperAPIWidgetCompontent> Logger { get; set; }

        /// <inheritdoc/>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                try
                {
                    // Each item is shown as soon as it arrives; Loading flips off at the first
                    // item so the widget renders partial data while the stream continues.
                    await foreach (var usage in CaliperAPIService.GetUsageAsync())
                    {
                        if (usage == null) continue;

                        Usages.Add(usage);
                        Loading = false;
                        StateHasChanged();
                    }

                    // Set again here and in the catch so an empty or failed stream still ends the
                    // loading state.
                    Loading = false;
                }
                catch (System.Exception e)
                {
                    Loading = false;
                    Logger.LogError(e, "The Caliper API usage could not be loaded.");
                }

                var sortedUsages = new List<CaliperApiUsage>();

                // Entries with a quota come first (true sorts above false descending), then by
                // ascending remaining percentage, so the most-used quotas lead. The sort runs only
                // after the stream ends, so items appear unsorted while loading.
                sortedUsages.AddRange(Usages.OrderByDescending(u => u.Quota != null).ThenBy(u => u.Quota?.PercentageRemaining));

                Usages = sortedUsages;

                StateHasChanged();
            }
        }
    }
}
