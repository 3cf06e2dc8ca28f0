using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.Datacenter;

/// <summary>
/// Reply to a products request; the catalogue sits inside "data".
/// </summary>
public class CaliperApiProductsResponse
{
    [JsonPropertyName("data")]
    public CaliperApiProductsData Data { get; set; }
}
