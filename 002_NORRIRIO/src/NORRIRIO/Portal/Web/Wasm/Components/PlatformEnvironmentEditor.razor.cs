/*
 * Renders a card that lists this environment's extensions. Each extension gets a row showing its
 * name, optional navigation text, the matched platform service's SDK version and commit hash, form
 * groups, badges, and buttons for configuration and logs. BuildRenderTree chooses between a
 * spinner, an empty message and the list. BuildExtensionItem draws each row plus a Modal whose
 * title, body and footer come from BuildModalBody and BuildModalFooter. Each Modal is captured
 * into ExtensionModals under its extension's Id, and the Configuration button opens it from there.
 * All modals share one Editing flag and one EditedConfig buffer held by the component: Edit copies
 * the saved Config into the buffer, Save hands the extension to SaveConfig, and Cancel only clears
 * the flag.
 */
using System.Linq;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using NORRIRIO.Portal.Core.Entities.Datacenter;
using NORRIRIO.Portal.Core.Features.Datacenter;

namespace NORRIRIO.Portal.Web.Wasm.Components
{
    public class PlatformEnvironmentEditor : PlatformEnvironmentEditorCompontent
    {
        /// <summary>
        /// Every built element gets this attribute, and the same value is written inline in each
        /// markup string. That way the scoped styles match both built elements and static markup,
        /// and changing it in one place but not the other would unstyle part of the output.
        /// </summary>
        private const string ScopeAttribute = "b-wqc69qr6ou";

        /// <summary>
        /// Sequence numbers are fixed literals so the renderer's diff can match frames from one
        /// render to the next; they must stay constant per position and never be computed. The
        /// three closes at the end run in reverse of the opens: list, body, card.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "card");
            builder.AddAttribute(2, ScopeAttribute);
            builder.AddMarkupContent(3, "<div class=\"card-header ps-3\" b-wqc69qr6ou><div class=\"input-group input-group-flush input-group-merge\" b-wqc69qr6ou><span class=\"input-group-text pe-3\" b-wqc69qr6ou><i class=\"fe fe-search\" b-wqc69qr6ou></i></span>\r\n            <input class=\"list-search form-control\" type=\"search\" placeholder=\"Search Services\" b-wqc69qr6ou></div></div>\r\n\r\n    ");

            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "card-body");
            builder.AddAttribute(6, ScopeAttribute);

            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "list-group list-group-flush list my-n3");
            builder.AddAttribute(9, ScopeAttribute);

            // Loading is checked first, so Extensions is only read once loading has finished; by
            // then it must not be null, because Any() is called on it.
            if (Loading)
            {
                builder.AddMarkupContent(10, "<div class=\"list-group-item mx-auto\" b-wqc69qr6ou><div class=\"spinner-border m-3 text-secondary\" role=\"status\" b-wqc69qr6ou><span class=\"visually-hidden\" b-wqc69qr6ou>Loading...</span></div></div>");
            }
            else if (!Extensions.Any())
            {
                builder.AddMarkupContent(11, "<div class=\"list-group-item\" b-wqc69qr6ou>\r\n                    No services under this environment have been entitled to your company.\r\n                    If this is in error please request the needed services\r\n                    <a href=\"/support/create?ticketType=General\" b-wqc69qr6ou>here</a>.\r\n                </div>");
            }
            else
            {
                // Every row renders with the same sequence numbers, so the diff pairs rows by
                // their order in Extensions.
                foreach (var extension in Extensions)
                {
                    BuildExtensionItem(builder, extension);
                }
            }

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Renders one row and its modal. The service lookup may come back null; every use below is
        /// guarded, so the version, hash and service badge then render empty and the Logs link is
        /// left out.
        /// </summary>
        private void BuildExtensionItem(RenderTreeBuilder builder, Extension extension)
        {
            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "list-group-item");
            builder.AddAttribute(14, ScopeAttribute);

            // Matched by the extension's UniqueIdentifier; later reads go through ?. or an
            // explicit null check.
            PlatformService service = GetService(extension.UniqueIdentifier);

            // Row
            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "class", "row align-items-center");
            builder.AddAttribute(17, ScopeAttribute);

            builder.OpenElement(18, "div");
            builder.AddAttribute(19, "class", "col");
            builder.AddAttribute(20, ScopeAttribute);

            // Title
            builder.OpenElement(21, "h4");
            builder.AddAttribute(22, "class", "text-body mb-1 service-name");
            builder.AddAttribute(23, ScopeAttribute);
            // GetShortName supplies both this heading and the modal's title further down, so the
            // two always agree.
            builder.AddContent(24, GetShortName(extension));
            builder.CloseElement();
            builder.AddMarkupContent(25, "\r\n                                ");

            builder.OpenElement(26, "dl");
            builder.AddAttribute(27, "class", "row");
            builder.AddAttribute(28, ScopeAttribute);

            var navName = GetNavName(extension);
            // The Navigation Text pair appears only for a non-empty result; both null and "" skip
            // it.
            if (!string.IsNullOrEmpty(navName))
            {
                builder.AddMarkupContent(29, "<dt class=\"col-sm-5\" b-wqc69qr6ou><small b-wqc69qr6ou>Navigation Text</small></dt>\r\n                                        ");
                builder.OpenElement(30, "dd");
                builder.AddAttribute(31, "class", "col-sm-7");
                builder.AddAttribute(32, ScopeAttribute);
                builder.OpenElement(33, "small");
                builder.AddAttribute(34, ScopeAttribute);
                builder.AddContent(35, navName);
                builder.CloseElement();
                builder.CloseElement();
            }

            builder.AddMarkupContent(36, "<dt class=\"col-sm-5\" b-wqc69qr6ou><small b-wqc69qr6ou>SDK Version</small></dt>\r\n                                    ");
            builder.OpenElement(37, "dd");
            builder.AddAttribute(38, "class", "col-sm-7");
            builder.AddAttribute(39, ScopeAttribute);
            builder.OpenElement(40, "small");
            builder.AddAttribute(41, ScopeAttribute);
            // With no matched service, AddContent receives null and renders nothing, leaving the
            // dd empty.
            builder.AddContent(42, service?.AntillesVersion);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(43, "\r\n\r\n                                    ");

            builder.AddMarkupContent(44, "<dt class=\"col-sm-5\" b-wqc69qr6ou><small b-wqc69qr6ou>Commit Hash</small></dt>\r\n                                    ");
            builder.OpenElement(45, "dd");
            builder.AddAttribute(46, "class", "col-sm-7");
            builder.AddAttribute(47, ScopeAttribute);
            builder.OpenElement(48, "small");
            builder.AddAttribute(49, ScopeAttribute);
            builder.AddContent(50, service?.CommitHash);
            builder.CloseElement();
            builder.CloseElement();

            // Only a FormExtension has Groups, so this pair is added just for that type.
            if (extension is FormExtension formExtension)
            {
                builder.AddMarkupContent(51, "<dt class=\"col-sm-5\" b-wqc69qr6ou><small b-wqc69qr6ou>Groups</small></dt>\r\n                                        ");
                builder.OpenElement(52, "dd");
                builder.AddAttribute(53, "class", "col-sm-7");
                builder.AddAttribute(54, ScopeAttribute);
                builder.OpenElement(55, "small");
                builder.AddAttribute(56, ScopeAttribute);
                builder.AddContent(57, formExtension?.Groups);
                builder.CloseElement();
                builder.CloseElement();
            }

            // Closes the dl; the two badges that follow still sit inside the same col div.
            builder.CloseElement();
            builder.AddMarkupContent(58, "\r\n\r\n                                <br b-wqc69qr6ou>\r\n                                ");

            builder.OpenElement(59, "span");
            builder.AddAttribute(60, "class", "badge text-bg-secondary");
            builder.AddAttribute(61, ScopeAttribute);
            builder.OpenElement(62, "a");
            builder.AddAttribute(63, "class", "link-light");
            // Concatenating a null id yields an empty string, so with no service the link points
            // at the bare services path; with PlatformServiceId 42 it becomes
            // /self-service/services/42.
            builder.AddAttribute(64, "href", "/self-service/services/" + service?.PlatformServiceId);
            builder.AddAttribute(65, ScopeAttribute);
            builder.AddContent(66, service?.DisplayName);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(67, "\r\n                                ");

            builder.OpenElement(68, "span");
            builder.AddAttribute(69, "class", "badge text-bg-secondary");
            builder.AddAttribute(70, ScopeAttribute);
            // ExtensionType also decides, in BuildModalBody, whether the SSO warning is shown.
            builder.AddContent(71, extension.ExtensionType);
            builder.CloseElement();

            builder.CloseElement();
            builder.AddMarkupContent(72, "\r\n\r\n                            <div class=\"col\" b-wqc69qr6ou></div>\r\n\r\n                            ");

            builder.OpenElement(73, "div");
            builder.AddAttribute(74, "class", "col-auto");
            builder.AddAttribute(75, ScopeAttribute);

            // Button
            builder.OpenElement(76, "button");
            builder.AddAttribute(77, "class", "btn btn-white m-2");
            // The dictionary is read at click time, not render time. Its entry is filled by the
            // reference capture below once the Modal has been created, so this relies on that
            // render having completed; an Id not yet in ExtensionModals would throw
            // KeyNotFoundException.
            builder.AddAttribute(78, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ExtensionModals[extension.Id].Open()));
            builder.AddAttribute(79, ScopeAttribute);
            builder.AddMarkupContent(80, "<i class=\"fe fe-settings\" b-wqc69qr6ou></i> Configuration\r\n                                ");
            builder.CloseElement();

            // The Logs link needs PlatformServiceId, so it only exists when a service matched.
            if (service is not null)
            {
                builder.OpenElement(81, "a");
                builder.AddAttribute(82, "class", "btn btn-white m-2");
                builder.AddAttribute(83, "href", "/self-service/logs?serviceId=" + service.PlatformServiceId);
                builder.AddAttribute(84, ScopeAttribute);
                builder.AddMarkupContent(85, "<i class=\"fe fe-file\" b-wqc69qr6ou></i> Logs\r\n                                    ");
                builder.CloseElement();
            }

            builder.CloseElement();
            builder.AddMarkupContent(86, "\r\n\r\n                            ");

            // Title, Body and Footer are render fragments, rebuilt whenever the modal renders, so
            // they always reflect the current Editing state. Closing the modal calls
            // OnEditModalClosed.
            builder.OpenComponent<Modal>(87);
            builder.AddComponentParameter(88, "OnClose", EventCallback.Factory.Create(this, OnEditModalClosed));
            builder.AddComponentParameter(89, "LargeCloseButton", true);
            builder.AddAttribute(90, "Title", (RenderFragment)(title =>
            {
                title.OpenElement(91, "h1");
                title.AddAttribute(92, "class", "modal-title");
                title.AddAttribute(93, ScopeAttribute);
                title.AddContent(94, GetShortName(extension));
                title.CloseElement();
            }));
            builder.AddAttribute(95, "Body", (RenderFragment)(body => BuildModalBody(body, extension)));
            builder.AddAttribute(120, "Footer", (RenderFragment)(footer => BuildModalFooter(footer, extension)));
            // After the Modal is created its instance is stored under the extension's Id,
            // replacing any earlier entry; this is how the Configuration button above finds it.
            // Two extensions sharing an Id would share one entry.
            builder.AddComponentReferenceCapture(167, value => ExtensionModals[extension.Id] = (Modal)value);
            builder.CloseComponent();

            // / .row
            builder.CloseElement();
            // Closes the list-group-item opened at the top of the method.
            builder.CloseElement();
        }

        /// <summary>
        /// Editing is a single flag on the component, so entering edit mode switches the body of
        /// every extension's modal, not only the one whose Edit button was pressed.
        /// </summary>
        private void BuildModalBody(RenderTreeBuilder body, Extension extension)
        {
            // The vendor (SSO) warning sits outside the Editing check, so it shows in both view and
            // edit modes.
            if (extension.ExtensionType == ExtensionType.SSO)
            {
                body.AddMarkupContent(96, "<div class=\"alert alert-warning alert-dismissible show m-4\" role=\"alert\" b-wqc69qr6ou>\r\n                                            Add/update only. Deletion of vendor configurations is not supported.\r\n                                        </div>");
            }

            if (Editing)
            {
                body.OpenElement(97, "div");
                body.AddAttribute(98, "class", "form-group p-4");
                body.AddAttribute(99, ScopeAttribute);
                body.OpenElement(100, "textarea");
                body.AddAttribute(101, "class", "form-control highlight html code-editor");
                body.AddAttribute(102, "rows", "20");
                // The textarea shows the buffer rather than extension.Config, so unsaved edits
                // persist across re-renders until Save or Cancel.
                body.AddAttribute(103, "value", BindConverter.FormatValue(EditedConfig));
                // The binder writes into EditedConfig when the textarea commits, on change rather
                // than on each keystroke. Only Save copies it into extension.Config, so Cancel
                // leaves the saved configuration as it was.
                body.AddAttribute(104, "onchange", EventCallback.Factory.CreateBinder(this, value => EditedConfig = value, EditedConfig));
                // Pairs the value attribute with the onchange binder, which two-way binding needs
                // so the renderer treats the textarea's value as one the user updates.
                body.SetUpdatesAttributeName("value");
                body.AddAttribute(105, ScopeAttribute);
                body.CloseElement();
                body.AddMarkupContent(106, "\r\n                                            ");
                body.OpenElement(107, "span");
                body.AddAttribute(108, "class", "field-validation-error");
                body.AddAttribute(109, ScopeAttribute);
                // Whatever ErrorDescription holds is shown directly under the editor; a null or
                // empty value shows nothing.
                body.AddContent(110, ErrorDescription);
                body.CloseElement();
                body.CloseElement();
                // Returning here keeps the read-only code block out of edit mode.
                return;
            }

            body.OpenElement(111, "div");
            body.AddAttribute(112, "class", "bg-dark d-note");
            body.AddAttribute(113, "id", "wedge-code-Form-24");
            body.AddAttribute(114, ScopeAttribute);
            body.OpenElement(115, "code");
            body.AddAttribute(116, "id", "extension-code-Form-24");
            body.AddAttribute(117, "class", "p-4 highlight html code hljs bash");
            body.AddAttribute(118, ScopeAttribute);
            // View mode shows the saved Config, so text still sitting in EditedConfig does not
            // appear here.
            body.AddContent(119, extension.Config);
            body.CloseElement();
            body.CloseElement();
        }

        private void BuildModalFooter(RenderTreeBuilder footer, Extension extension)
        {
            // The footer follows the same flag as the body: Copy, Download and Edit in view mode,
            // and Save and Cancel in edit mode.
            if (!Editing)
            {
                footer.OpenElement(121, "div");
                footer.AddAttribute(122, "class", "row col-12");
                footer.AddAttribute(123, ScopeAttribute);

                footer.OpenElement(124, "div");
                footer.AddAttribute(125, "class", "col-4 d-grid gap-2");
                footer.AddAttribute(126, ScopeAttribute);
                footer.OpenComponent<Copy>(127);
                // Copy receives the first item of FormatJson's result for the config, not the raw
                // string shown in the body.
                footer.AddComponentParameter(128, "Text", FormatJson(extension.Config).Item1);
                footer.AddComponentParameter(129, "CssClass", "btn btn-white");
                footer.AddAttribute(130, "Content", (RenderFragment)(content => content.AddContent(131, "Copy")));
                footer.CloseComponent();
                footer.CloseElement();
                footer.AddMarkupContent(132, "\r\n                                            ");

                footer.OpenElement(133, "div");
                footer.AddAttribute(134, "class", "col-4 d-grid gap-2");
                footer.AddAttribute(135, ScopeAttribute);
                footer.OpenElement(136, "button");
                // DownloadConfigFile receives the whole extension, not just its Config text.
                footer.AddAttribute(137, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => DownloadConfigFile(extension)));
                footer.AddAttribute(138, "type", "button");
                footer.AddAttribute(139, "class", "btn btn-white");
                footer.AddAttribute(140, ScopeAttribute);
                footer.AddMarkupContent(141, "<i class=\"fe fe-download\" b-wqc69qr6ou></i> Download\r\n                                                ");
                footer.CloseElement();
                footer.CloseElement();
                footer.AddMarkupContent(142, "\r\n                                            ");

                footer.OpenElement(143, "div");
                footer.AddAttribute(144, "class", "col-4 d-grid gap-2");
                footer.AddAttribute(145, ScopeAttribute);
                footer.OpenElement(146, "button");
                // Flipping Editing makes the next render swap both the body and the footer into
                // edit mode, starting from the saved configuration.
                footer.AddAttribute(147, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { Editing = true; EditedConfig = extension.Config; }));
                footer.AddAttribute(148, "class", "btn btn-white");
                footer.AddAttribute(149, ScopeAttribute);
                footer.AddMarkupContent(150, "<i class=\"fe fe-edit\" b-wqc69qr6ou></i> Edit\r\n                                                ");
                footer.CloseElement();
                footer.CloseElement();

                footer.CloseElement();
                return;
            }

            footer.OpenElement(151, "div");
            footer.AddAttribute(152, "class", "d-grid gap-2 w-100");
            footer.AddAttribute(153, ScopeAttribute);
            footer.OpenElement(154, "button");
            // Save sends the edited configuration and, once stored, keeps it as the extension's
            // Config.
            footer.AddAttribute(155, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SaveConfig(extension)));
            footer.AddAttribute(156, "type", "button");
            footer.AddAttribute(157, "class", "btn btn-primary");
            footer.AddAttribute(158, ScopeAttribute);
            footer.AddMarkupContent(159, "\r\n                                                Save Changes\r\n                                            ");
            footer.CloseElement();
            footer.AddMarkupContent(160, "\r\n                                            ");
            footer.OpenElement(161, "button");
            // Cancel only clears the flag. EditedConfig keeps the discarded text, but the next
            // Edit overwrites it from extension.Config, so the old text never reappears.
            footer.AddAttribute(162, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { Editing = false; }));
            footer.AddAttribute(163, "class", "btn btn-white");
            footer.AddAttribute(164, "type", "button");
            footer.AddAttribute(165, ScopeAttribute);
            footer.AddMarkupContent(166, "\r\n                                                Cancel\r\n                                            ");
            footer.CloseElement();
            footer.CloseElement();
        }
    }
}
