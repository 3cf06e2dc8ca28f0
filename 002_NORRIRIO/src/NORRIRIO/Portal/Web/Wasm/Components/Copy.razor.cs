/*
 * Renders a button holding a copy icon followed by the caller's Content; a click runs CopyText,
 * which passes Text to the browser's navigator.clipboard.writeText through JS interop.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace NORRIRIO.Portal.Web.Wasm.Components;

public class Copy : ComponentBase
{
    [Inject] public IJSRuntime JSRuntime { get; set; }
    [Parameter] public string Text { get; set; } = string.Empty;
    [Parameter] public string CssClass { get; set; } = "btn btn-white";
    [Parameter] public RenderFragment Content { get; set; }
    
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers are fixed literals tied to each source position so Blazor's diffing can
        // match frames between renders.
        builder.OpenElement(0, "button");
        builder.AddAttribute(1, "class", CssClass);
        builder.AddAttribute(2, "type", "button");
        // Creating the callback with this as receiver makes Blazor re-render the component once
        // the awaited copy finishes.
        builder.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CopyText));

        builder.OpenElement(4, "span");
        builder.AddMarkupContent(5, "<i class=\"fe fe-copy\"></i>\r\n        ");
        builder.AddContent(6, Content);
        builder.CloseElement();

        builder.CloseElement();
    }
    
    public async Task CopyText()
    {
        await JSRuntime.InvokeVoidAsync("navigator.clipboard.writeText", Text);
    }
}
