/*
 * Describes one audit record: when it happened, a description, the table and primary key, the old
 * and new values and changed columns as text, and the acting user. AuditEntityType holds the
 * action (create, update or delete). AuditEntryType holds the category.
 */
using NORRIRIO.Portal.Core.Entities.Identity;
using System;
using System.ComponentModel.DataAnnotations;

namespace NORRIRIO.Portal.Core.Entities.Audit
{
    public class AuditEntry
    {
        [Key]
        public int AuditEntryId { get; set; }

        public AuditEntryType AuditEntryType { get; set; }

        public AuditEntityType AuditEntityType { get; set; }

        public DateTime? LoggedOn { get; set; }

        public string? EventDescription { get; set; }

        public string? TableName { get; set; }

        public string? OldValues { get; set; }

        public string? NewValues { get; set; }

        public string? AffectedColumns { get; set; }

        public string? PrimaryKey { get; set; }

        public string UserId { get; set; }

        public virtual ApplicationUser User { get; set; }
    }

    public enum AuditEntityType
    {
        Create = 1,
        Update = 2,
        Delete = 3
    }

    public enum AuditEntryType
    {
        Entity = 1,
        UserManagement = 2,
        Configuration = 3
    }
}
