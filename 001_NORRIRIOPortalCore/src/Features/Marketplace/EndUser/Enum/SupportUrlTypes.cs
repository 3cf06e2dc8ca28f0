/*
 * Kinds of support link. The generic JsonStringEnumConverter makes System.Text.Json read and write
 * member names such as PRIVACY_POLICY as strings instead of numbers.
 */
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.Marketplace.EndUser.Enum
{
    [JsonConverter(typeof(JsonStringEnumConverter<SupportUrlTypes>))]
    public enum SupportUrlTypes
    {
        FAQ,
        PRIVACY_POLICY,
        SUPPORT,
        TERMS
    }
}
