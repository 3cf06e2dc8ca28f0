using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using NORRIRIO.Portal.Core.Entities.Datacenter;
using NORRIRIO.Portal.Core.Features.Datacenter;
using NORRIRIO.Portal.Core.Interfaces;

namespace NORRIRIO.Portal.Web.Wasm.Components;

/// <summary>
/// An environment's extensions with the services they belong to; each extension's JSON config can
/// be viewed, copied, downloaded, edited and saved.
/// </summary>
public class PlatformEnvironmentEditorCompontent : ComponentBase
{
    [Parameter] public string CompanyId { get; set; }
    [Parameter] public string EnvironmentId { get; set; }
    [Inject] public ISdkExtensionService SdkExtensionService { get; set; }
    [Inject] public IJSRuntime JSRuntime { get; set; }

    private List<PlatformService> _services = new();

    public bool Loading { get; set; } = true;
    public List<Extension> Extensions { get; set; } = new();
    public Dictionary<string, Modal> ExtensionModals { get; set; } = new();
    public bool Editing { get; set; }
    public string EditedConfig { get; set; }
    public string ErrorDescription { get; set; }

    protected override async Task OnInitializedAsync()
    {
        Extensions = (await SdkExtensionService.GetEnvironmentExtensions(CompanyId, EnvironmentId)).ToList();
        _services = await SdkExtensionService.GetCompanyServices(CompanyId);
        Loading = false;
    }

    /// <summary>
    /// The company's service an extension belongs to, or null when none has its identifier.
    /// </summary>
    public PlatformService GetService(string uniqueIdentifier) =>
        _services.FirstOrDefault(s => s.UniqueIdentifier == uniqueIdentifier);

    public static string GetShortName(Extension extension) => extension switch
    {
        FormExtension form => form.ShortName,
        SsoExtension sso => sso.VendorName,
        _ => extension.Id
    };

    /// <summary>
    /// The text a form shows in the navigation; other kinds have none.
    /// </summary>
    public static string GetNavName(Extension extension) =>
        (extension as FormExtension)?.DisplayNameUiTextElementShortName;

    /// <summary>
    /// The config indented, and null; or the config as it is and why it is not valid JSON.
    /// </summary>
    public static (string, string) FormatJson(string config)
    {
        try
        {
            using var document = JsonDocument.Parse(config ?? string.Empty);
            return (JsonSerializer.Serialize(document.RootElement, new JsonSerializerOptions { WriteIndented = true }), null);
        }
        catch (JsonException e)
        {
            return (config, $"The configuration is not valid JSON (line {e.LineNumber + 1}, position {e.BytePositionInLine + 1}).");
        }
    }

    public async Task DownloadConfigFile(Extension extension)
    {
        await using var module = await JSRuntime.InvokeAsync<IJSObjectReference>("import", "./js/download.js");
        await module.InvokeVoidAsync("downloadFile", $"{extension.Id}.json", FormatJson(extension.Config).Item1);
    }

    public async Task SaveConfig(Extension extension)
    {
        ErrorDescription = FormatJson(EditedConfig).Item2;
        if (ErrorDescription != null)
        {
            return;
        }

        if (await SdkExtensionService.UpdateEnvironmentExtension(CompanyId, EnvironmentId, extension.Id, EditedConfig))
        {
            extension.Config = EditedConfig;
            Editing = false;
        }
        else
        {
            ErrorDescription = "The configuration could not be saved.";
        }
    }

    public void OnEditModalClosed()
    {
        Editing = false;
        ErrorDescription = null;
    }
}
