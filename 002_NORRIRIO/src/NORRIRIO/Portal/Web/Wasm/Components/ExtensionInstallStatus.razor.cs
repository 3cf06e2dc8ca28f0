/*
 * Renders one list item for an extension install request: a header with the service name and
 * creation time, a body chosen by Request.State, and Request.Message at the end. ItemClass from
 * the base class is appended to the item's classes. Pending and Installing show a spinner,
 * Succeeded adds the completion time, and Failed adds the exception text when there is any.
 */
using Microsoft.AspNetCore.Components.Rendering;
using NORRIRIO.Portal.Core.Entities.Datacenter;

namespace NORRIRIO.Portal.Web.Wasm.Components
{
    public class ExtensionInstallStatus : ExtensionInstallStatusCompontent
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            // Plain concatenation means a null ItemClass just leaves a trailing space in the class
            // list.
            builder.AddAttribute(1, "class", "list-group-item list-group-item-action " + ItemClass);

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "d-flex w-100 justify-content-between");
            builder.OpenElement(4, "h3");
            builder.AddAttribute(5, "class", "mb-1");
            builder.AddContent(6, "Service: ");
            // The null-conditional keeps a request without a loaded PlatformService from throwing
            // here; the name then renders blank.
            builder.AddContent(7, Request.PlatformService?.DisplayName);
            builder.CloseElement();
            builder.AddMarkupContent(8, "\r\n        ");
            builder.OpenElement(9, "small");
            builder.OpenElement(10, "relative-time");
            // The literal UTC suffix is appended to the default string form of CreatedOn so the
            // timestamp text handed to relative-time is marked as UTC.
            builder.AddAttribute(11, "datetime", $"{Request.CreatedOn} UTC");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.AddMarkupContent(12, "\r\n    ");

            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "class", "mb-1");

            // The four state checks are separate ifs on distinct values, so at most one body
            // renders; a state matching none of them shows just the header and the message.
            if (Request.State == ExtensionInstallState.Pending)
            {
                // AddMarkupContent inserts raw HTML, so in this component it carries fixed text
                // only, while request values go through AddContent, which encodes them.
                builder.AddMarkupContent(15, "<div><div class=\"spinner-border spinner-border-sm\" role=\"status\"><span class=\"visually-hidden\">Loading...</span></div>\r\n                Sending request to environment...\r\n            </div>");
            }

            if (Request.State == ExtensionInstallState.Installing)
            {
                builder.OpenElement(16, "div");
                builder.AddMarkupContent(17, "<div class=\"spinner-border spinner-border-sm\" role=\"status\"><span class=\"visually-hidden\">Loading...</span></div>\r\n                Installing ");
                builder.OpenElement(18, "strong");
                builder.AddContent(19, Request.Extension);
                builder.CloseElement();
                builder.AddMarkupContent(20, " into\r\n                ");
                builder.OpenElement(21, "strong");
                builder.AddContent(22, Request.PlatformEnvironment?.DisplayName);
                builder.CloseElement();
                builder.AddMarkupContent(23, " ...\r\n            ");
                builder.CloseElement();
            }

            if (Request.State == ExtensionInstallState.Succeeded)
            {
                builder.OpenElement(24, "div");
                builder.AddMarkupContent(25, "\r\n                Extension: ");
                builder.OpenElement(26, "strong");
                builder.AddContent(27, Request.Extension);
                builder.CloseElement();
                builder.AddMarkupContent(28, " successfully installed into\r\n                ");
                builder.OpenElement(29, "strong");
                builder.AddContent(30, Request.PlatformEnvironment?.DisplayName);
                builder.CloseElement();
                builder.AddMarkupContent(31, "\r\n                ");
                builder.OpenElement(32, "relative-time");
                builder.AddAttribute(33, "datetime", $"{Request.CompletedOn} UTC");
                builder.CloseElement();
                builder.CloseElement();
            }

            if (Request.State == ExtensionInstallState.Failed)
            {
                builder.OpenElement(34, "div");
                builder.AddMarkupContent(35, "\r\n                Extension: ");
                builder.OpenElement(36, "strong");
                builder.AddContent(37, Request.Extension);
                builder.CloseElement();
                builder.AddMarkupContent(38, " failed to install into\r\n                ");
                builder.OpenElement(39, "strong");
                builder.AddContent(40, Request.PlatformEnvironment?.DisplayName);
                builder.CloseElement();
                builder.CloseElement();

                // The exception block is skipped when the text is null or empty, leaving just the
                // failure line; inside pre the traceback keeps its line breaks while any markup in
                // it is encoded.
                if (!string.IsNullOrEmpty(Request.Exception))
                {
                    builder.AddMarkupContent(41, "<div class=\"h4 pb-2 mt-3 mb-4 text-danger border-bottom border-danger\">\r\n                    Exception/Traceback\r\n                </div>\r\n                ");
                    builder.OpenElement(42, "pre");
                    builder.AddContent(43, Request.Exception);
                    builder.CloseElement();
                }
            }

            builder.OpenElement(44, "div");
            builder.AddAttribute(45, "class", "mt-2");
            // Message renders for every state, after whatever state-specific body came before it.
            builder.AddContent(46, Request.Message);
            builder.CloseElement();

            // Closes the mb-1 body div first, then the outer list item opened at the top.
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
