/*
 * Declares team management within a company: lookup by name or by id, listing all teams or one
 * user's teams, add, update and delete, and adding or removing members by team id and user id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NORRIRIO.Portal.Core.Entities.Teams;


namespace NORRIRIO.Portal.Core.Interfaces
{
    public interface ITeamService
    {
        Task<Team> FindTeamAsync(string companyId, string name);
        Task<List<Team>> GetTeamsAsync(string companyId, string userId);
        Task<Team> GetTeamAsync(int teamId);
        Task<Team> AddTeamAsync(string companyId, Team team);
        Task<Team> UpdateTeamAsync(Team team);
        Task DeleteTeamAsync(int teamId);
        Task<List<Team>> GetTeamsAsync(string companyId);
        Task AddTeamMemberAsync(int teamId, string userId);
        Task RemoveTeamMemberAsync(int teamId, string userId);
    }
}
