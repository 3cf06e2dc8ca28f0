/*
 * Pricing frequency, each member with an upper-case EnumMember wire value. Free sits among the
 * periods as its own frequency.
 */
using System.Runtime.Serialization;

namespace NORRIRIO.Portal.Core.Features.Marketplace.EndUser.Enum
{
    public enum PricingFrequency
    {
        [EnumMember(Value = "MONTHLY")]
        Monthly,

        [EnumMember(Value = "ANNUAL")]
        Annual,

        [EnumMember(Value = "FREE")]
        Free,

        [EnumMember(Value = "DAILY")]
        Daily
    }
}
