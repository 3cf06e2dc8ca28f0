/*
 * Jira connection settings, plus the names used for statuses and workflow transitions and a list
 * that maps products to Jira targets.
 */
using System.Collections.Generic;

namespace NORRIRIO.Portal.Core.Options
{
    public class JiraOptions
    {
        public string Url { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public List<string> Projects { get; set; }
        public Statuses Status { get; set; }
        public WorkflowTransitions WorkflowTransition { get; set; }
        public List<Q2Product> Products { get; set; }

        /// <summary>
        /// Configured status names, held as plain strings.
        /// </summary>
        public class Statuses
        {
            public string WaitingForCustomer { get; set; }
            public string Closed { get; set; }
        }

        /// <summary>
        /// Configured transition names for moving issues to do, in progress, or closed.
        /// </summary>
        public class WorkflowTransitions
        {
            public string ToDo { get; set; }
            public string InProgress { get; set; }
            public string Close { get; set; }
        }

        /// <summary>
        /// One entry per product, giving the Jira project, label and team id that the product maps
        /// to.
        /// </summary>
        public class Q2Product
        {
            public string Product { get; set; }
            public string JiraProject { get; set; }
            public string JiraLabel { get; set; }
            public string TeamId { get; set; }
        }
    }
}
