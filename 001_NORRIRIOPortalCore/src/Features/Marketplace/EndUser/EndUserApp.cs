/*
 * Links a marketplace API app id, sent as JSON "id", to the portal's own integer app id and its
 * program. The program is written as an upper-case enum name through the project's converter.
 */
using System.Text.Json.Serialization;
using NORRIRIO.Portal.Core.Features.Marketplace.EndUser.Enum;
using NORRIRIO.Portal.Core.Json;

namespace NORRIRIO.Portal.Core.Features.Marketplace.EndUser;

public class EndUserApp
{
    [JsonPropertyName("id")]
    public string MarketplaceApiAppId { get; set; }
    [JsonPropertyName("portalAppId")]
    public int PortalAppId { get; set; }
    [JsonPropertyName("program")] 
    [JsonStringEnumConverter (upperCase: true)] public AppProgram Program { get; set; }
}
