using Microsoft.AspNetCore.Components;
using NORRIRIO.Portal.Core.Features.Marketplace.EndUser.WASM;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRIO.Portal.Web.Wasm.Components.Marketplace
{
    public class InputEndUserFeatureGroupCompontent : ComponentBase
    {
        [Parameter]
        public string InputName { get; set; }
        [Parameter]
        public string InputId { get; set; }
        [Parameter]
        public List<AppWASMFeature> Value { get; set; }
        [Parameter]
        public bool IsEditable { get; set; }

        protected override void OnAfterRender(bool firstRender)
        {
            // Force re-render as the lack of this render causes the feature component to not be shown. 
            // This has to do with the 'OnInitialize' of the component (firstRender is 'true' when loading from db - component is not being shown)
            // Only problem is e.g the screenshot url isnt re-binded as this causes a re-render - the data is there though. 
            if (firstRender)
            {
                StateHasChanged();
            }
        }

        /// <summary>
        /// Swaps the weights of neighbours and re-sorts by weight. If two weights are equal or not
        /// one apart, a single move may leave the order unchanged.
        /// </summary>
        public void MoveFeature(int index, bool up)
        {
            // The first item cannot move up and the last cannot move down, so the neighbour index
            // always stays inside the list.
            if ((up && index == 0) || (!up && index == Value.Count - 1))
            {
                return;
            }

            var feature = Value[index];
            feature.Weight = up ? (feature.Weight - 1) : (feature.Weight + 1);

            var junctureFeature = Value[up ? index - 1 : index + 1];
            junctureFeature.Weight = up ? (junctureFeature.Weight + 1) : (junctureFeature.Weight - 1);

            // The sorted copy replaces Value, so the list the parent passed in keeps its old
            // order, although the weights on the shared items do change.
            Value = Value.OrderBy(c => c.Weight).ToList();

            StateHasChanged();
        }

        public void HandleRemove(AppWASMFeature feature)
        {
            Value.Remove(feature);
        }

        public void AddFeature()
        {
            // The new weight is one more than the last item's weight, or 10 if the list is empty.
            // For example, weights 10, 11 give a new item 12.
            Value.Add(new AppWASMFeature
            {
                Weight = Value.LastOrDefault()?.Weight + 1 ?? 10
            });
        }
    }
}
