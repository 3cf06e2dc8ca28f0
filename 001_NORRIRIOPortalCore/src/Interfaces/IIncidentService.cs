/*
 * Declares incident and service tracking. An incident can be opened from a full record, from a
 * service with optional notes, or from a service and an exception, and can then be updated,
 * resolved or deleted. The monitored services themselves are also created, read, updated and
 * deleted.
 */
using NORRIRIO.Portal.Core.Entities.Status;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface IIncidentService
{
    Task<int> CreateIncident(Incident incident);
    Task CreateIncident(Service service, string? developerNotes = null);
    Task CreateIncident(Service service, Exception exception);
    Task DeleteIncident(int id);
    Task<List<Incident>> GetActiveIncidents(Service service);
    Task<Incident?> GetIncident(int id);
    Task<List<Incident>> GetResolvedIncidents();
    Task<List<Incident>> GetUnresolvedIncidents();
    /// <summary>
    /// Resolving by id takes an explicit end date, while the Service overload takes none.
    /// </summary>
    Task ResolveIncident(int id, DateTime endDate);
    Task UpdateIncident(Incident incident);
    Task HandleIncident(Service service, bool status, string? developerNotes = null);
    Task ResolveIncident(Service service);
    Task<int> CreateService(Service service);
    Task DeleteService(int id);
    Task UpdateService(Service service);
    Task<Service?> GetService(int id);
    Task<Service?> GetServiceByName(string service);
    Task<List<Service>> GetAllServices();
}
