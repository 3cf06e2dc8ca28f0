/*
 * Backs a widget for shared development servers and sandbox environments: it loads the company's
 * environments and whether any service reports unhealthy, picks a default environment and server
 * URL, and fetches database credentials on demand. Loaded data is saved through
 * PersistentComponentState when state is persisted and taken back on the next initialization,
 * which then skips the service calls. Shown credentials are reset when the environment changes
 * through OnEnvironmentChange.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using NORRIRIO.Portal.Core.Entities.Datacenter;
using NORRIRIO.Portal.Core.Interfaces;

namespace NORRIRIO.Portal.Web.Wasm.Components;

public class SharedDevServerWidgetCompontent : ComponentBase, IDisposable
{
    private const string PersistKey = "fetchSharedDevWidgetData";
    private PersistingComponentStateSubscription _persistingSubscription;
    [Parameter] public List<string> SharedDevServerUrls { get; set; } = new();
    [Parameter] public string CompanyId { get; set; }
    [Parameter] public string CompanyName { get; set; }
    [Parameter] public string GitlabGroup { get; set; }
    [Parameter] public string SandboxLoginName { get; set; }
    [Inject] public ISdkExtensionService SdkExtensionService { get; set; }
    [Inject] public IServiceHealthService ServiceHealthService { get; set; }
    [Inject] public PersistentComponentState ApplicationState { get; set; }
    
    public Modal GenerateCredsModal { get; set; }
    public string SelectedSharedDevUrl { get; set; }
    public List<AwsSandboxEnvironment> Environments { get; set; } = new();
    public AwsSandboxEnvironment Environment { get; set; } = new();
    /// <summary>
    /// With URL dev1 and login sandbox-user this yields ssh dev1 -l sandbox-user; a null URL leaves
    /// the host slot empty.
    /// </summary>
    public string SshCommand => $"ssh {SelectedSharedDevUrl} -l {SandboxLoginName}";
    public bool AnyIncidents { get; set; }
    public bool Loading { get; set; } = true;
    public bool LoadingCredentials { get; set; }
    /// <summary>
    /// Masked placeholder shown until credentials are fetched; OnEnvironmentChange restores it.
    /// </summary>
    public string DbUsername { get; set; } = "********";
    public string DbPassword { get; set; }
    
    protected override async Task OnInitializedAsync()
    {
        // Registered before loading so the callback, run at persist time, saves whatever this
        // initialization ends up holding.
        _persistingSubscription = ApplicationState.RegisterOnPersisting(PersistSharedDevData);

        if (!ApplicationState.TryTakeFromJson<SharedDevServerWidgetData>(PersistKey, out var widgetData))
        {
            // No persisted data, try fetching
            Loading = true;
            Environments = await SdkExtensionService.GetEnvironments<AwsSandboxEnvironment>(CompanyId);
            AnyIncidents = (await ServiceHealthService.GetServiceStatuses()).Any(s => !s.Healthy);
            Loading = false;
        }
        else if (widgetData != null)
        {
            Environments = widgetData.Environments;
            AnyIncidents = widgetData.AnyIncidents;
            Loading = false;
        }
        // Prefers the environment whose StackName equals CompanyName, then the first in the list,
        // then an empty instance, so Environment is not null after this line.
        Environment = Environments.Where(e => e.StackName == CompanyName).FirstOrDefault() ?? Environments.FirstOrDefault() ?? new();
        
        SelectedSharedDevUrl = SharedDevServerUrls.FirstOrDefault();
        
        StateHasChanged();
    }
    
    public void OnSharedDevUrlChange(ChangeEventArgs e)
    {
        // Exact match against the configured URLs; a value not in the list sets the selection to
        // null.
        SelectedSharedDevUrl = SharedDevServerUrls.Where(u => u == e.Value as string).FirstOrDefault();
    }
    
    public void OnEnvironmentChange(ChangeEventArgs e)
    {
        // The shown credentials belonged to the previous environment, so the password is cleared
        // and the username masked again.
        Environment = Environments.Where(env => env.PlatformEnvironmentId == e.Value as string).FirstOrDefault() ?? new AwsSandboxEnvironment();
        DbPassword = null;
        DbUsername = "********";
    }
    
    public void ResetPassword(ChangeEventArgs e)
    {
        // Reselects the environment like OnEnvironmentChange but leaves any shown credentials in
        // place.
        Environment = Environments.Where(env => env.PlatformEnvironmentId == e.Value as string).FirstOrDefault() ?? new AwsSandboxEnvironment();
    }
    
    public async Task ShowCredentials()
    {
        LoadingCredentials = true;
        // LoadingCredentials is set around the await so the view can show progress while the
        // request runs.
        var creds = await SdkExtensionService.GetOrCreateEnvironmentCredentials(Environment.PlatformEnvironmentId, CompanyId, null);
        DbUsername = creds.UserName;
        DbPassword = creds.Password;
        LoadingCredentials = false;
    }
    
    public async Task GenerateCredentials()
    {
        // Closes GenerateCredsModal before the request; the null-conditional covers a modal
        // reference that was never bound.
        GenerateCredsModal?.Close();
        LoadingCredentials = true;
        var creds = await SdkExtensionService.GetNewEnvironmentCredentials(Environment.PlatformEnvironmentId, CompanyId, null);
        DbUsername = creds.UserName;
        DbPassword = creds.Password;
        LoadingCredentials = false;
    }
    
    private Task PersistSharedDevData()
    {
        ApplicationState.PersistAsJson(PersistKey, new SharedDevServerWidgetData
        {
            Environments = Environments,
            AnyIncidents = AnyIncidents
        });

        return Task.CompletedTask;
    }
    
    public void Dispose()
    {
        // Unsubscribing keeps the persisting callback from running for a component that has been
        // removed.
        _persistingSubscription.Dispose();
        GC.SuppressFinalize(this);
    }
    
    internal sealed class SharedDevServerWidgetData
    {
        public List<AwsSandboxEnvironment> Environments { get; set; } = new();
        public bool AnyIncidents { get; set; }
    }
}
