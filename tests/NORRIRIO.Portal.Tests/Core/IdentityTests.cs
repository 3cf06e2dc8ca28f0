/*
 * Checks the identity helpers against hand-built claims principals. It covers the extension
 * methods that read user facts, terms types and dates from claims, that add claims without
 * duplicates and that pull values from a claim list. It also covers the pass or fail result types
 * and their text, and the scope and resource helpers, which sort OAuth scopes by name and by the
 * JSON resource list each one carries. Each test builds its inputs with the User and Scope
 * helpers, so no other setup is needed.
 */
using System.Security.Claims;
using NORRIRIO.Portal.Core.Entities;
using NORRIRIO.Portal.Core.Features.Identity;
using NORRIRIO.Portal.Core.Features.OAuth;
using NORRIRIO.Portal.Core.Entities.OAuth;
using ClaimTypes = NORRIRIO.Portal.Core.Features.Identity.ClaimTypes;

namespace NORRIRIO.Portal.Tests.Core;

public class IdentityTests
{
    /// <summary>
    /// The identity gets the authentication type "test", so it counts as authenticated. Claim types
    /// may repeat, which the program claims below rely on.
    /// </summary>
    private static ClaimsPrincipal User(params (string Type, string Value)[] claims) =>
        new(new ClaimsIdentity(claims.Select(c => new Claim(c.Type, c.Value)), "test"));

    [Fact]
    public void A_signed_in_users_facts_come_from_their_claims()
    {
        // The third program claim names no known program, and the expected program list leaves it
        // out, so unknown values are dropped rather than making the read fail.
        var user = User((System.Security.Claims.ClaimTypes.NameIdentifier, "U-1"), (ClaimTypes.Email, "ana@bank.example"),
            (System.Security.Claims.ClaimTypes.Surname, "Silva"), ("com.q2.claims.company.program", "Marketplace"),
            ("com.q2.claims.company.program", "Reseller"), ("com.q2.claims.company.program", "Unknown"),
            ("role", "company_admin"), ("com.q2.claims.user.color_scheme", "dark"),
            (System.Security.Claims.ClaimTypes.AuthenticationMethod, "Salesforce"), ("amr", "mfa"));

        Assert.Equal(("U-1", "ana@bank.example", "Silva"), (user.GetUserId(), user.GetUserEmail(), user.GetFamilyName()));
        // The lower-case id still matches the user's, so the comparison ignores case.
        Assert.True(user.IsCurrentUser("u-1"));
        Assert.Equal([CompanyProgramType.Marketplace, CompanyProgramType.Reseller], user.GetCompanyProgramTypes());
        Assert.True(user.HasProgram(CompanyProgramType.Reseller));
        Assert.True(user.IsCompanyAdmin());
        Assert.Equal(ColorScheme.Dark, user.GetColorScheme());
        Assert.True(user.SignedInWithSalesforce() && user.SignedInWithMultiFactorAuthentication());
        // No impersonation or password claim is present, so both read false.
        Assert.False(user.IsImpersonated() || user.SignedInWithPasswordAuthentication());
    }

    [Fact]
    public void Terms_type_falls_back_from_the_company_type_to_the_terms_claim()
    {
        // A company type of NotSet does not count, so the terms claim decides. A real company type
        // decides on its own, and with no claims at all the user terms type comes out as
        // FinancialInstitution.
        Assert.Equal(TermsType.Salesforce, User(("com.q2.claims.company.type", "NotSet"), ("custom:terms_type", "Salesforce")).GetCompanyTermsType());
        Assert.Equal(TermsType.FinancialServicesProvider, User(("com.q2.claims.company.type", "FinancialServicesProvider")).GetCompanyTermsType());
        Assert.Equal(TermsType.FinancialInstitution, User().GetUserTermsType());
        // A terms date that does not parse yields DateTime.MinValue instead of throwing.
        Assert.Equal(DateTime.MinValue, User(("custom:terms_date", "not a date")).GetAcceptedTermsDate());
    }

    [Fact]
    public void Claims_are_added_once_and_read_from_a_claim_list()
    {
        var identity = new ClaimsIdentity();
        identity.AddClaim("role", "sandbox");
        // The second identical add leaves a single claim, as the FindAll assertion checks.
        identity.AddClaim("role", "sandbox");
        // A bool value is stored as the lower-case text "true".
        identity.AddClaim("com.q2.claims.user.mfa", true);

        Assert.Equal(["sandbox"], identity.FindAll("role").Select(c => c.Value));
        Assert.Equal("true", identity.FindFirst("com.q2.claims.user.mfa")!.Value);
        Assert.Throws<ArgumentException>(() => identity.AddClaim("role", ""));
        IList<Claim> claims = [new("salesforce.account_number", "1234-56"), new("com.q2.claims.environment.gitlab_group", "bank")];
        // The part of the account number before the dash is the FI number: 1234 from 1234-56.
        Assert.Equal(("1234", "bank"), (claims.GetFINumber(), claims.GetGitLabGroup()));
    }

    [Fact]
    public void Identity_and_entity_results_pass_or_fail_with_error_codes()
    {
        Assert.Equal("Succeeded", IdentityResult.Passed().ToString());
        var failed = IdentityResult.Failed(new IdentityError { Code = "Duplicate" }, new IdentityError { Code = "Weak" });
        Assert.False(failed.Succeeded);
        // Failed results list their error codes after "Failed : ", joined by commas with no
        // spaces.
        Assert.Equal("Failed : Duplicate,Weak", failed.ToString());

        var passed = EntityResult<string>.Passed("app");
        Assert.True(passed.Succeeded);
        Assert.Equal("app", passed.Entity);
        var refused = EntityResult<string>.Failed(new EntityError { Code = "NotFound" });
        Assert.Equal(("Failed : NotFound", false), (refused.ToString(), refused.Succeeded));
        // A null error list gives an empty Errors collection, not null.
        Assert.Empty(EntityResult<string>.Failed(null).Errors);
    }

    /// <summary>
    /// A scope with no resources gets a null Resources value. Otherwise the names are stored as a
    /// JSON array string, such as ["x","y"].
    /// </summary>
    private static Scope Scope(string name, params string[] resources) =>
        new() { Name = name, Resources = resources.Length == 0 ? null : System.Text.Json.JsonSerializer.Serialize(resources) };

    [Fact]
    public void Scopes_sort_into_environment_usage_token_and_endpoint_kinds_for_a_resource()
    {
        IList<Scope> scopes =
        [
            Scope("scp:Environment:stage", "https://caliper-api/"), Scope("scp:com.q2.environment.prod", "other"),
            Scope("scp:CaliperAPI:UsageToken:u1", "caliper-api"), Scope("scp:accounts:read", "CALIPER-API"),
            Scope("scp:accounts:write"), Scope("openid"),
        ];

        Assert.Equal(["scp:Environment:stage"], ScopeHelpers.GetEnvironmentScopes(scopes, "caliper-api").Select(s => s.Name));
        Assert.Equal(2, ScopeHelpers.GetEnvironmentScopes(scopes, null).Count);
        Assert.Equal(["scp:CaliperAPI:UsageToken:u1"], ScopeHelpers.GetUsageTokenScopes(scopes, "https://caliper-api").Select(s => s.Name));
        // Endpoint scopes leave out environment, usage token and non-scp names. The read scope
        // matches despite its upper-case resource, and the write scope, which has no resources, is
        // left out. Given bare names instead, both account scopes come back.
        Assert.Equal(["scp:accounts:read"], ScopeHelpers.GetEndpointScopes(scopes, "caliper-api").Select(s => s.Name));
        Assert.Equal(["scp:accounts:read", "scp:accounts:write"], ScopeHelpers.GetEndpointScopes(scopes.Select(s => s.Name).ToList()));
    }

    [Fact]
    public void The_top_resource_is_the_single_resource_of_a_granted_scope()
    {
        IList<Scope> scopes = [Scope("scp:a", "x", "y"), Scope("scp:b", "https://online-banking/"), Scope("scp:c", "z")];

        // With a, b and c granted, the test expects b's one resource. Granting only a, whose two
        // resources give no single one, gives an empty string, and so does granting nothing.
        Assert.Equal("https://online-banking/", ResourceHelpers.GetTopResource("""["scp:a","scp:b","scp:c"]""", scopes));
        Assert.Equal("", ResourceHelpers.GetTopResource("""["scp:a"]""", scopes));
        Assert.Equal("", ResourceHelpers.GetTopResource(null, scopes));
        // Formatting drops the scheme and slashes, folds the doubled dash into one and capitalizes
        // each part.
        Assert.Equal("Online-Banking", ResourceHelpers.FormatTopResource("https://online--banking/"));
    }
}
