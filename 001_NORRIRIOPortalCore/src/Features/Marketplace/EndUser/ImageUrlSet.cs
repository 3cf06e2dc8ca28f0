/*
 * Holds the URLs of one image under their JSON names: a default URL plus the oneX and twoX
 * variants.
 */
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.Marketplace.EndUser;
public class ImageUrlSet
{
    [JsonPropertyName("default")]
    public string Default { get; set; }
    [JsonPropertyName("oneX")]
    public string OneX { get; set; }
    [JsonPropertyName("twoX")]
    public string TwoX { get; set; }
}
