/*
 * Adds string or boolean claims to an identity, throwing on a null identity or an empty type or
 * value. A claim is appended only when no identical type and value pair exists, so repeated calls
 * never duplicate it.
 */
#region

using System;
using System.Security.Claims;

#endregion

namespace NORRIRIO.Portal.Core.Features.Identity;

public static class ClaimsIdentityExtensions
{
    public static void AddClaim(this ClaimsIdentity identity, string type, string value)
    {
        if (identity == null)
        {
            throw new ArgumentNullException(nameof(identity));
        }

        if (string.IsNullOrEmpty(type))
        {
            throw new ArgumentException("'type' cannot be null or empty.", nameof(type));
        }

        if (string.IsNullOrEmpty(value))
        {
            throw new ArgumentException("'value' cannot be null or empty.", nameof(value));
        }

        // Only an identical pair is skipped; the same type with a different value is still added,
        // so multi-valued claims accumulate.
        if (!identity.HasClaim(type, value))
        {
            identity.AddClaim(new Claim(type, value));
        }
    }

    public static void AddClaim(this ClaimsIdentity identity, string type, bool value)
    {
        // Boolean text is lowercased to true or false before the string overload's checks and
        // duplicate test.
        identity.AddClaim(type, value.ToString().ToLower());

    }
}
