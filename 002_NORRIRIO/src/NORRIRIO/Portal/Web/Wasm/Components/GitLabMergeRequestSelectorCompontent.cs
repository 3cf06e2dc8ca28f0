using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using NORRIRIO.Portal.Core.Features.Deployment;
using NORRIRIO.Portal.Core.Features.GitLab;
using NORRIRIO.Portal.Core.Interfaces;
using NORRIRIO.Portal.Web.Shared.Models;

namespace NORRIRIO.Portal.Web.Wasm.Components
{
    /// <summary>
    /// Component for selecting GitLab merge requests.
    /// </summary>
    public class GitLabMergeRequestSelectorCompontent : ComponentBase
    {
        /// <summary>
        /// Gets or sets the deployment environment type.
        /// </summary>
        [Parameter]
        public DeploymentEnvironmentType EnvironmentType { get; set; }

        /// <summary>
        /// Gets or sets the GitLab project identifier.
        /// </summary>
        [Parameter]
        public int ProjectId { get; set; }

        /// <summary>
        /// Gets or sets the GitLab service.
        /// </summary>
        [Inject]
        public IGitLabService? GitLabService { get; set; }

        /// <summary>
        /// Gets or sets the current project.
        /// </summary>
        public GitLabProject Project { get; set; } = new();

        /// <summary>
        /// Gets or sets the available merge requests.
        /// </summary>
        public List<GitLabMergeRequest> MergeRequests { get; set; } = [];

        /// <summary>
        /// Gets or sets a value indicating whether data is loading.
        /// </summary>
        public bool Loading { get; set; } = true;

        /// <summary>
        /// Gets or sets the selector input model.
        /// </summary>
        public GitLabMergeRequestSelectorModel Input { get; set; } = new();

        /// <inheritdoc/>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                await LoadMergeRequests();
                StateHasChanged();
            }
        }

        private async Task LoadMergeRequests()
        {
            // Project is initialized non-null, so the project lookup always runs.
            if (Project is not null)
            {
                var projects = await GitLabService.GetProjects("none", false, true);

                // Null when ProjectId is not found, so no merge requests are requested and the
                // widget shows its missing project message.
                Project = projects
                    .Where(p => p.Id == ProjectId)
                    .FirstOrDefault();
            }

            if (Project is not null)
            {
                MergeRequests = await GitLabService.GetMergeRequestsForProject(Project, GitLabMergeRequestState.Opened);
            }

            Loading = false;
        }
    }
}
