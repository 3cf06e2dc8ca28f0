/*
 * Declares audit logging, which takes either a full AuditEntry or just an entry type with a
 * description.
 */
using NORRIRIO.Portal.Core.Entities.Audit;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface IAuditLogService
{
    Task LogEntryAsync(AuditEntry auditEntry);
    Task LogEntryAsync(AuditEntryType auditEntryType, string eventDescription);
}
