using System.Net;
using NORRIRIO.Portal.Core.Entities.Datacenter;

namespace NORRIRIO.Portal.Core.Interfaces;

/// <summary>
/// Interface for managing AWS sandbox database credentials.
/// </summary>
public interface IAwsSandboxService
{
    /// <summary>
    /// Creates AWS credentials for a user.
    /// </summary>
    /// <param name="userId">The ID of the user.</param>
    /// <param name="admin">If they are an admin.</param>
    /// <returns>The AWS credentials for the user.</returns>
    Task<NetworkCredential> CreateCredentialsAsync(string userId, bool admin);

    /// <summary>
    /// Gets or creates AWS credentials for a user.
    /// </summary>
    /// <param name="userId">The ID of the user.</param>
    /// <param name="admin">If the user is an admin.</param>
    /// <returns>The AWS credentials for the user.</returns>
    Task<NetworkCredential> GetOrCreateCredentialsAsync(string userId, bool admin);

    /// <summary>
    /// Adds AWS credentials for a company.
    /// </summary>
    /// <param name="companyId">The ID of the company.</param>
    /// <param name="environmentIds">The environments to create credentials for.</param>
    Task AddCredentialsForCompany(string companyId, params string[] environmentIds);

    /// <summary>
    /// Removes AWS credentials for a company.
    /// </summary>
    /// <param name="companyId">The ID of the company.</param>
    /// <param name="environmentIds">The environments to remove credentials for.</param>
    Task RemoveCredentialsForCompany(string companyId, params string[] environmentIds);

    /// <summary>
    /// Removes credentials for a user.
    /// </summary>
    /// <param name="userId">The ID of the user.</param>
    Task RemoveCredentialsAsync(string userId);

    /// <summary>
    /// Creates AWS credentials for admin users for a new AWS server.
    /// </summary>
    /// <param name="server">The new server.</param>
    Task CreateAdminLoginsForNewAwsServer(AwsSandboxDatabaseServer server);

    /// <summary>
    /// Creates AWS credentials for admin users for a new AWS environment.
    /// </summary>
    /// <param name="environment">The new environment.</param>
    Task CreateAdminUsersForNewAwsEnvironment(AwsSandboxEnvironment environment);

    /// <summary>
    /// Updates all AWS sandbox users for all servers.
    /// </summary>
    Task UpdateUsersForAllServers();
}
