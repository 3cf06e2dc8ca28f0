/*
 * Renders a service picker, then a checkbox list of the chosen service's extensions, then hidden
 * form fields carrying every saved service-to-extension association. Picker and checkbox changes
 * go to SelectedServiceChanged and ExtensionCheckedChanged, while the inherited state (Loading,
 * SelectedService, Extensions, ExtensionAssociations) decides what each render draws. The hidden
 * fields let an ordinary form post send the associations whichever service is on screen.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using NORRIRIO.Portal.Core.Entities;
using NORRIRIO.Portal.Core.Interfaces;
using NORRIRIO.Portal.Web.Wasm.Models;

namespace NORRIRIO.Portal.Web.Wasm.Components
{
    public class ExtensionAssociation : ExtensionAssociationCompontent
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "mb-3");
            builder.AddMarkupContent(2, "<label for=\"selected-service\" class=\"form-label\">Service</label>\r\n    ");
            builder.OpenComponent<SelectInput>(3);
            builder.AddComponentParameter(4, "InputName", "selected-service");
            builder.AddComponentParameter(5, "InputId", "selected-service");
            builder.AddComponentParameter(6, "AspFor", ServiceOptions);
            builder.AddComponentParameter(7, "ValueChanged", EventCallback.Factory.Create<SelectOptions>(this, SelectedServiceChanged));
            builder.CloseComponent();
            builder.CloseElement();

            // Loading takes precedence: while it is set only the spinner shows, even if a service
            // is already selected.
            if (Loading)
            {
                builder.AddMarkupContent(8, "<div class=\"spinner-border mt-3\" role=\"status\"><span class=\"visually-hidden\">Loading...</span></div>");
            }
            else if (SelectedService is not null)
            {
                builder.AddMarkupContent(9, "<div class=\"h4 pb-2 mt-4 mb-4 border-bottom border-black\">\r\n        Extensions\r\n    </div>");

                // With no extensions the message is followed by an empty ul, since the list is
                // opened regardless of the count.
                if (Extensions.Count == 0)
                {
                    builder.AddMarkupContent(10, "<p>No extensions found for this service.</p>");
                }

                builder.OpenElement(11, "ul");
                builder.AddAttribute(12, "class", "list-group mb-3");

                foreach (var extension in Extensions)
                {
                    builder.OpenElement(13, "li");
                    builder.AddAttribute(14, "class", "list-group-item");

                    builder.OpenElement(15, "input");
                    builder.AddAttribute(16, "class", "form-check-input me-1");
                    builder.AddAttribute(17, "type", "checkbox");
                    builder.AddAttribute(18, "value", extension);
                    // The key check lets a service with no saved entry render its boxes unchecked
                    // without indexing a key that is not there.
                    builder.AddAttribute(19, "checked",
                        ExtensionAssociations.ContainsKey(SelectedService.PlatformServiceId)
                        && ExtensionAssociations[SelectedService.PlatformServiceId].Contains(extension));
                    // The lambda captures this iteration's extension, so each checkbox reports its
                    // own value together with the selected service id.
                    builder.AddAttribute(20, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this,
                        args => ExtensionCheckedChanged(SelectedService.PlatformServiceId, extension, args)));
                    // The id joins service id and extension, e.g. svc1-ext, and the label's for
                    // attribute uses the same string so clicking the text toggles the box.
                    builder.AddAttribute(21, "id", $"{SelectedService.PlatformServiceId}-{extension}");
                    builder.CloseElement();

                    builder.AddMarkupContent(22, "\r\n                ");

                    builder.OpenElement(23, "label");
                    builder.AddAttribute(24, "class", "form-check-label");
                    builder.AddAttribute(25, "for", $"{SelectedService.PlatformServiceId}-{extension}");
                    builder.AddContent(26, extension);
                    builder.CloseElement();

                    builder.CloseElement();
                }

                builder.CloseElement();
            }

            // Emitted outside the Loading and selection branches, so associations for every
            // service are posted, not just the selected one; key svc1 with [a, b] yields
            // Input.ExtensionAssociations[svc1][0]=a and Input.ExtensionAssociations[svc1][1]=b.
            foreach (var association in ExtensionAssociations)
            {
                for (var index = 0; index < association.Value.Count; index++)
                {
                    builder.OpenElement(27, "input");
                    builder.AddAttribute(28, "type", "hidden");
                    builder.AddAttribute(29, "name", $"Input.ExtensionAssociations[{association.Key}][{index}]");
                    builder.AddAttribute(30, "value", association.Value[index]);
                    builder.CloseElement();
                }
            }
        }
    }
}
