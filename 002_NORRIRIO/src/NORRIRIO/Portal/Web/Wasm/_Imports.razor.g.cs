#pragma warning disable 1591

namespace NORRIRIO.Portal.Web.Wasm
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.AspNetCore.Components.Web;
    using System.Net.Http;
    using System.Net.Http.Json;
    using Markdig.Syntax;
    using Markdown.ColorCode;
    using PSC.Blazor.Components.MarkdownEditor;
    using NORRIRIO.Portal.Web.Wasm;
    using NORRIRIO.Portal.Web.Shared.Components.Account;
    using NORRIRIO.Portal.Core.Features;
    using NORRIRIO.Portal.Core.Features.CaliperDashboards;
    using NORRIRIO.Portal.Core.Features.CaliperDashboards.Models;
    using NORRIRIO.Portal.Core.Features.Common.Models.Jira;
    using NORRIRIO.Portal.Core.Features.Common.Models;
    using NORRIRIO.Portal.Core.Features.Community;
    using NORRIRIO.Portal.Core.Features.Blog;
    using NORRIRIO.Portal.Core.Features.Jira;
    using NORRIRIO.Portal.Core.Features.LogCollector;
    using NORRIRIO.Portal.Core.Features.Jira.Admin;
    using NORRIRIO.Portal.Core.Features.Common;
    using NORRIRIO.Portal.Core.Features.Events;
    using NORRIRIO.Portal.Core.Features.GitLab;
    using NORRIRIO.Portal.Core.Features.AppStorage;
    using NORRIRIO.Portal.Core.Features.Health;
    using NORRIRIO.Portal.Core.Features.AWS.Settings;
    using NORRIRIO.Portal.Core.Features.AWS.Iam;
    using NORRIRIO.Portal.Core.Features.AWS.ApiGateway;
    using NORRIRIO.Portal.Core.Features.Caliper;
    using NORRIRIO.Portal.Core.Features.LogCollector.Models;
    using NORRIRIO.Portal.Web.Shared.Components;
    using NORRIRIO.Portal.Web.Shared.Extensions;
    using NORRIRIO.Portal.Web.Shared.Features.AWS.ApiGateway.Components;
    using NORRIRIO.Portal.Web.Shared.Features.AWS.Iam.Components;
    using NORRIRIO.Portal.Web.Shared.Features.AWS.Settings.Components;
    using NORRIRIO.Portal.Web.Wasm.Components.LogExtensionSelector;
    using NORRIRIO.Portal.Web.Wasm.Components.SelectMultiInput;
    using NORRIRIO.Portal.Web.Wasm.Components.TimedDisplay;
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
