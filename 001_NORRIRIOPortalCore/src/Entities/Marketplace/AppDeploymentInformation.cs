/*
 * Holds per-app deployment settings: tenancy, the GitLab project, how orders start, and which Jira
 * project, assignee and components a ticket uses.
 */
using NORRIRIO.Portal.SharedKernel;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace NORRIRIO.Portal.Core.Entities.Marketplace
{
    public class AppDeploymentInformation : BaseEntity
    {
        public int Id { get; set; }
        public App App { get; set; }
        public int AppId { get; set; }
        public bool Multitenant { get; set; }
        public int GitlabProjectId { get; set; }
        public bool AppOrderInitiatedBySalesforce { get; set; }
        public string DeploymentInstructions { get; set; }
        /// <summary>
        /// A new record has ordering, configuration, navigation and a Jira ticket enabled by
        /// default, while RequiresStagingDeployment defaults to false.
        /// </summary>
        public bool AppOrderEnabled { get; set; } = true;
        public bool RequiresConfiguration { get; set; } = true;
        public bool RequiresNavigation { get; set; } = true;
        public bool RequireJiraTicket { get; set; } = true;
        public bool RequiresStagingDeployment { get; set; }
        public string JiraProject { get; set; }
        public string JiraAssignee { get; set; }
        public List<string> JiraComponents { get; set; }
    }
}
