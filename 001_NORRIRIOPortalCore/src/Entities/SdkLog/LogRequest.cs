/*
 * Describes a user's request for SDK logs from a service over a time range, filtered by levels,
 * sessions and environment. It also tracks progress state, download link, message and expiry.
 */
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.SharedKernel;
using System;
using System.Collections.Generic;

namespace NORRIRIO.Portal.Core.Entities.SdkLog
{
    public class LogRequest : BaseEntity
    {
        public LogRequest()
        {
        }
        public int LogRequestId { get; set; }
        public string ServiceName { get; set; }
        public string Extension { get; set; }
        public DateTime LogFrom { get; set; }
        public DateTime LogTo { get; set; }
        public LogState State { get; set; }
        public DateTime Created { get; set; }
        public DateTime? Completed { get; set; }
        public DateTime? Expire { get; set; }
        public DateTime LastUpdated { get; set; }
        public string DownloadUri { get; set; }
        public string Message { get; set; }
        public string UserId { get; set; }
        public string CompanyId { get; set; }
        public List<LogLevel> Levels { get; set; }
        public List<string> Sessions { get; set; }
        public LogEnvironment Environment { get; set; }

        public virtual ApplicationUser User { get; set; }
        public virtual ApplicationCompany Company { get; set; }

        public string CustomerKey { get; set; }
        /// <summary>
        /// Compares local DateTime.Now with Expire. With a null Expire the lifted comparison is
        /// false, so a request without an expiry never counts as expired. Example: Expire one hour
        /// in the past gives true.
        /// </summary>
        public bool Expired()
        {
            return DateTime.Now > Expire;
        }
    }
}
