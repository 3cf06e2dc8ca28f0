#nullable restore
#nullable disable
#pragma warning restore 1591
namespace __Blazor.Q2.Portal.Web.Wasm.Components.TimedDisplay 
{
  #line hidden
  internal static class TypeInference
  {
    public static void CreateCascadingValue_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, TValue __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
    {
__builder.OpenComponent<global::Microsoft.AspNetCore.Components.CascadingValue<TValue>>(seq);
__builder.AddComponentParameter(__seq0, "Value", __arg0);
__builder.AddComponentParameter(__seq1, "ChildContent", __arg1);
__builder.CloseComponent();
    }
  }
}
#pragma warning restore 1591
