namespace NORRIRIO.Portal.Core.Features.Identity
{
    /// <summary>
    /// Defines custom claims for NORRIRIO identity operations.
    /// </summary>

    public class ClaimTypes
    {
        /// <summary>
        /// The username claim type.
        /// </summary>
        public const string Username = "username";

        /// <summary>
        /// The email claim type.
        /// </summary>
        public const string Email = "email";

        /// <summary>
        /// The email verified claim type.
        /// </summary>
        public const string EmailVerified = "email_verified";

        /// <summary>
        /// The family name (last name) claim type.
        /// </summary>
        public const string FamilyName = "family_name";

        /// <summary>
        /// The given name (first name) claim type.
        /// </summary>
        public const string GivenName = "given_name";

        /// <summary>
        /// The subject (sub) claim type.
        /// </summary>
        public const string Subject = "sub";

        /// <summary>
        /// The phone number claim type.
        /// </summary>
        public const string PhoneNumber = "phone_number";

        /// <summary>
        /// The phone number verified claim type.
        /// </summary>
        public const string PhoneNumberVerified = "phone_number_verified";

        /// <summary>
        /// The name claim type (full name).
        /// </summary>
        public const string Name = "name";

        /// <summary>
        /// The role claim type.
        /// </summary>
        public const string Role = "role";

        /// <summary>
        /// The company ID claim type.
        /// </summary>

        public const string ComanyId = "company_id";

        /// <summary>
        /// The company name claim type.
        /// </summary>
        public const string CompanyName = "company_name";

        /// <summary>
        /// The location claim type.
        /// </summary>
        public const string Location = "location";

        /// <summary>
        /// The website claim type.
        /// </summary>
        public const string Website = "website";

        /// <summary>
        /// The created on claim type.
        /// </summary>
        public const string CreatedOn = "created_on";

        /// <summary>
        /// The custom company claim type.
        /// </summary>
        public const string CompanyClaim = "custom:company";

        /// <summary>
        /// The company display name claim type.
        /// </summary>
        public const string CompanyDisplayName = "company_display_name";

        /// <summary>
        /// The platform environment ID claim type.
        /// </summary>
        public const string PlatformEnvironmentId = "customer_key";

        /// <summary>
        /// The authentication method reference claim type.
        /// </summary>
        public const string AuthenticationMethodReference = "amr";

        /// <summary>
        /// The GitLab group claim type.
        /// </summary>
        public const string GitLabGroup = "gitlab_group";

        /// <summary>
        /// The salesforce user ID claim type.
        /// </summary>
        public const string SalesforceUserId = "salesforce.user_id";

        /// <summary>
        /// The salesforce account ID claim type.
        /// </summary>
        public const string SalesforceAccountId = "salesforce.account_id";

        /// <summary>
        /// The salesforce account number claim type.
        /// </summary>
        public const string SalesforceAccountNumber = "salesforce.account_number";

        /// <summary>
        /// The okta user ID claim type.
        /// </summary>
        public const string OktaUserId = "okta.user_id";

        /// <summary>
        /// The sandbox custom login claim type.
        /// </summary>
        public const string SandboxCustomLogin = "sandbox.custom_login";

        /// <summary>
        /// The accelerator program claim type.
        /// </summary>
        public const string AcceleratorProgramClaim = "com.q2.claims.company.accelerator";

        /// <summary>
        /// The marketplace program claim type.
        /// </summary>
        public const string MarketplaceProgramClaim = "com.q2.claims.company.marketplace";

        /// <summary>
        /// The company terms type claim type.
        /// </summary>
        public const string CompanyTermsTypeClaim = "com.q2.claims.company.type";

        /// <summary>
        /// The program type claim type.
        /// </summary>
        public const string ProgramTypeClaim = "com.q2.claims.company.program";

        /// <summary>
        /// The Nomad staging services claim type.
        /// </summary>
        public const string NomadStagingServicesClaim = "com.q2.claims.company.nomad_service_stg_name";

        /// <summary>
        /// The Nomad production services claim type.
        /// </summary>
        public const string NomadProdServicesClaim = "com.q2.claims.company.nomad_service_prd_name";

        /// <summary>
        /// The API SDK log service claim type.
        /// </summary>
        public const string ApiSdkLogServiceClaim = "com.q2.claims.sdklog.update";

        /// <summary>
        /// The impersonation claim type.
        /// </summary>
        public const string Impersonation = "com.q2.claims.impersonation";

        /// <summary>
        /// The company ID claim type.
        /// </summary>
        public const string CompanyIdClaim = "com.q2.claims.company.id";

        /// <summary>
        /// The company is priority claim type.
        /// </summary>
        public const string CompanyIsPriorityClaim = "com.q2.claims.company.ispriority";

        /// <summary>
        /// The company MFA required claim type.
        /// </summary>

        public const string CompanyMfaRequiredClaim = "com.q2.claims.company.mfarequired";

        /// <summary>
        /// The color scheme claim type.
        /// </summary>
        public const string ColorScheme = "com.q2.claims.user.color_scheme";

        /// <summary>
        /// The sandbox Jira ticket claim type.
        /// </summary>
        public const string SandboxJiraTicket = "com.q2.claims.user.sandbox_ticket";

        /// <summary>
        /// The user database environment password claim type.
        /// </summary>
        public const string UserDbEnvironmentPassword = "com.q2.claims.user.environment.db_password";

        /// <summary>
        /// The self-service DC claim type.
        /// </summary>
        public const string SelfServiceDcClaim = "com.q2.claims.self_service_dc";

        /// <summary>
        /// The shared development URL claim type.
        /// </summary>
        public const string SharedDevUrlClaim = "com.q2.claims.shared_dev_url";

        /// <summary>
        /// The GitLab migration claim type.
        /// </summary>
        public const string GitLabMigration = "com.q2.claims.company.gitlab_migration";

        /// <summary>
        /// The questionnaire status claim type.
        /// </summary>
        public const string QuestionnaireStatus = "com.q2.claims.company.questionnaire_status";

        /// <summary>
        /// The GitLab group claim type.
        /// </summary>
        public const string GitlabGroupClaim = "com.q2.claims.environment.gitlab_group";


        /// <summary>
        /// Claims for admin functions
        /// </summary>
        public class Admin
        {
            /// <summary>
            /// Name for User -- AD security group this is mapped to
            /// </summary>
            public const string Jobs = "com.q2.claims.admin.jobs";

            /// <summary>
            /// The database admin SQL 'admin' user claim
            /// </summary>
            public const string AwsDatabaseSqlAdminUser = "com.q2.claims.admin.awsdatabase.sqluser.adminuser";

            /// <summary>
            /// Claims for admin blog
            /// </summary>
            public class Blog
            {
                /// <summary>
                /// Name for User -- AD security group this is mapped to
                /// </summary>
                public const string View = "com.q2.claims.admin.blog.view";

                /// <summary>
                /// Name for SuperUser -- AD security group this is mapped to
                /// </summary>
                public const string Edit = "com.q2.claims.admin.blog.edit";
            }

            /// <summary>
            /// Claims for admin caliperapi
            /// </summary>
            public class CaliperApi
            {
                /// <summary>
                /// Name for User -- AD security group this is mapped to
                /// </summary>
                public const string View = "com.q2.claims.admin.caliperapi.view";

                /// <summary>
                /// Claims for admin caliperapi currententitlements
                /// </summary>
                public class CurrentEntitlements
                {
                    /// <summary>
                    /// Everyone other than customers can view
                    /// </summary>
                    public const string View = "com.q2.claims.admin.caliperapi.currententitlements.view";
                }

                /// <summary>
                /// Claims for admin caliperapi company
                /// </summary>
                public class Company
                {
                    /// <summary>
                    /// Everyone other than customers can view
                    /// </summary>
                    public const string View = "com.q2.claims.admin.caliperapi.company.entitle.view";

                    /// <summary>
                    /// Name for SuperUser -- AD security group this is mapped to
                    /// </summary>
                    public const string Edit = "com.q2.claims.admin.caliperapi.company.entitle.edit";
                }

                /// <summary>
                /// Claims for admin caliperapi endpoint
                /// </summary>
                public class Endpoint
                {
                    /// <summary>
                    /// User/SuperUser level can view all of them. No one (even CAliper TEams) can edit them.
                    /// </summary>
                    public const string View = "com.q2.claims.admin.caliperapi.endpoint.view";

                    /// <summary>
                    /// Name for SuperUser -- AD security group this is mapped to
                    /// </summary>
                    public const string Edit = "com.q2.claims.admin.caliperapi.endpoint.edit";
                }

                /// <summary>
                /// Claims for admin caliperapi aggregator
                /// </summary>
                public class Aggregator
                {
                    /// <summary>
                    /// User/SuperUser level can view all of them. No one (even CAliper TEams) can edit them.
                    /// </summary>
                    public const string View = "com.q2.claims.admin.caliperapi.aggregator.view";

                    /// <summary>
                    /// No one can edit them.
                    /// </summary>
                    public const string Edit = "com.q2.claims.admin.caliperapi.aggregator.edit";
                }

                /// <summary>
                /// Claims for admin caliperapi usage
                /// </summary>
                public class Usage
                {
                    /// <summary>
                    /// Read access to every instance's Caliper usage and billing history
                    /// </summary>
                    public const string View = "com.q2.claims.admin.caliperapi.usage.view";

                    /// <summary>
                    /// Access to upgrade instance's plan
                    /// </summary>
                    public const string ChangePlan = "com.q2.claims.admin.caliperapi.usage.changeplan";

                    /// <summary>
                    /// Access to add more calls to existing plan
                    /// </summary>
                    public const string AddMoreCalls = "com.q2.claims.admin.caliperapi.usage.addmorecalls";
                }
            }

            /// <summary>
            /// Claims for admin cdn
            /// </summary>
            public class CDN
            {
                /// <summary>
                /// Name for User -- AD security group this is mapped to
                /// </summary>
                public const string View = "com.q2.claims.admin.cdn.view";

                /// <summary>
                /// Name for User -- AD security group this is mapped to
                /// </summary>
                public const string Edit = "com.q2.claims.admin.cdn.edit";
            }

            /// <summary>
            /// Claims for admin configuration
            /// </summary>
            public class Configuration
            {
                /// <summary>
                /// Claims for admin configuration supporttickets
                /// </summary>
                public class SupportTickets
                {
                    /// <summary>
                    /// Name for User -- AD security group this is mapped to
                    /// </summary>
                    public const string View = "com.q2.claims.admin.config.supporttickets.view";

                    /// <summary>
                    /// Claims for admin configuration supporttickets jira
                    /// </summary>
                    public class Jira
                    {
                        /// <summary>
                        /// Name for User -- AD security group this is mapped to
                        /// </summary>
                        public const string View = "com.q2.claims.admin.config.supporttickets.jira.view";

                        /// <summary>
                        /// Name for User -- AD security group this is mapped to
                        /// </summary>
                        public const string Edit = "com.q2.claims.admin.config.supporttickets.jira.edit";
                    }

                    /// <summary>
                    /// Claims for admin configuration supporttickets products
                    /// </summary>
                    public class Products
                    {
                        /// <summary>
                        /// Name for User -- AD security group this is mapped to
                        /// </summary>
                        public const string View = "com.q2.claims.admin.config.products.view";

                        /// <summary>
                        /// Claims for admin configuration supporttickets products edit
                        /// </summary>
                        public const string Edit = "com.q2.claims.admin.config.products.edit";
                    }
                }

                /// <summary>
                /// Claims for admin configuration trainings
                /// </summary>
                public class Trainings
                {
                    /// <summary>
                    /// Name for User -- AD security group this is mapped to
                    /// </summary>
                    public const string View = "com.q2.claims.admin.configuration.trainings.view";

                    /// <summary>
                    /// Name for SuperUser -- AD security group this is mapped to
                    /// </summary>
                    public const string Edit = "com.q2.claims.admin.configuration.trainings.edit";
                }

                /// <summary>
                /// Claims for admin configuration incidents
                /// </summary>
                public class Incidents
                {
                    /// <summary>
                    /// Name for User -- AD security group this is mapped to
                    /// </summary>
                    public const string View = "com.q2.claims.admin.configuration.incidents.view";

                    /// <summary>
                    /// Name for SuperUser -- AD security group this is mapped to
                    /// </summary>
                    public const string Edit = "com.q2.claims.admin.configuration.incidents.edit";
                }

                /// <summary>
                /// Claims for admin configuration clients
                /// </summary>
                public class Client
                {
                    /// <summary>
                    /// Name for User -- AD security group this is mapped to
                    /// </summary>
                    public const string View = "com.q2.claims.admin.configuration.clients.view";

                    /// <summary>
                    /// Name for SuperUser -- AD security group this is mapped to
                    /// </summary>
                    public const string Edit = "com.q2.claims.admin.configuration.clients.edit";

                    /// <summary>
                    /// Name for SuperUser -- AD security group this is mapped to
                    /// </summary>
                    public const string Add = "com.q2.claims.admin.configuration.clients.add";

                    /// <summary>
                    /// Name for SuperUser -- AD security group this is mapped to
                    /// </summary>
                    public const string Delete = "com.q2.claims.admin.configuration.clients.delete";
                }

                /// <summary>
                /// Claims for admin configuration databases
                /// </summary>
                public class Databases
                {
                    /// <summary>
                    /// Name for User -- AD security group this is mapped to
                    /// </summary>
                    public const string View = "com.q2.claims.admin.configuration.databases.view";

                    /// <summary>
                    /// Name for SuperUser -- AD security group this is mapped to
                    /// </summary>
                    public const string Edit = "com.q2.claims.admin.configuration.databases.edit";
                }

                /// <summary>
                /// Claims for admin configuration companies
                /// </summary>
                public class Companies
                {
                    /// <summary>
                    /// Name for User -- AD security group this is mapped to
                    /// </summary>
                    public const string View = "com.q2.claims.admin.configuration.companies.view";

                    /// <summary>
                    /// Name for SuperUser -- AD security group this is mapped to
                    /// </summary>
                    public const string Edit = "com.q2.claims.admin.configuration.companies.edit";
                }

                /// <summary>
                /// Claims for admin configuration environments
                /// </summary>
                public class Environments
                {
                    /// <summary>
                    /// Name for User -- AD security group this is mapped to
                    /// </summary>
                    public const string View = "com.q2.claims.admin.configuration.environments.view";

                    /// <summary>
                    /// Name for SuperUser -- AD security group this is mapped to
                    /// </summary>
                    public const string Edit = "com.q2.claims.admin.configuration.environments.edit";
                }

                /// <summary>
                /// Claims for admin configuration roles
                /// </summary>
                public class Roles
                {
                    /// <summary>
                    /// Name for User -- AD security group this is mapped to
                    /// </summary>
                    public const string View = "com.q2.claims.admin.roles.view";

                    /// <summary>
                    /// Name for SuperUser -- AD security group this is mapped to
                    /// </summary>
                    public const string Edit = "com.q2.claims.admin.roles.edit";
                }

                /// <summary>
                /// Claims for admin configuration services
                /// </summary>
                public class Services
                {
                    /// <summary>
                    /// Name for User -- AD security group this is mapped to
                    /// </summary>
                    public const string View = "com.q2.claims.admin.configuration.services.view";

                    /// <summary>
                    /// Name for SuperUser -- AD security group this is mapped to
                    /// </summary>
                    public const string Edit = "com.q2.claims.admin.configuration.services.edit";
                }

                /// <summary>
                /// Claims for admin configuration AWS databases
                /// </summary>
                public class AwsDatabases
                {
                    /// <summary>
                    /// Name for User -- AD security group this is mapped to
                    /// </summary>
                    public const string View = "com.q2.claims.admin.configuration.awsdatabases.view";

                    /// <summary>
                    /// Name for SuperUser -- AD security group this is mapped to
                    /// </summary>
                    public const string Edit = "com.q2.claims.admin.configuration.awsdatabases.edit";
                }

                /// <summary>
                /// Claims for admin configuration users
                /// </summary>
                public class Users
                {
                    /// <summary>
                    /// Name for User -- AD security group this is mapped to
                    /// </summary>
                    public const string View = "com.q2.claims.admin.configuration.users.view";

                    /// <summary>
                    /// Name for SuperUser -- AD security group this is mapped to
                    /// </summary>
                    public const string Edit = "com.q2.claims.admin.configuration.users.edit";
                }
            }

            /// <summary>
            /// Claims for admin oauth
            /// </summary>
            public class OAuth
            {
                /// <summary>
                /// Name for User -- AD security group this is mapped to
                /// </summary>
                public const string View = "com.q2.claims.admin.oauth.view";

                /// <summary>
                /// Claims for admin oauth clients
                /// </summary>
                public class Clients
                {
                    /// <summary>
                    /// Name for User -- AD security group this is mapped to
                    /// </summary>
                    public const string View = "com.q2.claims.admin.oauth.clients.view";

                    /// <summary>
                    /// Name for SuperUser -- AD security group this is mapped to
                    /// </summary>
                    public const string Edit = "com.q2.claims.admin.oauth.clients.edit";

                    /// <summary>
                    /// Name for SuperUser -- AD security group this is mapped to
                    /// </summary>
                    public const string Add = "com.q2.claims.admin.oauth.clients.add";

                    /// <summary>
                    /// Name for SuperUser -- AD security group this is mapped to
                    /// </summary>
                    public const string Delete = "com.q2.claims.admin.oauth.clients.delete";
                }

                /// <summary>
                /// Claims for admin oauth scopes
                /// </summary>
                public class Scopes
                {
                    /// <summary>
                    /// Name for User -- AD security group this is mapped to
                    /// </summary>
                    public const string View = "com.q2.claims.admin.oauth.scopes.view";

                    /// <summary>
                    /// Name for SuperUser -- AD security group this is mapped to
                    /// </summary>
                    public const string Edit = "com.q2.claims.admin.oauth.scopes.edit";

                    /// <summary>
                    /// Name for SuperUser -- AD security group this is mapped to
                    /// </summary>
                    public const string Add = "com.q2.claims.admin.oauth.scopes.add";

                    /// <summary>
                    /// Name for SuperUser -- AD security group this is mapped to
                    /// </summary>
                    public const string Delete = "com.q2.claims.admin.oauth.scopes.delete";
                }
            }

            /// <summary>
            /// Claims for admin marketplace
            /// </summary>
            public class Marketplace
            {
                /// <summary>
                /// Marketplace has no claims of its own; only this nested class defines them, and
                /// both sit under the admin marketplace oauth client prefix.
                /// </summary>
                public class OAuthClient
                {
                    /// <summary>
                    /// Ability to view any marketplace app's OAuth client.
                    /// </summary>
                    public const string ViewAny = "com.q2.claims.admin.marketplace.oauth.client.viewany";

                    /// <summary>
                    /// Ability to edit any marketplace app's OAuth client.
                    /// </summary>
                    public const string EditAny = "com.q2.claims.admin.marketplace.oauth.client.editany";
                }
            }

            /// <summary>
            /// Claims for admin usermanagement
            /// </summary>
            public class UserManagement
            {
                /// <summary>
                /// Name for User -- AD security group this is mapped to
                /// </summary>
                public const string View = "com.q2.claims.admin.usermanagement.view";

                /// <summary>
                /// Claims for admin usermanagement users
                /// </summary>
                public class Users
                {
                    /// <summary>
                    /// Name for User -- AD security group this is mapped to
                    /// </summary>
                    public const string View = "com.q2.claims.admin.identity.users.view";

                    /// <summary>
                    /// Name for SuperUser -- AD security group this is mapped to
                    /// </summary>
                    public const string Edit = "com.q2.claims.admin.identity.users.edit";

                    /// <summary>
                    /// Name for User -- AD security group this is mapped to
                    /// </summary>
                    public const string Impersonate = "com.q2.claims.admin.identity.users.impersonate";

                    /// <summary>
                    /// Name for SuperUser -- AD security group this is mapped to
                    /// </summary>
                    public const string TwoFactor = "com.q2.claims.admin.identity.users.2fa";

                    /// <summary>
                    /// Claims for admin roles
                    /// </summary>
                    public const string Authorizations = "com.q2.claims.admin.identity.users.authorizations";

                    /// <summary>
                    /// Claims for admin allowApiDetailView
                    /// </summary>
                    public const string ApiPermissions = "com.q2.claims.admin.identity.users.api_permissions";

                    /// <summary>
                    /// Name for SuperUser -- AD security group this is mapped to
                    /// </summary>
                    public const string Add = "com.q2.claims.admin.identity.users.add";

                    /// <summary>
                    /// Name for SuperUser -- AD security group this is mapped to
                    /// </summary>
                    public const string Delete = "com.q2.claims.admin.identity.users.delete";
                }

                /// <summary>
                /// Claims for admin usermanagement companies
                /// </summary>
                public class Companies
                {
                    /// <summary>
                    /// Name for User -- AD security group this is mapped to
                    /// </summary>
                    public const string View = "com.q2.claims.admin.identity.companies.view";


                    /// <summary>
                    /// Name for SuperUser -- AD security group this is mapped to
                    /// </summary>
                    public const string Edit = "com.q2.claims.admin.identity.companies.edit";

                    /// <summary>
                    /// Name for User -- AD security group this is mapped to
                    /// </summary>
                    public const string MergeCompanies = "com.q2.claims.admin.identity.companies.merge_companies";

                    /// <summary>
                    /// Name for User -- AD security group this is mapped to
                    /// </summary>
                    public const string AddGitProject = "com.q2.claims.admin.identity.companies.add_git_project";

                    /// <summary>
                    /// Claims for admin roles
                    /// </summary>
                    public const string Authorizations = "com.q2.claims.admin.identity.companies.authorizations";

                    /// <summary>
                    /// Claims for admin allowApiDetailView
                    /// </summary>
                    public const string ApiPermissions = "com.q2.claims.admin.identity.companies.api_permissions";

                    /// <summary>
                    /// Name for SuperUser -- AD security group this is mapped to
                    /// </summary>
                    public const string Add = "com.q2.claims.admin.identity.companies.add";

                    /// <summary>
                    /// Name for SuperUser -- AD security group this is mapped to
                    /// </summary>
                    public const string Delete = "com.q2.claims.admin.identity.companies.delete";

                    /// <summary>
                    /// Claims for admin usermanagement companies team
                    /// </summary>
                    public class Team
                    {
                        /// <summary>
                        /// Name for User -- AD security group this is mapped to
                        /// </summary>
                        public const string View = "com.q2.claims.admin.identity.companies.team.view";

                        /// <summary>
                        /// Name for SuperUser -- AD security group this is mapped to
                        /// </summary>
                        public const string Edit = "com.q2.claims.admin.identity.companies.team.edit";
                    }
                }
            }

            /// <summary>
            /// Claims for admin environments
            /// </summary>
            public class Environments
            {
                /// <summary>
                /// Name for User -- AD security group this is mapped to
                /// </summary>
                public const string View = "com.q2.claims.admin.environments.view";

                /// <summary>
                /// Name for SuperUser -- AD security group this is mapped to
                /// </summary>
                public const string Edit = "com.q2.claims.admin.environments.edit";

                /// <summary>
                /// Name for SuperUser -- AD security group this is mapped to
                /// </summary>
                public const string ApiView = "com.portal-api.claims.environments.view";
            }
        }

        /// <summary>
        /// Claims for CompanyManagement functions
        /// </summary>
        public class CompanyManagement
        {
            /// <summary>
            /// Claims for CompanyManagment settings
            /// </summary>
            public class Settings
            {
                /// <summary>
                /// Name for CompanyManagementMfaRequiredEdit -- AD security group this is mapped to
                /// </summary>
                public const string MfaRequiredEdit = "com.q2.claims.companymanagement.settings.mfarequired.edit";
            }

            /// <summary>
            /// Claims for CompanyManagment team
            /// </summary>
            public class Team
            {
                /// <summary>
                /// Name for CompanyManagementViewTeam -- AD security group this is mapped to
                /// </summary>
                public const string View = "com.q2.claims.companymanagement.team.view";

                /// <summary>
                /// Name for CompanyManagementEditTeam -- AD security group this is mapped to
                /// </summary>
                public const string Edit = "com.q2.claims.companymanagement.team.edit";
            }

            /// <summary>
            /// Claims for CompanyManagment user
            /// </summary>
            public class User
            {
                /// <summary>
                /// Name for User -- AD security group this is mapped to
                /// </summary>
                public const string Edit = "com.q2.claims.companymanagement.user.edit";
            }

            /// <summary>
            /// Claims for CompanyManagment applications
            /// </summary>
            public class Applications
            {
                /// <summary>
                /// Name for User -- AD security group this is mapped to
                /// </summary>
                public const string EditAny = "com.q2.claims.companymanagement.application.editany";
            }
        }


        /// <summary>
        /// Claims for enhanced functionality support functions
        /// </summary>
        public class Configuration
        {
            /// <summary>
            /// Claims for enhanced functionality support sitemessages
            /// </summary>
            public class SiteMessages
            {
                /// <summary>
                /// Name for User -- AD security group this is mapped to
                /// </summary>
                public const string View = "com.q2.claims.configuration.sitemessages.view";

                /// <summary>
                /// Name for SuperUser -- AD security group this is mapped to
                /// </summary>
                public const string Edit = "com.q2.claims.configuration.sitemessages.edit";
            }
        }

        /// <summary>
        /// Claims for enhanced functionality marketplace sales
        /// </summary>
        public class MarketplaceSales
        {
            /// <summary>
            /// Name for User -- AD security group this is mapped to
            /// </summary>
            public const string View = "com.q2.claims.marketplace.sales.view";

            /// <summary>
            /// Allows users to view the partner and company names in the user list.
            /// </summary>
            public const string ListView = "com.q2.claims.marketplace.sales.listview";

            /// <summary>
            /// Name for SuperUser -- AD security group this is mapped to
            /// </summary>
            public const string Edit = "com.q2.claims.marketplace.sales.edit";

            /// <summary>
            /// Allows admins to view sales data for any partner (undelegating)
            /// </summary>
            public const string ViewAny = "com.q2.claims.marketplace.sales.viewany";

            /// <summary>
            /// Allows admins to edit sales data for any partner (undelegating)
            /// </summary>
            public const string EditAny = "com.q2.claims.marketplace.sales.editany";
        }

        /// <summary>
        /// Claims for enhanced functionality partner engagement
        /// </summary>
        public class MarketplacePartnerEngagement
        {
            /// <summary>
            /// Name for User -- AD security group this is mapped to
            /// </summary>
            public const string View = "com.q2.claims.marketplace.partnerengagement.view";

            /// <summary>
            /// Name for SuperUser -- AD security group this is mapped to
            /// </summary>
            public const string Edit = "com.q2.claims.marketplace.partnerengagement.edit";
        }

        /// <summary>
        /// Claims for enhanced functionality marketplace apps
        /// </summary>
        public class MarketplaceApps
        {
            /// <summary>
            /// Claims for enhanced functionality marketplace apps appsummary
            /// </summary>
            public class AppSummary
            {
                /// <summary>
                /// Name for User -- AD security group this is mapped to
                /// </summary>
                public const string View = "com.q2.claims.marketplace.apps.appsummary.view";
            }

            /// <summary>
            /// Claims for enhanced functionality marketplace apps marketing terms
            /// </summary>
            public class MarketingTerms
            {
                /// <summary>
                /// Name for User -- AD security group this is mapped to
                /// </summary>
                public const string View = "com.q2.claims.marketplace.apps.marketingterms.view";
            }

            /// <summary>
            /// Claims for enhanced functionality marketplace apps partner agreement
            /// </summary>
            public class PartnerAgreement
            {
                /// <summary>
                /// Name for User -- AD security group this is mapped to
                /// </summary>
                public const string View = "com.q2.claims.marketplace.apps.agreement.view";
            }

            /// <summary>
            /// Claims for enhanced functionality marketplace apps customer aknowledgement
            /// </summary>
            public class CustomerAcknowledgement
            {
                /// <summary>
                /// Name for User -- AD security group this is mapped to
                /// </summary>
                public const string View = "com.q2.claims.marketplace.apps.caf.view";
            }

            /// <summary>
            /// Claims for enhanced functionality marketplace apps compliance
            /// </summary>
            public class Compliance
            {
                /// <summary>
                /// Name for User -- AD security group this is mapped to
                /// </summary>
                public const string View = "com.q2.claims.marketplace.apps.compliance.view";
            }

            /// <summary>
            /// Claims for enhanced functionality marketplace apps marketing
            /// </summary>
            public class Marketing
            {
                /// <summary>
                /// Name for User -- AD security group this is mapped to
                /// </summary>
                public const string View = "com.q2.claims.marketplace.apps.marketing.view";
            }

            /// <summary>
            /// Claims for enhanced functionality marketplace apps pricing
            /// </summary>
            public class Pricing
            {
                /// <summary>
                /// Name for User -- AD security group this is mapped to
                /// </summary>
                public const string View = "com.q2.claims.marketplace.apps.pricing.view";
            }

            /// <summary>
            /// Claims for enhanced functionality marketplace apps training
            /// </summary>
            public class Training
            {
                /// <summary>
                /// Name for User -- AD security group this is mapped to
                /// </summary>
                public const string View = "com.q2.claims.marketplace.apps.training.view";
            }

            /// <summary>
            /// Claims for enhanced functionality marketplace apps SecuredDetail
            /// </summary>
            public class SecuredDetail
            {
                /// <summary>
                /// Name for User -- AD security group this is mapped to
                /// </summary>
                public const string View = "com.q2.claims.marketplace.apps.secureddetail.view";
            }
        }

        /// <summary>
        /// Claims for enhanced functionality marketplace MyApps
        /// </summary>
        public class MarketplaceMyApps
        {
            /// <summary>
            /// Claims for enhanced functionality marketplace MyApps manage
            /// </summary>
            public class Manage
            {
                /// <summary>
                /// Name for User -- AD security group this is mapped to
                /// </summary>
                public const string View = "com.q2.claims.marketplace.myapps.manage.view";

                /// <summary>
                /// Name for SuperUser -- AD security group this is mapped to
                /// </summary>
                public const string Edit = "com.q2.claims.marketplace.myapps.manage.edit";

                /// <summary>
                /// Name for SuperUser -- AD security group this is mapped to
                /// </summary>
                public const string Create = "com.q2.claims.marketplace.myapps.manage.create";
            }

            /// <summary>
            /// Claims for enhanced functionality marketplace MyApps requested
            /// </summary>
            public class Requested
            {
                /// <summary>
                /// Name for User -- AD security group this is mapped to
                /// </summary>
                public const string View = "com.q2.claims.marketplace.myapps.requested.view";

                /// <summary>
                /// Name for SuperUser -- AD security group this is mapped to
                /// </summary>
                public const string Edit = "com.q2.claims.marketplace.myapps.requested.edit";
            }

            /// <summary>
            /// Claims for enhanced functionality marketplace my apps requests
            /// </summary>
            public class Requests
            {
                /// <summary>
                /// Name for User -- AD security group this is mapped to
                /// </summary>
                public const string View = "com.q2.claims.marketplace.myapps.requests.view";

                /// <summary>
                /// Name for SuperUser -- AD security group this is mapped to
                /// </summary>
                public const string Edit = "com.q2.claims.marketplace.myapps.requests.edit";
            }

            /// <summary>
            /// Claims for enhanced functionality marketplace my apps app orders
            /// </summary>
            public class AppOrders
            {
                /// <summary>
                /// Allows delegated access to view the orders for all partner apps.
                /// </summary>
                public const string ViewAny = "com.q2.claims.marketplace.myapps.order.status.viewany";

                /// <summary>
                /// Allows delegated access to edit the orders for all partner apps.
                /// </summary>
                public const string EditAny = "com.q2.claims.marketplace.myapps.order.status.editany";

                /// <summary>
                /// Name for SuperUser -- AD security group this is mapped to
                /// </summary>
                public const string Request = "com.q2.claims.marketplace.myapps.order.status.request";
            }

            /// <summary>
            /// Claims for waiting list app orders
            /// </summary>
            public class AppWaitOrders
            {
                /// <summary>
                /// Name for User -- AD security group this is mapped to
                /// </summary>
                public const string View = "com.q2.claims.marketplace.myapps.waitorder.view";

                /// <summary>
                /// Name for User -- AD security group this is mapped to
                /// </summary>
                public const string ViewAny = "com.q2.claims.marketplace.myapps.waitorder.viewany";

                /// <summary>
                /// Name for User -- AD security group this is mapped to
                /// </summary>
                public const string ViewList = "com.q2.claims.marketplace.myapps.waitorder.viewlist";

                /// <summary>
                /// Name for User -- AD security group this is mapped to
                /// </summary>
                public const string ViewListAny = "com.q2.claims.marketplace.myapps.waitorder.viewlistany";

                /// <summary>
                /// Name for SuperUser -- AD security group this is mapped to
                /// </summary>
                public const string Request = "com.q2.claims.marketplace.myapps.waitorder.request";
            }
        }

        /// <summary>
        /// Claims for enhanced functionality marketplace versions
        /// </summary>
        public class MarketplaceVersions
        {
            /// <summary>
            /// Name for User -- AD security group this is mapped to
            /// </summary>
            public const string ViewAny = "com.q2.claims.marketplace.manage.versions.viewany";

            /// <summary>
            /// Name for SuperUser -- AD security group this is mapped to
            /// </summary>
            public const string EditAny = "com.q2.claims.marketplace.manage.versions.editany";
        }

        /// <summary>
        /// Claims for enhanced functionality marketplace review
        /// </summary>
        public class MarketplaceReview
        {
            /// <summary>
            /// Name for User -- AD security group this is mapped to
            /// </summary>
            public const string View = "com.q2.claims.marketplace.review.view";

            /// <summary>
            /// Name for SuperUser -- AD security group this is mapped to
            /// </summary>
            public const string Edit = "com.q2.claims.marketplace.review.edit";
        }

        /// <summary>
        /// Claims for enhanced functionality marketplace manage
        /// </summary>
        public class MarketplaceManage
        {
            /// <summary>
            /// Name for User -- AD security group this is mapped to
            /// </summary>
            public const string View = "com.q2.claims.marketplace.manage.view";

            /// <summary>
            /// Allows delegated view access to all partner companies
            /// </summary>
            public const string ViewAny = "com.q2.claims.marketplace.manage.viewany";

            /// <summary>
            /// Name for SuperUser -- AD security group this is mapped to
            /// </summary>
            public const string Edit = "com.q2.claims.marketplace.manage.edit";

            /// <summary>
            /// Name for Admin -- AD security group this is mapped to
            /// </summary>
            public const string Admin = "com.q2.claims.marketplace.manage.admin";

            /// <summary>
            /// Name for Admin -- AD security group this is mapped to
            /// </summary>
            public const string Export = "com.q2.claims.marketplace.manage.export";
        }

        /// <summary>
        /// Claims for enhanced functionality marketplace ResourceCenter
        /// </summary>
        public class MarketplaceResourceCenter
        {
            /// <summary>
            /// Name for User -- AD security group this is mapped to
            /// </summary>
            public const string View = "com.q2.claims.marketplace.resourcecenter.view";
        }

        /// <summary>
        /// Claims for enhanced functionality marketplace partner program
        /// </summary>
        public class MarketplacePartnerProgram
        {
            /// <summary>
            /// Name for User -- AD security group this is mapped to
            /// </summary>
            public const string View = "com.q2.claims.marketplace.partnerprogram.view";

            /// <summary>
            /// Name for introduction view
            /// </summary>
            public const string IntroductionView = "com.q2.claims.marketplace.partnerprogram.introductionview";
        }

        /// <summary>
        /// This class has no summary comment; its one claim grants the end-user marketplace view.
        /// </summary>
        public class MarketplaceEndUser
        {
            /// <summary>
            /// Name for enduser view
            /// </summary>
            public const string View = "com.q2.claims.marketplace.enduser.view";
        }

        /// <summary>
        /// Claims for enhanced functionality Support functions
        /// </summary>
        public class Support
        {
            /// <summary>
            /// Name for User -- AD security group this is mapped to
            /// </summary>
            public const string IssueView = "com.q2.claims.support.issue.view";

            /// <summary>
            /// Name for User -- AD security group this is mapped to
            /// </summary>
            public const string IssueViewAny = "com.q2.claims.support.issue.viewany";

            /// <summary>
            /// Name for User -- AD security group this is mapped to
            /// </summary>
            public const string IssueSubmit = "com.q2.claims.support.issue.submit";
        }

        /// <summary>
        /// Claims for enhanced functionality gitlab functions
        /// </summary>
        public class GitLab
        {
            /// <summary>
            /// Name for User -- AD security group this is mapped to
            /// </summary>
            public const string ProjectAdmin = "com.q2.claims.gitlab.projects.admin";
        }

        /// <summary>
        /// Claims for community site
        /// </summary>
        public class Community
        {
            /// <summary>
            /// Top-level community view claim; the nested My class adds the per-profile and
            /// any-profile view and edit claims.
            /// </summary>
            public const string View = "com.q2.claims.community.view";

            /// <summary>
            /// Claims for Community My
            /// </summary>
            public class My
            {
                /// <summary>
                /// View profiles belonging to the user
                /// </summary>
                public const string View = "com.q2.claims.community.my.view";

                /// <summary>
                /// View all profiles regardless of user relationship
                /// </summary>
                public const string ViewAny = "com.q2.claims.community.my.viewany";

                /// <summary>
                /// Edit profiles belonging to the user
                /// </summary>
                public const string Edit = "com.q2.claims.community.my.edit";

                /// <summary>
                /// Edit all profiles
                /// </summary>
                public const string EditAny = "com.q2.claims.community.my.editany";
            }
        }
    }
}
