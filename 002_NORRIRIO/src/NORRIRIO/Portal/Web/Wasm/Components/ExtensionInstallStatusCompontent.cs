/*
 * Polls the install request every five seconds after the first render, fetching it from the
 * platform installs API and re-rendering with each result. Polling stops when the request succeeds
 * or fails, when it stays started for more than two minutes after its creation time, or when the
 * component is disposed. One cancellation token source, shared by the loop and Dispose, ends the
 * polling.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using NORRIRIO.Portal.Core.Entities.Datacenter;

namespace NORRIRIO.Portal.Web.Wasm.Components
{
    /// <summary>
    /// Component for monitoring SDK extension install status with real-time updates.
    /// </summary>
    public class ExtensionInstallStatusCompontent : ComponentBase, IDisposable
    {
        /// <summary>
        /// The token source is never replaced, so once cancelled, polling cannot restart for this
        /// instance.
        /// </summary>
        private readonly CancellationTokenSource _timerCancellationToken = new();

        /// <summary>
        /// Gets or sets the extension install request.
        /// </summary>
        [Parameter]
        public ExtensionInstallRequest Request { get; set; } = new();

        /// <summary>
        /// Gets or sets the application order identifier.
        /// </summary>
        [Parameter]
        public int AppOrderId { get; set; }

        /// <summary>
        /// Gets or sets the HTTP client.
        /// </summary>
        [Inject]
        public HttpClient? Http { get; set; }

        /// <summary>
        /// Gets the CSS class based on request state.
        /// </summary>
        public string ItemClass
        {
            get
            {
                // Only the two finished states get a list colour class; any other state gives an
                // empty string.
                return Request.State switch
                {
                    ExtensionInstallState.RequestSucceeded => "list-group-item-success",
                    ExtensionInstallState.RequestFailed => "list-group-item-danger",
                    _ => string.Empty
                };
            }
        }

        /// <inheritdoc/>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Awaiting here keeps this lifecycle call pending for as long as polling runs.
            if (firstRender)
            {
                await CheckRequest();
            }
        }

        private async Task CheckRequest()
        {
            using var timer = new PeriodicTimer(TimeSpan.FromSeconds(5));

            // The cancellation check comes first, so a cancel made in the previous pass ends the
            // loop without waiting another tick.
            while (!_timerCancellationToken.IsCancellationRequested && await timer.WaitForNextTickAsync(_timerCancellationToken.Token))
            {
                var result = await GetRequestAsync(Request.ExtensionInstallRequestId);

                // A null response keeps the last known request.
                Request = result ?? Request;

                // For example, a request created at 10:00 and still started at 10:02:05 is marked
                // failed here. CreatedOn is compared with UtcNow, so it must be in UTC.
                if (Request.State == ExtensionInstallState.RequestStarted && Request.CreatedOn.AddMinutes(2) < DateTime.UtcNow)
                {
                    _timerCancellationToken.Cancel();

                    Request.State = ExtensionInstallState.RequestFailed;
                    Request.Exception = "The request has timed out.";
                }

                switch (Request.State)
                {
                    case ExtensionInstallState.RequestSucceeded:
                        _timerCancellationToken.Cancel();
                        break;

                    case ExtensionInstallState.RequestFailed:
                        _timerCancellationToken.Cancel();
                        break;
                }

                // InvokeAsync runs the re-render on the renderer's context after the awaited timer
                // tick.
                await InvokeAsync(StateHasChanged);
            }
        }

        private async Task<ExtensionInstallRequest?> GetRequestAsync(int requestId)
        {
            return await Http.GetFromJsonAsync<ExtensionInstallRequest>($"api/v1.0/platform/installs/extensions/{requestId}");
        }

        /// <summary>
        /// Disposes the component and cancels monitoring.
        /// </summary>
        public void Dispose()
        {
            _timerCancellationToken.Cancel();
            _timerCancellationToken.Dispose();
            GC.SuppressFinalize(this);
        }
    }
}
