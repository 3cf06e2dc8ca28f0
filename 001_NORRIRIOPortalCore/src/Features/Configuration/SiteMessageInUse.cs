/*
 * A type and a description string for a site message.
 */
namespace NORRIRIO.Portal.Core.Features.Configuration;

public class SiteMessageInUse
{
    public string Type { get; set; }
    public string Description { get; set; }
}
