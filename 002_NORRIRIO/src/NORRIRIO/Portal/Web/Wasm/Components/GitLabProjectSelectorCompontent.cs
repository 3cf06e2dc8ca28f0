using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using NORRIRIO.Portal.Core.Features.GitLab;
using NORRIRIO.Portal.Core.Interfaces;
using NORRIRIO.Portal.Web.Shared.Models;
using NORRIRIO.Portal.Web.Wasm.Models;

namespace NORRIRIO.Portal.Web.Wasm.Components
{
    /// <summary>
    /// Component for selecting GitLab projects.
    /// </summary>
    public class GitLabProjectSelectorCompontent : ComponentBase
    {
        /// <summary>
        /// Gets or sets the default project identifier.
        /// </summary>
        [Parameter]
        public int DefaultProjectId { get; set; }

        /// <summary>
        /// Gets or sets the GitLab service.
        /// </summary>
        [Inject]
        public IGitLabService? GitLabService { get; set; }

        /// <summary>
        /// Gets the available projects.
        /// </summary>
        public List<GitLabProject> Projects { get; set; } = [];

        /// <summary>
        /// Gets the project dropdown options.
        /// </summary>
        public List<SelectOptions> ProjectOptions { get; set; } = [];

        /// <summary>
        /// Gets or sets the selected project.
        /// </summary>
        public GitLabProject? SelectedProject { get; set; }

        /// <summary>
        /// Gets a value indicating whether data is loading.
        /// </summary>
        public bool Loading { get; set; } = true;

        /// <summary>
        /// Gets or sets the selector input model.
        /// </summary>
        public GitLabProjectSelectorModel Input { get; set; } = new();

        /// <inheritdoc/>
        protected override void OnInitialized()
        {
            // Applies the default before the projects load; LoadProjects keeps it when the default
            // project is in the list.
            Input.GitLabProjectId = DefaultProjectId;
        }

        /// <inheritdoc/>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                await LoadProjects();
                StateHasChanged();
            }
        }

        /// <summary>
        /// Handles project selection change.
        /// </summary>
        /// <param name="e">The change event.</param>
        public void OnProjectChange(ChangeEventArgs e)
        {
            // Non-numeric or null values leave the previous selection unchanged.
            if (int.TryParse(e.Value as string, out int projId))
            {
                Input.GitLabProjectId = projId;
            }
        }

        private async Task LoadProjects()
        {
            Loading = true;

            Projects = await GitLabService.GetProjects("none", false, true);
            ProjectOptions = Projects.Select(p => new SelectOptions(p.Id.ToString(), $"{p.Name} ({p.NameWithNamespace})")).ToList();

            // Selects the default project when it is in the list, else the first project; with no
            // projects the id becomes null.
            SelectedProject = Projects.FirstOrDefault(p => p.Id == DefaultProjectId) ?? Projects.FirstOrDefault();
            Input.GitLabProjectId = SelectedProject?.Id;

            Loading = false;
        }
    }
}
