using NORRIRIO.Portal.SharedKernel;
using System.Security.Claims;

namespace NORRIRIO.Portal.Core.Entities.Identity;

/// <summary>
/// A type and value claim owned by one company through ApplicationCompanyId.
/// </summary>
public class ApplicationCompanyClaim : BaseEntity
{
    public string Id { get; set; }

    /// <summary>
    /// Gets or sets the claim type for this claim.
    /// </summary>
    public virtual string ClaimType { get; set; }

    /// <summary>
    /// Gets or sets the claim value for this claim.
    /// </summary>
    public virtual string ClaimValue { get; set; }

    /// <summary>
    /// Gets or sets the primary key of the company associated with this claim.
    /// </summary>
    public string ApplicationCompanyId { get; set; }

    /// <summary>
    /// Initializes by copying ClaimType and ClaimValue from the other claim.
    /// </summary>
    /// <param name="claim">The claim to initialize from.</param>
    public virtual void InitializeFromClaim(Claim claim)
    {
        // Only type and value are copied; issuer and other claim properties are dropped.
        ClaimType = claim.Type;
        ClaimValue = claim.Value;
    }

    /// <summary>
    /// Creates a claim instance from this company claim.
    /// </summary>
    /// <returns>The claim instance created from this company claim.</returns>
    public virtual Claim ToClaim()
    {
        // The result carries only type and value, so a round trip through InitializeFromClaim
        // loses nothing further.
        return new Claim(ClaimType, ClaimValue);
    }
}
