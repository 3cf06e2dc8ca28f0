/*
 * App program in end-user data. EnumMember gives the upper-case wire value for serializers that
 * honor it.
 */
using System.Runtime.Serialization;

namespace NORRIRIO.Portal.Core.Features.Marketplace.EndUser.Enum
{
    public enum AppProgram
    {
        [EnumMember(Value = "MARKETPLACE")]
        Marketplace
    }
}
