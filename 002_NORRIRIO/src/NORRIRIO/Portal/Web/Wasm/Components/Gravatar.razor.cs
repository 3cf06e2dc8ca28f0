/*
 * Renders an 80×80 avatar image whose CSS class comes from Class and whose source is returned by
 * GetGravatarUrl.
 */
using Microsoft.AspNetCore.Components.Rendering;

namespace NORRIRIO.Portal.Web.Wasm.Components;

public class Gravatar : GravatarComponent
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "img");
        builder.AddAttribute(1, "class", Class);
        builder.AddAttribute(2, "src", GetGravatarUrl());
        // Width and height are fixed here no matter what the URL returns.
        builder.AddAttribute(3, "width", "80");
        builder.AddAttribute(4, "height", "80");
        builder.AddAttribute(5, "alt", "Gravatar");
        builder.CloseElement();
    }
}
