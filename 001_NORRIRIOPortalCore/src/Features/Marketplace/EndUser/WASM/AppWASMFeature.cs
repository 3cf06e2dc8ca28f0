namespace NORRIRIO.Portal.Core.Features.Marketplace.EndUser.WASM;

/// <summary>
/// A feature of an app's end-user listing as the browser editor holds it; Weight orders the list.
/// </summary>
public class AppWASMFeature
{
    public string Title { get; set; }
    public string Description { get; set; }
    public int Weight { get; set; }
}
