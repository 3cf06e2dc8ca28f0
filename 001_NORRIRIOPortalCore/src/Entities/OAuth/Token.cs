/*
 * The OpenIddict token entity typed to the portal's string-keyed Application and Authorization,
 * with no added members.
 */
using NORRIRIO.Portal.SharedKernel;
using OpenIddict.EntityFrameworkCore.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace NORRIRIO.Portal.Core.Entities.OAuth
{
    public class Token : OpenIddictEntityFrameworkCoreToken<string, Application,Authorization>
    {
    }
}
