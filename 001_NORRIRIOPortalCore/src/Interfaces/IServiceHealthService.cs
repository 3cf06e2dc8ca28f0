/*
 * Declares one call that returns a list of ServiceStatus entries.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NORRIRIO.Portal.Core.Features.Health;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface IServiceHealthService
{
    Task<IList<ServiceStatus>> GetServiceStatuses();
}
