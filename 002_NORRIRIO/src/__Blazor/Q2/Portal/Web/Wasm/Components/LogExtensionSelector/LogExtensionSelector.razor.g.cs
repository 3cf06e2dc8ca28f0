#nullable restore
#nullable disable
#pragma warning restore 1591
namespace __Blazor.Q2.Portal.Web.Wasm.Components.LogExtensionSelector 
{
  #line hidden
  internal static class TypeInference
  {
    public static void CreateSelectMultiInput_0<TItem>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.String __arg0, int __seq1, global::System.String __arg1, int __seq2, global::System.Collections.Generic.List<TItem> __arg2, int __seq3, global::System.Collections.Generic.List<TItem> __arg3, int __seq4, global::System.Boolean __arg4, int __seq5, global::System.Collections.Generic.List<TItem> __arg5, int __seq6, global::Microsoft.AspNetCore.Components.EventCallback<global::System.Collections.Generic.List<TItem>> __arg6, int __seq7, global::Microsoft.AspNetCore.Components.RenderFragment<global::System.Collections.Generic.IEnumerable<TItem>> __arg7)
    {
__builder.OpenComponent<global::NORRIRIO.Portal.Web.Wasm.Components.SelectMultiInput<TItem>>(seq);
__builder.AddComponentParameter(__seq0, "InputName", __arg0);
__builder.AddComponentParameter(__seq1, "InputId", __arg1);
__builder.AddComponentParameter(__seq2, "Options", __arg2);
__builder.AddComponentParameter(__seq3, "AspFor", __arg3);
__builder.AddComponentParameter(__seq4, "CanFilter", __arg4);
__builder.AddComponentParameter(__seq5, "SelectedOptions", __arg5);
__builder.AddComponentParameter(__seq6, "SelectedOptionsChanged", __arg6);
__builder.AddComponentParameter(__seq7, "SelectedOptionsRenderer", __arg7);
__builder.CloseComponent();
    }
  }
}
#pragma warning restore 1591
