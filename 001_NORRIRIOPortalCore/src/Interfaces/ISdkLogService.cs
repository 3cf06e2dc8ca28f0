/*
 * Declares storage and retrieval of LogRequest records. Lists are available for all records, by
 * company or by user, and those by company id or user can be limited by a count. A single record
 * is fetched by id, optionally within a company, and records can be created, updated and deleted.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.Core.Entities.SdkLog;

namespace NORRIRIO.Portal.Core.Interfaces
{
    public interface ISdkLogService
    {
        Task<List<LogRequest>> GetRequests();
        Task<List<LogRequest>> GetRequestsByCompany(ApplicationCompany company);
        Task<List<LogRequest>> GetRequestsByCompanyId(string companyId);
        Task<List<LogRequest>> GetRequestsByCompanyId(string companyId, int count);
        Task<List<LogRequest>> GetRequestsByUser(string userId);
        Task<List<LogRequest>> GetRequestsByUser(string userId, int count);
        Task<LogRequest> GetRequest(int id);
        Task<LogRequest> GetRequest(int id, string companyId);

        /// <summary>
        /// Takes the full request: service, LogEnvironment, extension, a from and to DateTime
        /// window, user and company ids, a list of LogLevel values, and sessions and customerKey as
        /// strings.
        /// </summary>
        Task<LogRequest> CreateRequest(string service, LogEnvironment environment,
            string extension, DateTime from, DateTime to, string userId, string companyId,
            List<LogLevel> logLevels, string sessions, string customerKey);

        Task UpdateRequest(LogRequest request);
        Task DeleteRequest(int id);
    }
}
