namespace NORRIRIO.Portal.Core.Features.Marketplace.EndUser.WASM;

/// <summary>
/// A screenshot of an app's end-user listing as the browser editor holds it; Weight orders the list.
/// </summary>
public class AppWASMScreenshot
{
    public string Url { get; set; }
    public string Title { get; set; }
    public string AltTag { get; set; }
    public int Weight { get; set; }
}
