using Microsoft.AspNetCore.Components;
using NORRIRIO.Portal.Core.Features.Marketplace.EndUser.WASM;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRIO.Portal.Web.Wasm.Components.Marketplace
{
    public class InputEndUserScreenshotGroupCompontent : ComponentBase
    {
        [Parameter]
        public string InputName { get; set; }
        [Parameter]
        public string InputId { get; set; }
        [Parameter]
        public List<AppWASMScreenshot> Value { get; set; }
        [Parameter]
        public bool IsEditable { get; set; }
        [Parameter]
        public string AppSlug { get; set; }
        protected override void OnAfterRender(bool firstRender)
        {
            // Force re-render as the lack of this render causes the screenshot component to not be shown. 
            // This has to do with the 'OnInitialize' of the component (firstRender is 'true' when loading from db - component is not being shown)
            // Only problem is e.g the screenshot url isnt re-binded as this causes a re-render - the data is there though. 
            if (firstRender)
            {
                StateHasChanged();
            }
        }

        /// <summary>
        /// Same rules as MoveFeature: the two neighbours swap weights, the list is re-sorted into a
        /// new list, and the ends are guarded so the index stays in range.
        /// </summary>
        public void MoveScreenshot(int index, bool up)
        {
            if ((up && index == 0) || (!up && index == Value.Count - 1))
            {
                return;
            }

            var screenshot = Value[index];
            screenshot.Weight = up ? (screenshot.Weight - 1) : (screenshot.Weight + 1);

            var junctureScreenshot = Value[up ? index - 1 : index + 1];
            junctureScreenshot.Weight = up ? (junctureScreenshot.Weight + 1) : (junctureScreenshot.Weight - 1);

            Value = Value.OrderBy(c => c.Weight).ToList();

            StateHasChanged();
        }

        public void HandleRemove(AppWASMScreenshot screenshot)
        {
            Value.Remove(screenshot);
        }

        public void AddScreenshot()
        {
            // For example, with the last weight at 12 the new item gets 13, and an empty list
            // starts at 10. This assumes the last item already holds the highest weight.
            Value.Add(new AppWASMScreenshot
            {
                Weight = Value.LastOrDefault()?.Weight + 1 ?? 10
            });
        }
    }
}
