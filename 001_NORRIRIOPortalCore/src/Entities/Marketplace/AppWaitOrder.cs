/*
 * Records a company's request to join an app's wait list, with contact details and the user who
 * created it.
 */
using System.ComponentModel.DataAnnotations;
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Marketplace;

public class AppWaitOrder : BaseEntity
{
    public int AppWaitOrderId { get; set; }
    public int AppId { get; set; }
    public virtual App App { get; set; }
    public string CompanyId { get; set; }
    public virtual ApplicationCompany Company { get; set; }
    /// <summary>
    /// The length and required limits apply to validation and to the schema. ContactPhone has no
    /// limit.
    /// </summary>
    [MaxLength(20)]
    public string TicketNumber { get; set; }
    [Required]
    [MaxLength(50)]
    public string ContactName { get; set; }
        
    [Required]
    [MaxLength(100)]
    public string ContactEmail { get; set; }
    public string ContactPhone { get; set; }
    public DateTime CreatedOn { get; set; }
    public string CreatedByUserId { get; set; }
    public virtual ApplicationUser CreatedByUser { get; set; }
}
