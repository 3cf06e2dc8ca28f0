/*
 * Single switch that turns audit logging on or off.
 */
namespace NORRIRIO.Portal.Core.Options
{
    public class AuditLogOptions
    {
        public bool Enabled { get; set; }
    }
}
