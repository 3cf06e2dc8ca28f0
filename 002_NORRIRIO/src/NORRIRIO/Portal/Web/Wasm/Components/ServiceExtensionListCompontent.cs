/*
 * Loads the extension names for the Service parameter after the first render and exposes them with
 * a Loading flag that starts true, so the first render shows the loading state.
 */
using Microsoft.AspNetCore.Components;
using NORRIRIO.Portal.Core.Interfaces;

namespace NORRIRIO.Portal.Web.Wasm.Components;

public class ServiceExtensionListCompontent : ComponentBase
{
    [Parameter] public string Service { get; set; }
    [Inject] public ISdkExtensionService SdkExtensionService { get; set; }
    
    public List<string> Extensions { get; set; } = new();
    public bool Loading { get; set; } = true;
    
    protected override void OnInitialized()
    {
    }
    
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            await LoadExtensions();
            // After-render hooks do not re-render by themselves, so this call is what shows the
            // loaded list.
            StateHasChanged();
        }
    }

    async Task LoadExtensions()
    {
        Extensions = await SdkExtensionService.GetExtensionsByService(Service);
        Loading = false;
    }
}
