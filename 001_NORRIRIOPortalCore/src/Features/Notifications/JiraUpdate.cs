/*
 * One entry of JiraUpdated.Updates: the field name, field type, and from and to text.
 */
namespace NORRIRIO.Portal.Core.Features.Notifications;

public class JiraUpdate
{
    public string? Field { get; set; }
    public string? FieldType { get; set; }
    public string? FromString { get; set; }
    public string? ToStr { get; set; }
}
