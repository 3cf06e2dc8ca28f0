/*
 * Pricing terms of an end-user app as JSON. Frequency and unit are enums written through the
 * project's JsonStringEnumConverter with upperCase: true, so they appear as upper-case names
 * rather than numbers. Unit is nullable, and the USD amount is kept as a string.
 */
using System.Text.Json.Serialization;
using NORRIRIO.Portal.Core.Features.Marketplace.EndUser.Enum;
using NORRIRIO.Portal.Core.Json;

namespace NORRIRIO.Portal.Core.Features.Marketplace.EndUser;
public class AppPricing
{
    [JsonStringEnumConverter (upperCase: true)] 
    [JsonPropertyName("frequency")]
    public PricingFrequency PricingFrequency { get; set; }
    [JsonPropertyName("unit")]
    [JsonStringEnumConverter (upperCase: true)]
    public PricingUnit? Unit { get; set; }
    [JsonPropertyName("amountUsd")]
    public string AmountUsd { get; set; }
    [JsonPropertyName("revenueModel")]
    public string RevenueModel { get; set; }
    [JsonPropertyName("trialPeriod")]
    public TrialPeriod TrialPeriod { get; set; }
}
