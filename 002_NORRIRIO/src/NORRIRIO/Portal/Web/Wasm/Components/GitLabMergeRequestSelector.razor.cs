/*
 * Renders the merge-request picker inside a single form-group div and picks one of four states,
 * checked in order: a spinner while loading, a dropdown of selectable merge requests, a link to
 * open a new merge request when a project is set but none qualify, or a prompt to choose a
 * project. IsSelectable filters the list in both the emptiness check and the option loop, so the
 * two always agree. In a Production environment only requests targeting the production branch are
 * offered.
 */
using System.Linq;
using Microsoft.AspNetCore.Components.Rendering;
using NORRIRIO.Portal.Core.Features.Deployment;
using NORRIRIO.Portal.Core.Features.GitLab;

namespace NORRIRIO.Portal.Web.Wasm.Components;

public class GitLabMergeRequestSelector : GitLabMergeRequestSelectorCompontent
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "form-group");

        if (Loading)
        {
            builder.AddMarkupContent(2, "<div class=\"spinner-border\" role=\"status\"><span class=\"visually-hidden\">Loading...</span></div>");
        }
        else if (MergeRequests.Where(IsSelectable).Any())
        {
            builder.AddMarkupContent(3, "<label asp-for=\"Input.GitLabMergeRequestIid\" class=\"form-label\">\r\n            Merge Request\r\n        </label>\r\n        <br>\r\n        ");
            builder.OpenElement(4, "select");
            builder.AddAttribute(5, "id", "Input_GitLabMergeRequestIid");
            builder.AddAttribute(6, "name", "Input.GitLabMergeRequestIid");
            builder.AddAttribute(7, "class", "form-control form-select mb-3");

            // The sequence numbers 8–15 repeat on every pass through the loop. They mark source
            // positions, not individual options.
            foreach (var mergeRequest in MergeRequests.Where(IsSelectable))
            {
                builder.OpenElement(8, "option");
                // The select is named Input.GitLabMergeRequestIid, so the chosen option posts the
                // Iid under that field.
                builder.AddAttribute(9, "value", mergeRequest.Iid);
                builder.AddContent(10, mergeRequest.Title);
                builder.AddContent(11, " (");
                builder.AddContent(12, mergeRequest.SourceBranch);
                builder.AddMarkupContent(13, " -> ");
                builder.AddContent(14, mergeRequest.TargetBranch);
                builder.AddContent(15, ")");
                builder.CloseElement();
            }

            builder.CloseElement();
            builder.AddMarkupContent(16, "\r\n        <span asp-validation-for=\"Input.GitLabMergeRequestIid\" class=\"field-validation-error\"></span>");
        }
        else if (Project != null)
        {
            // This branch is reached when nothing is selectable, not only when the project has no
            // merge requests. For example, a Production environment whose requests all target main
            // ends up here.
            builder.OpenElement(17, "p");
            builder.AddMarkupContent(18, "\r\n            This Project has no Merge Requests. To open a merge request please go to your ");
            builder.OpenElement(19, "a");
            builder.AddAttribute(20, "target", "_blank");
            // The link targets the project's new-merge-request page: "/-/merge_requests/new#" is
            // appended to its web URL.
            builder.AddAttribute(21, "href", Project?.WebUrl + "/-/merge_requests/new#");
            builder.AddContent(22, "project");
            builder.CloseElement();
            builder.AddMarkupContent(23, " and create a merge request.\r\n        ");
            builder.CloseElement();
        }
        else
        {
            builder.AddMarkupContent(24, "<p>\r\n            Missing project, please select a project.\r\n        </p>");
        }

        builder.CloseElement();
    }

    private bool IsSelectable(GitLabMergeRequest mergeRequest)
    {
        // Any non-Production environment accepts every merge request. For Production, a request
        // from feature to production passes and one from feature to main is dropped.
        return EnvironmentType != DeploymentEnvironmentType.Production || mergeRequest.TargetBranch == "production";
    }
}
