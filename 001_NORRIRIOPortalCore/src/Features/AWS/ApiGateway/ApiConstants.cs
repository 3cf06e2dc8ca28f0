/*
 * Static catalog of API Gateway targets. Each ApiValues entry names a gateway id, a stage and a
 * display label, and the v1/v2 entries also carry a parent resource, a Q2Url and authorizer
 * settings. The entries are grouped twice: GroupToApiValues maps deployment group names to lists
 * of dev, stage and prod gateways, and CertGroups maps certificate group names to the lists open
 * to mTLS assignment. The remaining fields are fixed strings for integration type, deploy
 * descriptions, ARN and endpoint scopes, plus a method-name to HTTP verb map.
 */
namespace NORRIRIO.Portal.Core.Features.AWS.ApiGateway;

public static class ApiConstants
{
    /// <summary>
    /// ApiValues objects are mutable and the same instance sits in several lists and dictionaries,
    /// so a change made through one of them, such as setting AssociatedCert, shows in all of them.
    /// </summary>
    public static readonly ApiValues DevApi = new()
    {
        ApiID = "rpkin4k4dk",
        ParentResourceID = "lojru8bwbh",
        Q2Url = "https://stack.developer.example/caliper-api-qsdk/v2/",
        AuthorizerType = "CUSTOM",
        AuthorizerId = "3ryeil", // Select an existing authorizer for Dev to avoid cost
        StageName = "aws_sandbox",
        DisplayName = "dev.gateway.example/v2"
    };

    public static readonly ApiValues StageV1 = new()
    {
        ApiID = "osu09u9s25",
        ParentResourceID = "tgsxbmmv82",
        Q2Url = "https://caliperapi-test.banking.example/api/stage/v1/",
        AuthorizerType = "AWS_IAM",
        AuthorizerId = "",
        StageName = "stage",
        DisplayName = "stage.gateway.example/v1"
    };

    public static readonly ApiValues StageV2 = new()
    {
        ApiID = "loivugg4h4",
        ParentResourceID = "0ywpw9gli5",
        Q2Url = "https://caliperapi-test.banking.example/api/stage/v2/",
        AuthorizerType = "CUSTOM",
        AuthorizerId = "kh11os",
        StageName = "Stage_JWT",
        DisplayName = "stage.gateway.example/v2"
    };

    public static readonly ApiValues ProdV1 = new()
    {
        ApiID = "z5bfr8wmgj",
        ParentResourceID = "tgsxbmmv82",
        Q2Url = "https://caliperapi.banking.example/api/prod/v1/",
        AuthorizerType = "AWS_IAM",
        AuthorizerId = "",
        StageName = "Prod",
        DisplayName = "prod.gateway.example/v1"
    };

    public static readonly ApiValues ProdV2 = new()
    {
        ApiID = "exhmq47kv2",
        ParentResourceID = "q6dwcvm93i",
        Q2Url = "https://caliperapi.banking.example/api/prod/v2/",
        AuthorizerType = "CUSTOM",
        AuthorizerId = "gdtqgo",
        StageName = "Prod_JWT",
        DisplayName = "prod.gateway.example/v2"
    };

    /// <summary>
    /// The two marketplace entries share one ApiID and differ only in StageName and DisplayName, so
    /// ApiID alone does not tell them apart. Properties left unset stay null.
    /// </summary>
    public static readonly ApiValues MarketplaceStage = new()
    {
        ApiID = "7vyeq5lqoh", StageName = "staging", DisplayName = "marketplace.gateway.example/stage"
    };

    public static readonly ApiValues MarketplaceProd = new()
    {
        ApiID = "7vyeq5lqoh", StageName = "prod", DisplayName = "marketplace.gateway.example/prod"
    };

    /// <summary>
    /// Aggregator entries set only ApiID, StageName and DisplayName. They appear in the mTLS lists
    /// but in no deployment group.
    /// </summary>
    public static readonly ApiValues AggStageV1 =
        new() { ApiID = "3x3gpt5j76", StageName = "Stage", DisplayName = "agg-stage.gateway.example/v1" };

    public static readonly ApiValues AggStageV2 =
        new() { ApiID = "e7i0i44fql", StageName = "agg-stage-v2", DisplayName = "agg-stage.gateway.example/v2" };

    public static readonly ApiValues AggProdV1 =
        new() { ApiID = "gbdssl6nqi", StageName = "Prod", DisplayName = "agg.gateway.example/v1" };

    public static readonly ApiValues AggProdV2 =
        new() { ApiID = "bc4zbwdb5m", StageName = "agg_prod_v2", DisplayName = "agg.gateway.example/v2" };

    public static readonly ApiValues AggDev =
        new() { ApiID = "3d8wg9fi7k", StageName = "agg-dev-v2", DisplayName = "agg-dev.gateway.example/v2" };

    /// <summary>
    /// Maps method names to upper-case HTTP verbs. The default comparer is case-sensitive, so the
    /// key "get" is not found.
    /// </summary>
    public static readonly Dictionary<string, string> NewEndpointMethods = new()
    {
            { "Delete", "DELETE" },
            { "Get", "GET" },
            { "Post", "POST" },
            { "Put", "PUT" }
        };

    /// <summary>
    /// Static initializers run in textual order, so these lists must stay below the ApiValues
    /// fields they reference or they would hold nulls.
    /// </summary>
    public static readonly List<ApiValues> StagingApis = new()
    {
        DevApi, StageV1, StageV2
    };

    public static readonly List<ApiValues> StagingV2Apis = new()
    {
        DevApi, StageV2
    };

    public static readonly List<ApiValues> ProductionApis = new()
    {
        ProdV1, ProdV2
    };

    public static readonly List<ApiValues> ProductionV2Apis = new()
    {
        ProdV2
    };

    public static readonly List<ApiValues> DevOnlyApis = new()
    {
        DevApi
    };

    /// <summary>
    /// Keys of GroupToApiValues. The cert group names below reuse three of these strings, which is
    /// fine because they key a separate dictionary.
    /// </summary>
    private const string StagingGroupName = "Staging";
    private const string ProductionGroupName = "Production";
    private const string DevOnlyGroupName = "Dev Only";
    private const string StagingV2 = "Staging V2 only";
    private const string ProductionV2 = "Production V2 only";

    /// <summary>
    /// The groups overlap: DevApi appears under Staging, Dev Only and Staging V2, and ProdV2 under
    /// Production and Production V2.
    /// </summary>
    public static readonly Dictionary<string, List<ApiValues>> GroupToApiValues = new()
        {
            { StagingGroupName, StagingApis },
            { ProductionGroupName, ProductionApis },
            { DevOnlyGroupName, DevOnlyApis },
            { StagingV2, StagingV2Apis },
            { ProductionV2, ProductionV2Apis }
        };

        public static readonly string MethodIntegrationType = "HTTP_PROXY";
        public static readonly string DeployDescriptionTemplate = "Deploy for new endpoint: ";
        public static readonly string ArnTemplate = "arn:aws:execute-api:us-west-2:000000000000:*/*/";
        public static readonly string ArnClaimType = "arn";
        public static readonly string CaliperApiEndpointScope = "CaliperAPI:";
        public static readonly string CaliperApiEndpointDescription = "Scope for Caliper Api endpoint ";

        /// <summary>
        /// Holds all twelve ApiValues fields. The three cert lists below split exactly these
        /// entries, each appearing once, so a new api has to be added here and to one cert list.
        /// </summary>
        public static readonly List<ApiValues> MTLSApis = new()
        {
            DevApi, AggDev, StageV1, StageV2, AggStageV1, AggStageV2, MarketplaceStage, ProdV1, ProdV2, AggProdV1,
            AggProdV2, MarketplaceProd
        };

        private const string DevCertGroup = "Dev Only";
        private const string StagingCertGroup = "Staging";
        private const string ProductionCertGroup = "Production";

        /// <summary>
        /// Used to hold the names of the apis allowed to be selected when assigning an mTLS certificate to an endpoint
        /// </summary>
        public static readonly List<ApiValues> DevCertList = new()
        {
            DevApi, AggDev
        };

        /// <summary>
        /// Used to hold the names of the apis allowed to be selected when assigning an mTLS certificate to an endpoint
        /// </summary>
        public static readonly List<ApiValues> StagingCertList = new()
        {
            StageV1, StageV2, AggStageV1, AggStageV2, MarketplaceStage
        };

        /// <summary>
        /// Used to hold the names of the apis allowed to be selected when assigning an mTLS certificate to an endpoint
        /// </summary>
        public static readonly List<ApiValues> ProductionCertList = new()
        {
            ProdV1, ProdV2, AggProdV1, AggProdV2, MarketplaceProd
        };

        /// <summary>
        /// Maps the Group Name to the list of apis associted with that group for certificate assignment
        /// </summary>
        public static readonly Dictionary<string, List<ApiValues>> CertGroups = new()
        {
            { DevCertGroup, DevCertList },
            { StagingCertGroup, StagingCertList },
            { ProductionCertGroup, ProductionCertList }
        };
    }
