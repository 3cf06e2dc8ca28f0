/*
 * API key record with id, name, key value, an optional type and a plan name.
 */
namespace NORRIRIO.Portal.Core.Features.AWS.ApiGateway;

public class UsageToken
{
  public string Id { get; set; }
  public string Name { get; set; }
  public string Value { get; set; }
  public string? Type { get; set; }
  public string PlanName { get; set; }
}
