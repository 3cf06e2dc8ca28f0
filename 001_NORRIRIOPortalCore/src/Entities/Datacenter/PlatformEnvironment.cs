/*
 * Describes a platform environment: routing number, display, database, server and institution
 * names, type strings, environment type, linked companies and an optional scope.
 */
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.Core.Entities.OAuth;
using System.ComponentModel.DataAnnotations.Schema;

namespace NORRIRIO.Portal.Core.Entities.Datacenter;

public class PlatformEnvironment : DatacenterEntity
{
    public string PlatformEnvironmentId { get; set; }

    public string AbaRoutingNumber { get; set; }

    public string DisplayName { get; set; }

    public string DatabaseName { get; set; }

    public string InsightFIName { get; set; }

    public string InsightFINumber { get; set; }

    public string ServerName { get; set; }

    public string Type { get; set; }

    public EnvironmentType EnvironmentType { get; set; }

    /// <summary>
    /// Counterpart of ApplicationCompany.Environments.
    /// </summary>
    public virtual ICollection<ApplicationCompany> Companies { get; set; }

    /// <summary>
    /// The ForeignKey attribute makes this the key for EnvironmentScope.
    /// </summary>
    public string EnvironmentScopeId { get; set; }
    [ForeignKey("EnvironmentScopeId")]
    public virtual Scope EnvironmentScope { get; set; }
}
