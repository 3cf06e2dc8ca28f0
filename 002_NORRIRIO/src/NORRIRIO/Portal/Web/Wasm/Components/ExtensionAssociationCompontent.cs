using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Components;
using NORRIRIO.Portal.Core.Entities.Datacenter;
using NORRIRIO.Portal.Core.Interfaces;
using NORRIRIO.Portal.Web.Wasm.Models;

namespace NORRIRIO.Portal.Web.Wasm.Components
{
    /// <summary>
    /// Component for associating SDK extensions with platform services.
    /// </summary>
    public class ExtensionAssociationCompontent : ComponentBase
    {
        /// <summary>
        /// Gets or sets the available services.
        /// </summary>
        [Parameter]
        public List<PlatformService> Services { get; set; } = new();

        /// <summary>
        /// Gets or sets the extension associations.
        /// </summary>
        [Parameter]
        public Dictionary<string, List<string>> ExtensionAssociations { get; set; } = new();

        /// <summary>
        /// Gets or sets the SDK extension service.
        /// </summary>
        [Inject]
        public ISdkExtensionService? SdkExtensionService { get; set; }

        /// <summary>
        /// Gets or sets the selected service.
        /// </summary>
        public PlatformService? SelectedService { get; set; }

        /// <summary>
        /// Gets or sets the available extensions.
        /// </summary>
        public List<string> Extensions { get; set; } = new();

        /// <summary>
        /// Gets or sets a value indicating whether data is loading.
        /// </summary>
        public bool Loading { get; set; } = false;

        /// <summary>
        /// Gets or sets the service dropdown options.
        /// </summary>
        public List<SelectOptions> ServiceOptions { get; set; } = new();

        /// <inheritdoc/>
        protected override void OnInitialized()
        {
            // Built once from the initial Services; later parameter changes do not rebuild the
            // options.
            ServiceOptions = Services.Select(s => new SelectOptions(s.PlatformServiceId, $"{s.DisplayName} ({s.EnvironmentType})")).ToList();
        }

        /// <summary>
        /// Handles service selection change.
        /// </summary>
        /// <param name="e">The selection event.</param>
        public async void SelectedServiceChanged(SelectOptions e)
        {
            if (e.Value != null)
            {
                var platformServiceId = e.Value;
                // An unknown id keeps the previous selection, so the extensions below are reloaded
                // for that earlier service.
                SelectedService = Services.FirstOrDefault(x => x.PlatformServiceId == platformServiceId) ?? SelectedService;

                // Renders the loading state before the await; async void means exceptions here are
                // not seen by the caller.
                Loading = true;
                StateHasChanged();

                Extensions = await SdkExtensionService.GetExtensionsByService(SelectedService.PlatformServiceId); 

                Loading = false;
                StateHasChanged();
            }
        }

        /// <summary>
        /// Handles extension checkbox state change.
        /// </summary>
        /// <param name="serviceId">The service identifier.</param>
        /// <param name="extension">The extension name.</param>
        /// <param name="e">The change event.</param>
        public void ExtensionCheckedChanged(string serviceId, string extension, ChangeEventArgs e)
        {
            if (e.Value is bool isChecked)
            {
                if (isChecked)
                {
                    // The list for a service is created on the first check; checking the same
                    // extension twice adds it twice.
                    if (!ExtensionAssociations.TryGetValue(serviceId, out var serviceExtensions))
                    {
                        serviceExtensions = [];
                        ExtensionAssociations[serviceId] = serviceExtensions;
                    }
                    
                    serviceExtensions.Add(extension);
                }
                else
                {
                    if (ExtensionAssociations.TryGetValue(serviceId, out var serviceExtensions))
                    {
                        // Unchecking leaves an empty list in place rather than removing the
                        // service key.
                        serviceExtensions.Remove(extension);
                    }        
                }

                StateHasChanged();
            }
        }
    }
}
