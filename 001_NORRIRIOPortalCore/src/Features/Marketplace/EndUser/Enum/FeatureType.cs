/*
 * Feature kinds in end-user app data, each mapped by EnumMember to an upper-case wire value such
 * as "APP".
 */
using System.Runtime.Serialization;

namespace NORRIRIO.Portal.Core.Features.Marketplace.EndUser.Enum
{
    public enum FeatureType
    {
        [EnumMember(Value = "APP")]
        App,

        [EnumMember(Value = "EDITION")]
        Edition,

        [EnumMember(Value = "HIGHLIGHT")]
        Highlight
    }
}
