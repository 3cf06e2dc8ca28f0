/*
 * Background domain event whose payload is an AppFileUploadModel rather than a stored entity.
 */
using NORRIRIO.Portal.Core.Features.Marketplace;
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Marketplace.Events;

public class FileUploadEvent(AppFileUploadModel appFileUpload) : BackgroundDomainEvent
{
    public AppFileUploadModel AppFileUpload { get; set; } = appFileUpload;
}
