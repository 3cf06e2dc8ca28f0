using System.Text.Json;

using NORRIRIO.Portal.Core.Entities.OAuth;

namespace NORRIRIO.Portal.Core.Features.OAuth;

/// <summary>
/// Helps extract singular resources from scopes
/// </summary>
public static class ResourceHelpers
{
    public static string GetTopResource(
        string applicationPermissions,
        IList<Scope> companyScopes
    )
    {
        if (string.IsNullOrEmpty(applicationPermissions))
        {
            return "";
        }
        var applicationScopes = JsonSerializer.Deserialize<ISet<string>>(applicationPermissions);
        // The first granted scope whose Resources JSON holds exactly one entry wins; scopes with
        // several resources are skipped.
        var customCompanyScope = companyScopes.Where(s => 
                applicationScopes.Any(p => p == s.Name) &&
                !string.IsNullOrEmpty(s.Resources) && 
                JsonSerializer.Deserialize<HashSet<string>>(s.Resources).Count == 1
            ).FirstOrDefault();

        if (customCompanyScope == null)
        {
            return "";
        }
        return JsonSerializer.Deserialize<HashSet<string>>(customCompanyScope.Resources).First();
    }

    public static string FormatTopResource(string resource)
    {
        resource = SimplifyResource(resource);
        if (string.IsNullOrEmpty(resource))
        {
            return "";
        }

        var domainParts = resource.Split('-');
        List<string> domainPartsUpperFirst = [];
        foreach(var dp in domainParts)
        {
            if (!string.IsNullOrEmpty(dp))
            {
                domainPartsUpperFirst.Add($"{char.ToUpper(dp[0])}{dp[1..]}");
            }
        }
        return string.Join("-", domainPartsUpperFirst);
    }

    public static EqualityComparer<string> Comparer()
    {
        return EqualityComparer<string>.Create(Equals, GetHashCode);
    }

    private static bool Equals(string resourceX, string resourceY)
    {
        var simpleResourceX = SimplifyResource(resourceX);
        var simpleResourceY = SimplifyResource(resourceY);
        return string.Equals(simpleResourceX, simpleResourceY);
    }

    private static int GetHashCode(string resource)
    {
        if (string.IsNullOrEmpty(resource))
        {
            // Null and empty both hash to 0, matching Equals, which treats them as equal.
            return 0;
        }
        return SimplifyResource(resource).GetHashCode();
    }

    private static string SimplifyResource(string resource)
    {
        if (string.IsNullOrEmpty(resource))
        {
            return "";
        }

        resource = resource.ToLower().Replace("https://", "");
        return resource
            .Replace("/", "")
            .Trim();
    }
}
