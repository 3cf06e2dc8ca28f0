/*
 * Defines a claim: display name, description, claim type, input type, free-form options and
 * app-domain reference. Required fields and length caps come from data annotations.
 */
using System.ComponentModel.DataAnnotations;
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Identity;

public class ApplicationClaim : BaseEntity
{
    [Key]
    public int ClaimId { get; set; }

    [Required]
    [MaxLength(50)]
    public string DisplayName { get; set; }

    [Required]
    [MaxLength(200)]
    public string Description { get; set; }

    [Required]
    [MaxLength(100)]
    public string ClaimType { get; set; }

    public ClaimInputType ClaimInputType { get; set; }

    public string ClaimOptions { get; set; }

    [Required]
    [MaxLength(100)]
    public string AppDomainReference { get; set; }
}
