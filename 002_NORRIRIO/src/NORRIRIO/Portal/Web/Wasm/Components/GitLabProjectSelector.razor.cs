/*
 * Renders the GitLab project label and then one of three states. When projects exist, it shows a
 * SelectInput built from ProjectOptions with the default project preselected, plus a validation
 * span. Otherwise it shows a spinner while loading, or a support-request message.
 */
using System.Linq;
using System.Text.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using NORRIRIO.Portal.Core.Features.Deployment;
using NORRIRIO.Portal.Core.Features.GitLab;
using NORRIRIO.Portal.Web.Wasm.Models;
using NORRIRIO.Portal.Web.Wasm.Services;

namespace NORRIRIO.Portal.Web.Wasm.Components;

public class GitLabProjectSelector : GitLabProjectSelectorCompontent
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.AddMarkupContent(0, "<label asp-for=\"Input.GitLabProjectId\" class=\"form-label\">\r\n    GitLab Project\r\n</label>\r\n<br>");

        // Projects is checked before Loading, so a reload that already has projects keeps showing
        // the selector instead of the spinner.
        if (Projects.Any())
        {
            // Options are matched on the string form of DefaultProjectId. If none matches,
            // selectedOption is null and passed on as such.
            var selectedOption = ProjectOptions.Where(o => o.Value == DefaultProjectId.ToString()).FirstOrDefault();

            builder.OpenComponent<SelectInput>(1);
            builder.AddComponentParameter(2, "InputName", "Input.GitLabProjectId");
            builder.AddComponentParameter(3, "InputId", "Input_GitLabProjectId");
            builder.AddComponentParameter(4, "AspFor", ProjectOptions);
            builder.AddComponentParameter(5, "SelectedOption", selectedOption);
            builder.CloseComponent();
            builder.AddMarkupContent(6, "\r\n    <span asp-validation-for=\"Input.GitLabProjectId\" class=\"field-validation-error\"></span>");
            return;
        }

        if (Loading)
        {
            builder.AddMarkupContent(7, "<div class=\"spinner-border\" role=\"status\"><span class=\"visually-hidden\">Loading...</span></div>");
            return;
        }

        // This is reached only when no projects are present and loading has finished.
        builder.AddMarkupContent(8, "<p>\r\n        This Project has no Merge Requests.\r\n        If this is in error please request the needed services\r\n        <a href=\"/support/create?ticketType=General\">\r\n            here</a>.\r\n    </p>");
    }
}
