/*
 * Datacenter extension kinds numbered from 1, so a default value of 0 matches no member.
 */
using System.ComponentModel.DataAnnotations;

namespace NORRIRIO.Portal.Core.Features.Datacenter
{
    public enum ExtensionType
    {
        Form = 1,
        SSO = 2,
        Ardent = 3,
        Central = 4
    }
}
