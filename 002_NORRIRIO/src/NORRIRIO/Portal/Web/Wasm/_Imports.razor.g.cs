#pragma warning disable 1591

namespace NORRIRIO.Portal.Web.Wasm
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.AspNetCore.Components.Web;
    using System.Net.Http;
    using System.Net.Http.Json;
    using NORRIRIO.Portal.Web.Wasm;
    using NORRIRIO.Portal.Core.Features;
    using NORRIRIO.Portal.Core.Features.Community;
    using NORRIRIO.Portal.Core.Features.Jira;
    using NORRIRIO.Portal.Core.Features.GitLab;
    using NORRIRIO.Portal.Core.Features.Health;
    using NORRIRIO.Portal.Core.Features.AWS.ApiGateway;
    using NORRIRIO.Portal.Core.Interfaces;

    public class _Imports : Microsoft.AspNetCore.Components.ComponentBase
    {
        #pragma warning disable 1998
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
