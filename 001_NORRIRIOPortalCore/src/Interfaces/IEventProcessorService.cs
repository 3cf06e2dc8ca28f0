/*
 * Declares asynchronous handling of a single domain event, with support for cancellation.
 */
using System.Threading;
using System.Threading.Tasks;
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface IEventProcessorService
{
    Task ProcessEvent(BaseDomainEvent baseDomainEvent, CancellationToken cancellationToken);
}
