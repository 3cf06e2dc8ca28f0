/*
 * Holds a site message with a title, text, background colour, on/off flag, optional start and stop
 * dates, role list and close options. Data-annotation attributes make the title, message and
 * colour required and cap their lengths at 100, 500 and 20 characters.
 */
using System.ComponentModel.DataAnnotations;
using NORRIRIO.Portal.Core.Features.Configuration;
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Configuration;

public class SiteMessage : BaseEntity
{
    [Key]
    public int SiteMessageId { get; set; }

    [Required, MaxLength(100)]
    public string Title { get; set; }

    [Required, MaxLength(500)]
    public string Message { get; set; }

    [Required, MaxLength(20)]
    public string BackgroundColor { get; set; }

    public bool Enabled { get; set; }

    /// <summary>
    /// Both period bounds are nullable, so either may be absent.
    /// </summary>
    public DateTime? PeriodStartDate { get; set; }

    public DateTime? PeriodStopDate { get; set; }

    [MaxLength(300)]
    public string Roles { get; set; }

    public bool Closeable { get; set; }

    public bool ResetClosedState { get; set; }

    public SiteMessageType SiteMessageType { get; set; }
}
