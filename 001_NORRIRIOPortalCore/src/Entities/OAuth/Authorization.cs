/*
 * The OpenIddict authorization entity bound to the portal's string-keyed Application and Token
 * types, with no added members.
 */
using NORRIRIO.Portal.SharedKernel;
using OpenIddict.EntityFrameworkCore.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace NORRIRIO.Portal.Core.Entities.OAuth
{
    public class Authorization  : OpenIddictEntityFrameworkCoreAuthorization<string, Application, Token>
    {
    }
}
