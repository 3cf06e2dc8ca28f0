/*
 * Sandbox database server record holding host, port and timestamps, with the environments hosted
 * on it.
 */
using NORRIRIO.Portal.SharedKernel;
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Entities.Datacenter;

public class AwsSandboxDatabaseServer : BaseEntity
{
    public string DatabaseServerId { get; set; }
    public string Host { get; set; }
    public int DatabasePort { get; set; }
    public DateTime LastModified { get; set; }
    public DateTime CreatedOn { get; set; }

    /// <summary>
    /// Left out of JSON so serializing a server doesn't loop back through each environment's
    /// Server.
    /// </summary>
    [JsonIgnore]
    public virtual List<AwsSandboxEnvironment> AwsSandboxEnvironments { get; set; }
}
