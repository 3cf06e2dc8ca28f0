/*
 * Database settings: whether to execute SQL, plus admin credentials per host.
 */
using System.Collections.Generic;
using System.Linq;

namespace NORRIRIO.Portal.Core.Options
{
    public class AwsDbOptions
    {
        public bool ExecuteSql { get; set; }
        public List<AwsDbAdminCredentials> AdminCredentials { get; set; }

        /// <summary>
        /// Returns the first credentials whose Host equals hostName exactly, or null when none
        /// match or the list is null.
        /// </summary>
        public AwsDbAdminCredentials FindByHostName(string hostName)
        {
            return AdminCredentials?.FirstOrDefault(c => c.Host == hostName);
        }
    }
}
