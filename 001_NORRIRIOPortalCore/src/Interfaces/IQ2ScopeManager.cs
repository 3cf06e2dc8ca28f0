/*
 * Declares creation, search, lookup, update and deletion of OAuth Scope entities, including
 * creating a scope from a PlatformEnvironment. Update and delete return ValueTask and take an
 * optional CancellationToken, unlike the members that return Task.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using OpenIddict.Abstractions;
using NORRIRIO.Portal.Core.Entities.Datacenter;
using NORRIRIO.Portal.Core.Entities.OAuth;

namespace NORRIRIO.Portal.Core.Interfaces
{
    public interface IQ2ScopeManager
    {
        Task<Scope> CreateAsync(Scope scope);
        Task<Scope> CreateScopeForEnvironment(PlatformEnvironment platformEnvironment);
        Task<List<Scope>> SearchScopesAsync(string name);
        Task<Scope> FindByNameAsync(string name);
        Task<Scope> FindByIdAsync(string identifier);
        ValueTask UpdateAsync(Scope scope, CancellationToken cancellationToken = default);
        ValueTask DeleteAsync(Scope scope, CancellationToken cancellationToken = default);
    }
}
