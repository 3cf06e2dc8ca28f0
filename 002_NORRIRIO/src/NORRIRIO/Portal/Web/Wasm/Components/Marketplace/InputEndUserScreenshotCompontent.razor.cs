/*
 * Uploads a chosen image file for one screenshot entry and stores the returned URL on Content,
 * using two flags for upload progress and failure.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using NORRIRIO.Portal.Core.Features.Marketplace.EndUser.WASM;
using NORRIRIO.Portal.Core.Interfaces;

namespace NORRIRIO.Portal.Web.Wasm.Components.Marketplace
{
    public class InputEndUserScreenshotCompontent : ComponentBase
    {
        [Parameter]
        public string InputName { get; set; }
        [Parameter]
        public string InputId { get; set; }
        [Parameter]
        public int Index { get; set; }
        [Parameter]
        public AppWASMScreenshot Content { get; set; } = new AppWASMScreenshot();
        [Parameter]
        public bool IsEditable { get; set; }
        [Parameter]
        public string AppSlug { get; set; }

        [Inject] public IMarketplaceClientService MarketplaceClientService { get; set; }

        public bool UploadingContent { get; set; }
        public bool ScreenshotError { get; set; }

        public async Task OnInputFileChange(InputFileChangeEventArgs e)
        {
            // Stays true across the awaited upload; it is reset below in every case because all
            // exceptions are caught.
            UploadingContent = true;
            string url;
            try
            {
                // The read is capped at 512,000 bytes, so a larger file throws here and ends up
                // flagged as an error.
                url = await MarketplaceClientService.UploadScreenshot(AppSlug, e.File.OpenReadStream(512000), e.File.Name);
                // Only a successful call changes Content.Url, so a failed upload keeps the
                // previous URL.
                Content.Url = url;
            }
            catch (Exception)
            {
                url = string.Empty;
            }

            // Set by a failed upload and cleared by the next one that succeeds.
            ScreenshotError = string.IsNullOrEmpty(url);
            UploadingContent = false;
        }
    }
}
