/*
 * Usage plan identified by Id, with a name, a description and its Quota and Throttle limits.
 */
namespace NORRIRIO.Portal.Core.Features.AWS.ApiGateway;
public class UsagePlan
{
    public string Id { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public Quota Quota { get; set; }
    public Throttle Throttle { get; set; }
  }
