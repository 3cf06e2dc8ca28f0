namespace NORRIRIO.Portal.Core.Features.Datacenter;

/// <summary>
/// Ardent data feed extension, identified by its data feed.
/// </summary>
public class ArdentExtension : Extension
{
    public ArdentExtension()
    {
        ExtensionType = ExtensionType.Ardent;
    }

    public int DataFeedID { get; set; }
}
