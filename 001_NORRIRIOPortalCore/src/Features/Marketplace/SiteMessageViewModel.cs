/*
 * Holds one site message: its id, text and background color, flags for showing the message and its
 * close button, an item key, and a company id.
 */
namespace NORRIRIO.Portal.Core.Features.Marketplace;

public class SiteMessageViewModel
{
    public int MessageId { get; set; }
    public string BackgroundColor { get; set; }
    public string Message { get; set; }
    public bool ShowMessage { get; set; }
    public bool ShowCloseButton { get; set; }
    public string MessageItemKey { get; set; }
    public string CompanyId { get; set; }
}
