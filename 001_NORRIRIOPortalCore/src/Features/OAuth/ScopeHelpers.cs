/*
 * Classifies OAuth scope names by their text and filters scope lists by class. Each class has a
 * string overload that filters names alone and a Scope overload that also keeps only scopes whose
 * Resources JSON lists the requested resource.
 */
using OpenIddict.EntityFrameworkCore.Models;
using NORRIRIO.Portal.Core.Entities.OAuth;
using System.Text.Json;

namespace NORRIRIO.Portal.Core.Features.OAuth;

public static class ScopeHelpers
{
    public static List<Scope> GetEnvironmentScopes(IList<Scope> availableScopes, string? resource)
    {
        return availableScopes.Where(s => IsEnvironmentScope(s.Name))
                            .Where(s => IfResourceExistsDoesScopeMatch(s.Resources, resource))
                            .ToList();
    }

    public static List<string> GetEnvironmentScopes(IList<string?> scopes) 
        => scopes.Where(IsEnvironmentScope).ToList();

    /// <summary>
    /// The scp: prefix is matched case-sensitively, while the markers are matched after
    /// lowercasing; for example, scp:app:Environment:read qualifies but SCP:app:environment:read
    /// does not.
    /// </summary>
    private static bool IsEnvironmentScope(string? scope)
    {
        return scope.StartsWith("scp:") 
            && (scope.ToLower().Contains(":environment:") || scope.ToLower().Contains("com.q2.environment."));
    }


    public static List<Scope> GetUsageTokenScopes(IList<Scope> availableScopes, string resource)
    {
        return availableScopes.Where(s => IsUsageTokenScope(s.Name))
                            .Where(s => IfResourceExistsDoesScopeMatch(s.Resources, resource))
                            .ToList();
    }

    public static List<string> GetUsageTokenScopes(IList<string?> scopes) 
        => scopes.Where(IsUsageTokenScope).ToList();

    private static bool IsUsageTokenScope(string? scope)
    {
        return scope.StartsWith("scp:") 
            && scope.ToLower().Contains(":usagetoken:");
    }

    public static List<Scope> GetEndpointScopes(IList<Scope> availableScopes, string resource)
    {
        return availableScopes.Where(s => IsEndpointScope(s.Name))
                            .Where(s => IfResourceExistsDoesScopeMatch(s.Resources, resource))
                            .ToList();
    }

    public static List<string> GetEndpointScopes(IList<string?> scopes) 
        => scopes.Where(IsEndpointScope).ToList();

    /// <summary>
    /// Rejects every name that IsEnvironmentScope or IsUsageTokenScope would accept, so an endpoint
    /// scope never also counts as one of those kinds.
    /// </summary>
    private static bool IsEndpointScope(string? scope)
    {
        return scope.StartsWith("scp:") 
            && !scope.ToLower().Contains(":usagetoken:")
            && !scope.ToLower().Contains(":environment:")
            && !scope.ToLower().Contains("com.q2.environment.");
    }

    /// <summary>
    /// An empty or null resourceToMatch lets every scope through. Otherwise, resources must be a
    /// JSON string array with at least one entry equal to resourceToMatch under the ResourceHelpers
    /// comparer, and a scope with no resources is dropped.
    /// </summary>
    private static bool IfResourceExistsDoesScopeMatch(string? resources, string? resourceToMatch)
    {
        var resourceComparer = ResourceHelpers.Comparer();
        return string.IsNullOrEmpty(resourceToMatch) || 
               (!string.IsNullOrEmpty(resources) 
                && JsonSerializer.Deserialize<HashSet<string>>(resources)!.Any(r => resourceComparer.Equals(r, resourceToMatch)));
    }
}
