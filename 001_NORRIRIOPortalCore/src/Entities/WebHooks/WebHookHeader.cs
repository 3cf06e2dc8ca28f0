using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.WebHooks;

/// <summary>
/// These headers can be added as a test event before it is run so that they can be copied over to messages. Messages won't be able to edit headers.
/// </summary>
public class WebHookHeader : BaseEntity
{
    public int WebHookHeaderId { get; set; }
    public int WebHookId { get; set; }
    public string Name { get; set; }
    public string Value { get; set; }
    public DateTime CreatedOn { get; set; }
    public DateTime ModifiedOn { get; set; }
}
