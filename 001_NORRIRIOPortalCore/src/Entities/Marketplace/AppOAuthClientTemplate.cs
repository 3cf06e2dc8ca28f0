using NORRIRIO.Portal.SharedKernel;
using System.ComponentModel.DataAnnotations.Schema;

namespace NORRIRIO.Portal.Core.Entities.Marketplace
{
    public class AppOAuthClientTemplate : BaseEntity
    {
        /// <summary>
        /// This ID is partially hardcoded in the application (at least some templates are).
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// This must be a unique string that will identifiy the specific template in the table, even if it was created manually in code and not stored in the table.
        /// For example:  { App Order Name }-v{Version}-{Environment}
        /// </summary>
        public string UsageToken { get; set; }

        /// <summary>
        /// This is a serialzed form of an OAuthClientPermissions object.  All permissions are listed as a straight string.
        /// This is stored as a string instead of owned entities since templates's mostly read only.
        /// </summary>
        public string Permissions { get; set; }
    }
}
