/*
 * Sandbox subtype of PlatformEnvironment that adds its database server and a StackName derived
 * from InsightFIName.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace NORRIRIO.Portal.Core.Entities.Datacenter;

public class AwsSandboxEnvironment : PlatformEnvironment
{
    [NotMapped]
    public const string SANDBOX_LEADING_STRING = "DEV_Q2DB_sdk_";
    public virtual AwsSandboxDatabaseServer Server { get; set; }
    [NotMapped]
    public string StackName
    {
        get
        {
            // Returns null unless the name starts with the prefix; for example "DEV_Q2DB_sdk_abc"
            // yields "abc".
            if (InsightFIName.StartsWith(SANDBOX_LEADING_STRING))
            {
                return InsightFIName.Replace(SANDBOX_LEADING_STRING, string.Empty);
            }
            return null;
        }
    }
}
