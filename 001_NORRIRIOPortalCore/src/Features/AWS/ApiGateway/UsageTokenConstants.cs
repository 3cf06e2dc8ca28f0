/*
 * Fixed identifiers for API Gateway usage plans, plus the strings used to describe usage tokens
 * and their scopes. Each plan id is a key into up to three lookups: IdToName for the plan name,
 * IdToUsageType for Daily, Monthly or Unlimited, and IdToCallLimit for the call count. For
 * example, V2PlanId resolves to "v2_usage", Daily and 2000, while V2Level1Id resolves to Monthly
 * and 500000.
 */
namespace NORRIRIO.Portal.Core.Features.AWS.ApiGateway;

public static class UsageTokenConstants
{
    public const string V2PlanId = "ch2kao";
    private const string V2PlanName = "v2_usage";
    private const int V2PlanCallLimit = 2000;

    public const string V2Level1Id = "bg6jg7";
    private const string V2Level1Name = "v2_usage - Level 1";
    private const int V2Level1CallLimit = 500000;

    public const string AggPlanId = "ng6t3w";
    private const string AggPlanName = "AGG_v2";
    private const int AggPlanCallLimit = 100000;

    public const string AggPlanIdLevel1 = "x8cqe2";
    private const string AggPlanLevel1Name = "AGG_v2 - Level 1";
    private const int AggPlanLevel1CallLimit = 1000000;

    public const string V2UnlimitedPlanId = "54fm9g";
    private const string V2UnlimitedPlanName = "v2_usage_unlimited";

    /// <summary>
    /// This id is private, so outside code reaches the admin plan only through the dictionaries
    /// below.
    /// </summary>
    private const string DevPortalAdminPlanId = "089t4b";
    private const string DevPortalAdminPlanName = "dev_portal_admin";

    public const string ApiKeyType = "API_KEY";
    public const string ApiKeyDescription = "Usage Token created for ";
    public const string AggregatorApiKeyDiscription = "Aggreator Usage Token created for ";
    public const string AggregatorLookupDiscription = "Lookup key used to connect user token to NORRIRIO user created for ";
    /// <summary>
    /// AggregatorScopeNamePrefix begins with this prefix, so a plain StartsWith on it also matches
    /// aggregator scopes. Test the longer prefix first to tell the two apart.
    /// </summary>
    public const string ScopeNamePrefix = "scp:CaliperAPI:UsageToken:";
    public const string AggregatorScopeNamePrefix = $"scp:CaliperAPI:UsageToken:Aggregator:";
    public const string AggregatorLookupScopeNamePrefix = $"scp:CaliperAPI:Aggregator:LookupValue:";
    public const string EnvironmentScopePrefix = "scp:Environment:";
    public const string EnvironmentDevValue = "https://stack.developer.example/sdk/";
    public const string EnvironmentScopeClaimType = "customer_key";
    public const string EnvironmentScopeDescription = "Caliper API scope for environment ";
    public const string CaliperApiScopeResource = "caliper-api";
    public const string CaliperApiScopeClaimType = "caliper_api_key";
    public const string AggregatorLookupValueScopeClaimType = "lookup_value";
    /// <summary>
    /// Covers all six plan ids, including the two without call limits.
    /// </summary>
    public static readonly Dictionary<string, string> IdToName = new()
    {
            { V2PlanId, V2PlanName },
            { V2Level1Id, V2Level1Name },
            { AggPlanId, AggPlanName },
            { AggPlanIdLevel1, AggPlanLevel1Name },
            { DevPortalAdminPlanId, DevPortalAdminPlanName },
            { V2UnlimitedPlanId, V2UnlimitedPlanName }
        };

    /// <summary>
    /// Uses the same six keys as IdToName, and both aggregator plans count Daily.
    /// </summary>
    public static readonly Dictionary<string, UsageType> IdToUsageType = new()
    {
            { V2PlanId, UsageType.Daily },
            { V2Level1Id, UsageType.Monthly },
            { AggPlanId, UsageType.Daily },
            { AggPlanIdLevel1, UsageType.Daily },
            { DevPortalAdminPlanId, UsageType.Unlimited },
            { V2UnlimitedPlanId, UsageType.Unlimited }
        };

        /// <summary>
        /// Has only four entries because the Unlimited plans are absent. Indexing with
        /// DevPortalAdminPlanId or V2UnlimitedPlanId throws KeyNotFoundException, so use
        /// TryGetValue when the usage type may be Unlimited.
        /// </summary>
        public static readonly Dictionary<string, int> IdToCallLimit = new()
    {
            { V2PlanId, V2PlanCallLimit },
            { V2Level1Id, V2Level1CallLimit },
            { AggPlanId, AggPlanCallLimit },
            { AggPlanIdLevel1, AggPlanLevel1CallLimit }
        };
    }
