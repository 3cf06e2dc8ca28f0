#nullable restore
#nullable disable
#pragma warning restore 1591
namespace __Blazor.Q2.Portal.Web.Wasm.Components.SelectMultiInput 
{
  internal static class TypeInference
  {
    public static void CreateVirtualize_0<TItem>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.Collections.Generic.ICollection<TItem> __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment<TItem> __arg1)
    {
__builder.OpenComponent<global::Microsoft.AspNetCore.Components.Web.Virtualization.Virtualize<TItem>>(seq);
__builder.AddComponentParameter(__seq0, "Items", __arg0);
__builder.AddComponentParameter(__seq1, "ChildContent", __arg1);
__builder.CloseComponent();
    }
  }
}
#pragma warning restore 1591
