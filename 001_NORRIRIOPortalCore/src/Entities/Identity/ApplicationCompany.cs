/*
 * Models a company with names, timestamps, terms type, deployment schedule, priority and MFA
 * flags, and collections of domains, users, claims, OAuth clients, roles, scopes, services,
 * environments, teams, wait orders and questionnaires. Only the Salesforce account number is
 * computed, read from the claims collection.
 */
using NORRIRIO.Portal.Core.Entities.Datacenter;
using NORRIRIO.Portal.Core.Entities.Marketplace;
using NORRIRIO.Portal.Core.Entities.OAuth;
using NORRIRIO.Portal.Core.Entities.Teams;
using NORRIRIO.Portal.Core.Features.Identity;
using NORRIRIO.Portal.SharedKernel;
using System.ComponentModel.DataAnnotations.Schema;

namespace NORRIRIO.Portal.Core.Entities.Identity;

public class ApplicationCompany : BaseEntity
{
    public string Id { get; set; }

    public string DisplayName { get; set; }

    public string Name { get; set; }

    public DateTime Created { get; set; }

    public DateTime LastModified { get; set; }

    public TermsType TermsType { get; set; }

    public string DeploymentSchedule { get; set; }

    public bool IsPriorityCompany { get; set; }

    public bool MfaRequired { get; set; }

    /// <summary>
    /// Not stored: takes the value of the first company claim whose type equals
    /// ClaimTypes.SalesforceAccountNumber. It gives null when Claims is null or holds no such
    /// claim.
    /// </summary>
    [NotMapped]
    public string SalesforceAccountNumber
        => Claims?.FirstOrDefault(c => c.ClaimType == ClaimTypes.SalesforceAccountNumber)?.ClaimValue;

    public virtual ICollection<ApplicationCompanyDomain> Domains { get; set; }

    public virtual ICollection<ApplicationUser> Users { get; set; }

    public virtual ICollection<ApplicationCompanyClaim> Claims { get; set; }

    public virtual ICollection<ApplicationCompanyOAuthClient> OAuthClients { get; set; }

    public virtual ICollection<ApplicationCompanyRole> CompanyRoles { get; set; }

    public virtual ICollection<ApplicationCompanyScope> CompanyScopes { get; set; }

    /// <summary>
    /// Services and Environments are the counterparts of the Companies collections on
    /// PlatformService and PlatformEnvironment.
    /// </summary>
    public virtual ICollection<PlatformService> Services { get; set; }

    public virtual ICollection<PlatformEnvironment> Environments { get; set; }

    public virtual ICollection<Team> Teams { get; set; }

    public virtual ICollection<AppWaitOrder> AppWaitOrders { get; set; }
    public virtual ICollection<ApplicationCompanyQuestionnaire> CompanyQuestionnaires { get; set; }
}
