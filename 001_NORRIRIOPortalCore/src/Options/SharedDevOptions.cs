/*
 * Shared development host settings: host, user, password, command and local API URL, plus
 * service-user credentials per host.
 */
using System.Collections.Generic;
using System.Linq;

namespace NORRIRIO.Portal.Core.Options;

public class SharedDevOptions
{
    public string Host { get; set; }
    public string User { get; set; }
    public string Password { get; set; }
    public string Command { get; set; }
    public string LocalDevApiUrl { get; set; }

    public List<SharedDevServiceUserCredentials> ServiceUserCredentials { get; set; }

    /// <summary>
    /// Returns the first credentials whose Host equals hostName exactly, or null when none match or
    /// the list is null.
    /// </summary>
    public SharedDevServiceUserCredentials FindByHostName(string hostName)
    {
        return ServiceUserCredentials?.FirstOrDefault(c => c.Host == hostName);
    }
}

public class SharedDevServiceUserCredentials
{
    public string Host { get; set; }
    public string User { get; set; }
    public string Password { get; set; }
}
