/*
 * Holds child content hidden until ShowContent is called, then shows it for Duration seconds. The
 * component cascades itself to its descendants, so a nested component can obtain it as a cascading
 * value and trigger the display.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace NORRIRIO.Portal.Web.Wasm.Components
{
    public class TimedDisplay : ComponentBase
    {
        [Parameter]
        public RenderFragment? ChildContent { get; set; }

        /// <summary>
        /// Duration is in seconds. A value of zero or less makes the PeriodicTimer constructor in
        /// ShowContent throw after show has already been set, leaving the content visible.
        /// </summary>
        [Parameter]
        public int Duration { get; set; } = 5;

        private bool show { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<CascadingValue<TimedDisplay>>(0);
            __builder.AddComponentParameter(1, "Value", this);
            __builder.AddComponentParameter(2, "ChildContent", (RenderFragment)((__builder2) =>
            {
                if (show)
                {
                    __builder2.AddContent(3, ChildContent);
                }
            }));
            __builder.CloseComponent();
        }

        public async Task ShowContent()
        {
            show = true;
            StateHasChanged();

            using var cts = new CancellationTokenSource();
            using PeriodicTimer timer = new PeriodicTimer(TimeSpan.FromSeconds(Duration));


            // The wait lasts one tick of Duration seconds before hiding. Because show is shared,
            // an earlier call that finishes while a later call is still waiting hides the content
            // early.
            while (await timer.WaitForNextTickAsync(cts.Token))
            {
                show = false;
                StateHasChanged();
                cts.Cancel();
                break;
            }

            show = false;
            StateHasChanged();
        }
    }
}
