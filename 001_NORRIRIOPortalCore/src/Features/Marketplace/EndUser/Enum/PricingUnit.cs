/*
 * What a price is charged per (unit, user or transaction), with upper-case EnumMember wire values.
 */
using System.Runtime.Serialization;

namespace NORRIRIO.Portal.Core.Features.Marketplace.EndUser.Enum
{
    public enum PricingUnit
    {
        [EnumMember(Value = "UNIT")]
        Unit,

        [EnumMember(Value = "USER")]
        User,

        [EnumMember(Value = "TRANSACTION")]
        Transaction
    }
}
