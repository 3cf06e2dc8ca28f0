using Microsoft.AspNetCore.Components;
using NORRIRIO.Portal.Core.Features.Health;
using NORRIRIO.Portal.Core.Interfaces;

namespace NORRIRIO.Portal.Web.Wasm.Components;

/// <summary>
/// Service health summary, loaded once and then refreshed every 30 seconds.
/// </summary>
public class StatusCompontent : ComponentBase, IDisposable
{
    private const string PersistKey = "fetchStatusData";
    private PersistingComponentStateSubscription _persistingSubscription;
    private System.Timers.Timer _timer;
    private bool _disposed;

    [Inject] public IServiceHealthService ServiceHealthService { get; set; }
    [Inject] public PersistentComponentState ApplicationState { get; set; }
    public IList<ServiceStatus> ServiceStatuses { get; set; } = new List<ServiceStatus>();
    public int ServicesNotOperational { get; set; }
    public bool Loading { get; set; }

    protected override async Task OnInitializedAsync()
    {
        _persistingSubscription = ApplicationState.RegisterOnPersisting(PersistStatuses);

        // A persisted null list becomes empty so the Count below never sees null.
        if (!ApplicationState.TryTakeFromJson<IList<ServiceStatus>>(PersistKey, out var storedStatuses))
        {
            // No persisted data, try fetching
            Loading = true;
            ServiceStatuses = await ServiceHealthService.GetServiceStatuses();
            Loading = false;
        }
        else
        {
            ServiceStatuses = storedStatuses ?? new List<ServiceStatus>();
        }
        
        ServicesNotOperational = ServiceStatuses.Count(s => !s.Healthy);
        
        // Started after the first load, so the first refresh comes 30 seconds in; not started when
        // the component was removed while that load was awaited.
        if (!_disposed)
        {
            CreateTimer();
        }
    }
    
    void CreateTimer()
    {
        // Interval in milliseconds: 30 s gives 30000.
        _timer = new System.Timers.Timer(TimeSpan.FromSeconds(30).TotalMilliseconds);
        
        // The timer fires off the renderer's context, so the re-render is marshalled through
        // InvokeAsync.
        _timer.Elapsed += async (sender, e) =>
        {
            Loading = true;
            ServiceStatuses = await ServiceHealthService.GetServiceStatuses();
            Loading = false;
            ServicesNotOperational = ServiceStatuses.Count(s => !s.Healthy);
            await InvokeAsync(StateHasChanged);
        }; 
        
        // AutoReset keeps it firing until Dispose.
        _timer.AutoReset = true;
        _timer.Start();
    }

    private Task PersistStatuses()
    {
        ApplicationState.PersistAsJson(PersistKey, ServiceStatuses);

        return Task.CompletedTask;
    }
    
    public void Dispose()
    {
        _persistingSubscription.Dispose();
        // Stops further refreshes after the component is removed; the timer is null while the
        // first load is still awaited.
        _disposed = true;
        _timer?.Dispose();
        GC.SuppressFinalize(this);
    }
}
