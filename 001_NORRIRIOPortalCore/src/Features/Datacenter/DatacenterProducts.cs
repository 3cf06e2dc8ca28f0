/*
 * Deserialization targets for JSON from an API whose types are named Caliper: a post response that
 * reports only success, and a products payload that lists products alongside product types. Each
 * product also repeats a set of product-type fields. Keys that would clash with the product's own
 * fields carry a 1 suffix: ProductTypeID1, VoiceFile1 and HiddenInUux1. Every identifier and flag
 * is a string, so under default serializer options a bare JSON number in any of these fields makes
 * deserialization throw.
 */
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.Datacenter;

/// <summary>
/// Only the success flag under data is read; any other keys in the response are ignored by default.
/// </summary>
public class CaliperApiPostResponse
{
    [JsonPropertyName("data")]
    public CaliperApiData Data { get; set; }
}

public class CaliperApiData
{
    [JsonPropertyName("success")]
    public bool Success { get; set; }
}

/// <summary>
/// Keys here are PascalCase and must match exactly, since System.Text.Json matches property names
/// case-sensitively by default.
/// </summary>
public class CaliperApiProductsData
{
    [JsonPropertyName("Products")]
    public List<CaliperApiProduct> Products { get; set; }

    [JsonPropertyName("ProductTypes")]
    public List<CaliperApiProductType> ProductTypes { get; set; }
}

public class CaliperApiProduct
{
    [JsonPropertyName("ProductID")]
    public string ProductId { get; set; }

    [JsonPropertyName("HostProductCode")]
    public string HostProductCode { get; set; }

    [JsonPropertyName("ProductName")]
    public string ProductName { get; set; }

    [JsonPropertyName("TranCodeGroupID")]
    public string TranCodeGroupID { get; set; }

    [JsonPropertyName("ProductTypeID")]
    public string ProductTypeID { get; set; }

    [JsonPropertyName("VoiceFile")]
    public string VoiceFile { get; set; }

    [JsonPropertyName("HydraProductCode")]
    public string HydraProductCode { get; set; }

    /// <summary>
    /// AllowOpen, AllowClose and the hidden flags stay raw strings; nothing in these types turns
    /// them into booleans.
    /// </summary>
    [JsonPropertyName("AllowOpen")]
    public string AllowOpen { get; set; }

    [JsonPropertyName("AllowClose")]
    public string AllowClose { get; set; }

    [JsonPropertyName("HiddenInUux")]
    public string HiddenInUux { get; set; }

    // Second set of product type fields
    [JsonPropertyName("ProductTypeID1")]
    public string ProductTypeID1 { get; set; }

    [JsonPropertyName("ProductTypeName")]
    public string ProductTypeName { get; set; }

    [JsonPropertyName("APRorAPY")]
    public string APRorAPY { get; set; }

    [JsonPropertyName("VoiceFile1")]
    public string VoiceFile1 { get; set; }

    [JsonPropertyName("HydraProductTypeCode")]
    public string HydraProductTypeCode { get; set; }

    [JsonPropertyName("HostProductTypeCode")]
    public string HostProductTypeCode { get; set; }

    [JsonPropertyName("IsExternalAccount")]
    public string IsExternalAccount { get; set; }

    [JsonPropertyName("HiddenInUux1")]
    public string HiddenInUux1 { get; set; }
}

/// <summary>
/// Carries the same fields as the suffixed second set in CaliperApiProduct, but here ProductTypeID,
/// VoiceFile and HiddenInUux have no 1 suffix.
/// </summary>
public class CaliperApiProductType
{
    [JsonPropertyName("ProductTypeID")]
    public string ProductTypeID { get; set; }

    [JsonPropertyName("ProductTypeName")]
    public string ProductTypeName { get; set; }

    [JsonPropertyName("APRorAPY")]
    public string APRorAPY { get; set; }

    [JsonPropertyName("VoiceFile")]
    public string VoiceFile { get; set; }

    [JsonPropertyName("HydraProductTypeCode")]
    public string HydraProductTypeCode { get; set; }

    [JsonPropertyName("HostProductTypeCode")]
    public string HostProductTypeCode { get; set; }

    [JsonPropertyName("IsExternalAccount")]
    public string IsExternalAccount { get; set; }

    [JsonPropertyName("HiddenInUux")]
    public string HiddenInUux { get; set; }
}
