/*
 * Named usage entry that pairs a display name with its Quota and Throttle.
 */
namespace NORRIRIO.Portal.Core.Features.AWS.ApiGateway;

public class CaliperApiUsage
{
    public string Name { get; set; }
    public string DisplayName { get; set; }
    public Quota Quota { get; set; }
    public Throttle Throttle { get; set; }
}
