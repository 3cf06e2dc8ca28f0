namespace NORRIRIO.Portal.Core.Features.AWS.ApiGateway;

/// <summary>
/// Throttle -- describes the throttle source to be cached. same across all Caliper APIs
/// </summary>
public record Throttle(int BurstLimit, double RateLimit);
