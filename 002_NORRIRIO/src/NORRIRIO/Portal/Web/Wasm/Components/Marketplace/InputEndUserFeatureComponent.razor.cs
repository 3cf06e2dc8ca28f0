/*
 * Backs one editable feature entry in a marketplace app form; the component's markup binds its
 * inputs to Content, and OnMarkdownValueChanged copies the markdown editor's text into the
 * feature's description.
 */
using Microsoft.AspNetCore.Components;
using NORRIRIO.Portal.Core.Features.Marketplace.EndUser.WASM;
using NORRIRIO.Portal.Core.Interfaces;

namespace NORRIRIO.Portal.Web.Wasm.Components.Marketplace
{
    public class InputEndUserFeatureComponent : ComponentBase
    {
        [Parameter]
        public string InputName { get; set; }
        [Parameter]
        public string InputId { get; set; }
        [Parameter]
        public int Index { get; set; }

        [Inject] public ICommunityService CommunityService { get; set; }

        [Parameter]
        public AppWASMFeature Content { get; set; } = new AppWASMFeature();
        [Parameter]
        public bool IsEditable { get; set; }

        //Helper methods for form inputs
        //Markdown editor
        public void OnMarkdownValueChanged(string value)
        {
            // Content is the object the parent passes in, so this change shows up in the parent's
            // feature directly.
            Content.Description = value;
        }
    }
}
