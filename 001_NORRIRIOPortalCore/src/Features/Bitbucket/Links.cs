/*
 * JSON shape for a links object with lists of self and clone entries, where each self entry holds
 * one href string.
 */
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.Bitbucket;

public class Links
{

    [JsonPropertyName("self")]
    public List<Self> Self
    {
        get; set;
    }

    [JsonPropertyName("clone")]
    public List<Clone> Clone
    {
        get; set;
    }
}

public class Self
{

    [JsonPropertyName("href")]
    public string Href
    {
        get; set;
    }
}
