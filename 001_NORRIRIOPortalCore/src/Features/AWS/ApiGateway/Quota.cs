namespace NORRIRIO.Portal.Core.Features.AWS.ApiGateway;

/// <summary>
/// Quota -- describes the quota source to be cached. same across all Caliper APIs
/// </summary>
public record Quota(int Limit, string Period)
{
    public long Remaining { get; set; }
    /// <summary>
    /// A fraction from 0 to 1, not a percent: Limit 2000 with Remaining 500 gives 0.25. A zero
    /// Limit gives infinity or NaN rather than throwing.
    /// </summary>
    public float PercentageRemaining => Remaining / (float)Limit;
}
