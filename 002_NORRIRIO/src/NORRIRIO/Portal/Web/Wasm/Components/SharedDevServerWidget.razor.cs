/*
 * Renders a development-information card for the current environment: a server status button,
 * shared development server access and, when any environments exist, sandbox banking, group and
 * database connection details. Every value and handler comes from the base class. The widget only
 * reads them and routes user actions back through OnEnvironmentChange, OnSharedDevUrlChange,
 * ShowCredentials and GenerateCredentials. Environment selection appears in two places, both
 * reading the same Environment and calling the same handler, so they agree after each rerender.
 * The database password stays masked until it is loaded, and regeneration goes through a
 * confirmation modal held in GenerateCredsModal.
 */
using System.Linq;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Logging;

namespace NORRIRIO.Portal.Web.Wasm.Components
{
    public class SharedDevServerWidget : SharedDevServerWidgetCompontent
    {
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
// OnlineBankingUrl stays empty unless Environments has entries. That is the same condition that
// gates the section displaying it, so Environment.StackName is read here only in that case.
string OnlineBankingUrl = "";

if (Environments.Any()) OnlineBankingUrl = $"https://stack.sdkhub.example/sdk/{Environment.StackName}/ardent/uux.aspx#/login";
// GitlabUrl is built from GitlabGroup on every render, even though it is shown only inside the
// environments section.
string GitlabUrl = $"https://code.sdkhub.example/sdk-groups/{GitlabGroup}";

// Sequence numbers here, as in the other render methods, are fixed per source position.
// Renumbering or computing them breaks the matching of frames between renders.
__builder.OpenElement(0, "div");
__builder.AddAttribute(1, "class", "card");
__builder.OpenElement(2, "div");
__builder.AddAttribute(3, "class", "card-body");
__builder.OpenElement(4, "div");
__builder.AddAttribute(5, "class", "row align-items-center mb-0");

__builder.AddMarkupContent(6, "<div class=\"col-auto me-auto\"><h4 class=\"mb-2\">\r\n                    Development Information\r\n                </h4></div>\r\n            ");
__builder.OpenElement(7, "div");
__builder.AddAttribute(8, "class", "col-auto");

// With a single environment the header shows no selector at all. With two or more, a select lists
// every environment by stack name, keyed on PlatformEnvironmentId.
if (Environments.Count > 1)
    {

__builder.OpenElement(9, "select");
// The value is set one way from the current Environment. A choice reaches the widget only through
// OnEnvironmentChange, and the shown selection follows Environment on the next render.
__builder.AddAttribute(10, "value", Environment.PlatformEnvironmentId);
__builder.AddAttribute(11, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.ChangeEventArgs>(this, OnEnvironmentChange));
__builder.AddAttribute(12, "class", "form-control form-select mb-3");

foreach(var environment in Environments)
            {

__builder.OpenElement(13, "option");
__builder.AddAttribute(14, "value", environment.PlatformEnvironmentId);

__builder.AddContent(15, environment.StackName);

__builder.CloseElement();

}

__builder.CloseElement();

    }

__builder.CloseElement();
__builder.CloseElement();
__builder.AddMarkupContent(16, "\r\n\r\n        ");
__builder.OpenElement(17, "div");
__builder.AddAttribute(18, "class", "list-group list-group-flush mb-0");
__builder.OpenElement(19, "div");
__builder.AddAttribute(20, "class", "list-group-item");
__builder.OpenElement(21, "div");
__builder.AddAttribute(22, "class", "row align-items-center");

__builder.AddMarkupContent(23, "<div class=\"col-auto me-auto\"><small>\r\n                            Server Status\r\n                        </small></div>\r\n                    ");
__builder.OpenElement(24, "div");
__builder.AddAttribute(25, "class", "col-auto");

                         // The spinner replaces the status button while Loading is true.
                         // Afterwards AnyIncidents picks both the button colour and its label, and
                         // the link opens the status page in a new tab.
                         if (Loading)
                        {

__builder.AddMarkupContent(26, "<div class=\"spinner-border\" role=\"status\"><span class=\"visually-hidden\">Loading...</span></div>");
}
                        else
                        {

__builder.OpenElement(27, "a");
__builder.AddAttribute(28, "href", "/status");
__builder.AddAttribute(29, "target", "_blank");
__builder.AddAttribute(30, "class", "btn btn-sm " + (AnyIncidents ? "btn-danger" : "btn-success"));

__builder.AddContent(31, AnyIncidents ? "Degraded" : "Healthy");

__builder.CloseElement();

}

__builder.CloseElement();
__builder.CloseElement();
__builder.CloseElement();

        // The development server rows and the SSH command row are emitted only when at least one
        // shared development URL exists.
        if (SharedDevServerUrls.Any())
        {

__builder.OpenElement(32, "div");
__builder.AddAttribute(33, "class", "list-group-item");
__builder.OpenElement(34, "div");
__builder.AddAttribute(35, "class", "row align-items-center");

__builder.AddMarkupContent(36, "<div class=\"col-auto me-auto\"><small>\r\n                                Development Server\r\n                            </small></div>\r\n                        ");
__builder.OpenElement(37, "div");
__builder.AddAttribute(38, "class", "col-auto");

                         // Two or more URLs produce a select that reports choices through
                         // OnSharedDevUrlChange. A single URL becomes an ssh link instead.
                         if (SharedDevServerUrls.Count > 1)
                        {

__builder.OpenElement(39, "select");
__builder.AddAttribute(40, "value", SelectedSharedDevUrl);
__builder.AddAttribute(41, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.ChangeEventArgs>(this, OnSharedDevUrlChange));
__builder.AddAttribute(42, "class", "form-control form-select mb-3");

foreach (string url in SharedDevServerUrls)
                                {

__builder.OpenElement(43, "option");
__builder.AddAttribute(44, "value", url);

__builder.AddContent(45, url);

__builder.CloseElement();

}

__builder.CloseElement();
                        }
                        else
                        {

__builder.OpenElement(46, "a");
__builder.AddAttribute(47, "href", "ssh://" + SandboxLoginName + "@" + SelectedSharedDevUrl + ":22");

__builder.AddContent(48, SelectedSharedDevUrl);

__builder.CloseElement();

}

__builder.CloseElement();
__builder.CloseElement();
__builder.CloseElement();
__builder.AddMarkupContent(49, "\r\n                ");
__builder.OpenElement(50, "div");
__builder.AddAttribute(51, "class", "list-group-item");
__builder.OpenElement(52, "div");
__builder.AddAttribute(53, "class", "row align-items-center");
__builder.OpenElement(54, "div");
__builder.AddAttribute(55, "class", "col");
__builder.OpenElement(56, "code");
__builder.AddMarkupContent(57, "\r\n                                $ ");

// SshCommand is both displayed after the dollar prompt and passed to Copy, so the copied text
// matches what is shown.
__builder.AddContent(58, SshCommand);

__builder.AddContent(59, " ");
__builder.OpenComponent<Copy>(60);
__builder.AddComponentParameter(61, "Text", SshCommand);
__builder.CloseComponent();
__builder.CloseElement();
__builder.CloseElement();
__builder.CloseElement();
__builder.CloseElement();

        }

        // All rows below, including every row that reads Environment, render only when
        // Environments has at least one entry.
        if (Environments.Any())
        {

__builder.OpenElement(62, "div");
__builder.AddAttribute(63, "class", "list-group-item");
__builder.OpenElement(64, "div");
__builder.AddAttribute(65, "class", "row align-items-center");

__builder.AddMarkupContent(66, "<div class=\"col-auto me-auto\"><small>\r\n                                Sandbox Online Banking\r\n                            </small></div>\r\n                        ");
__builder.OpenElement(67, "div");
__builder.AddAttribute(68, "class", "col-auto");
__builder.OpenElement(69, "a");
__builder.AddAttribute(70, "href", OnlineBankingUrl);
__builder.AddAttribute(71, "target", "_blank");

__builder.AddContent(72, OnlineBankingUrl);

__builder.CloseElement();
__builder.CloseElement();
__builder.CloseElement();
__builder.CloseElement();
__builder.AddMarkupContent(73, "\r\n                ");
// The default username row is static markup and does not change with the selected environment.
__builder.AddMarkupContent(74, "<div class=\"list-group-item\"><div class=\"row align-items-center\"><div class=\"col-auto me-auto\"><small>\r\n                                Default Username\r\n                            </small></div>\r\n                        <div class=\"col-auto\">\r\n                            retail0\r\n                        </div></div></div>\r\n                ");
__builder.OpenElement(75, "div");
__builder.AddAttribute(76, "class", "list-group-item");
__builder.OpenElement(77, "div");
__builder.AddAttribute(78, "class", "row align-items-center");

__builder.AddMarkupContent(79, "<div class=\"col-auto me-auto\"><small>\r\n                                Reset Default Password\r\n                            </small></div>\r\n                        ");
__builder.OpenElement(80, "div");
__builder.AddAttribute(81, "class", "col-auto");
__builder.OpenElement(82, "a");
__builder.AddAttribute(83, "class", "btn btn-sm btn-danger");
// Reset is a plain link rather than an event handler. It navigates to the dashboard's
// ResetPassword handler, passing the current stack name as environmentName.
__builder.AddAttribute(84, "href", "/dashboard?handler=ResetPassword&environmentName=" + Environment.StackName);

__builder.AddMarkupContent(85, "\r\n                                Reset\r\n                            ");

__builder.CloseElement();
__builder.CloseElement();
__builder.CloseElement();
__builder.CloseElement();
__builder.AddMarkupContent(86, "\r\n                ");
__builder.OpenElement(87, "div");
__builder.AddAttribute(88, "class", "list-group-item");
__builder.OpenElement(89, "div");
__builder.AddAttribute(90, "class", "row align-items-center");

__builder.AddMarkupContent(91, "<div class=\"col-auto me-auto\"><small>GitLab Group</small></div>\r\n                        ");
__builder.OpenElement(92, "div");
__builder.AddAttribute(93, "class", "col-auto");
__builder.OpenElement(94, "a");
__builder.AddAttribute(95, "href", GitlabUrl);
__builder.AddAttribute(96, "target", "_blank");

__builder.AddContent(97, GitlabUrl);

__builder.CloseElement();
__builder.CloseElement();
__builder.CloseElement();
__builder.CloseElement();
__builder.AddMarkupContent(98, "\r\n                ");
__builder.OpenElement(99, "div");
__builder.AddAttribute(100, "class", "list-group-item");
__builder.OpenElement(101, "div");
__builder.AddAttribute(102, "class", "row align-items-center");

__builder.AddMarkupContent(103, "<div class=\"col-auto me-auto\"><small>\r\n                                Stack Name\r\n                            </small></div>\r\n                        ");
__builder.OpenElement(104, "div");
__builder.AddAttribute(105, "class", "col-auto");

                         // This is the same selector as in the header, bound to the same value and
                         // handler. With a single environment only the stack name text is shown
                         // here.
                         if (Environments.Count > 1)
                        {

__builder.OpenElement(106, "select");
__builder.AddAttribute(107, "value", Environment.PlatformEnvironmentId);
__builder.AddAttribute(108, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.ChangeEventArgs>(this, OnEnvironmentChange));
__builder.AddAttribute(109, "class", "form-control form-select mb-3");

foreach(var environment in Environments)
                                {

__builder.OpenElement(110, "option");
__builder.AddAttribute(111, "value", environment.PlatformEnvironmentId);

__builder.AddContent(112, environment.StackName);

__builder.CloseElement();

}

__builder.CloseElement();
                        }
                        else
                        {

__builder.AddContent(113, Environment.StackName);

}

__builder.CloseElement();
__builder.CloseElement();
__builder.CloseElement();
__builder.AddMarkupContent(114, "\r\n                ");
__builder.OpenElement(115, "div");
__builder.AddAttribute(116, "class", "list-group-item");
__builder.OpenElement(117, "div");
__builder.AddAttribute(118, "class", "row align-items-center");

__builder.AddMarkupContent(119, "<div class=\"col-auto me-auto\"><small>\r\n                                Database Host\r\n                            </small></div>\r\n                        ");
__builder.OpenElement(120, "div");
__builder.AddAttribute(121, "class", "col-auto");

__builder.AddContent(122, Environment.ServerName);

__builder.AddMarkupContent(123, "\r\n\r\n                            ");
// Each Copy component receives the same value that is displayed beside it.
__builder.OpenComponent<Copy>(124);
__builder.AddComponentParameter(125, "Text", Environment.ServerName);
__builder.CloseComponent();
__builder.CloseElement();
__builder.CloseElement();
__builder.CloseElement();
__builder.AddMarkupContent(126, "\r\n                ");
__builder.OpenElement(127, "div");
__builder.AddAttribute(128, "class", "list-group-item");
__builder.OpenElement(129, "div");
__builder.AddAttribute(130, "class", "row align-items-center");

__builder.AddMarkupContent(131, "<div class=\"col-auto me-auto\"><small>\r\n                                Database Name\r\n                            </small></div>\r\n                        ");
__builder.OpenElement(132, "div");
__builder.AddAttribute(133, "class", "col-auto");

__builder.AddContent(134, Environment.DatabaseName);

__builder.AddMarkupContent(135, "\r\n\r\n                            ");
__builder.OpenComponent<Copy>(136);
__builder.AddComponentParameter(137, "Text", Environment.DatabaseName);
__builder.CloseComponent();
__builder.CloseElement();
__builder.CloseElement();
__builder.CloseElement();
__builder.AddMarkupContent(138, "\r\n                ");
__builder.OpenElement(139, "div");
__builder.AddAttribute(140, "class", "list-group-item");
__builder.OpenElement(141, "div");
__builder.AddAttribute(142, "class", "row align-items-center");

__builder.AddMarkupContent(143, "<div class=\"col-auto me-auto\"><small>\r\n                                Database User\r\n                            </small></div>\r\n                        ");
__builder.OpenElement(144, "div");
__builder.AddAttribute(145, "class", "col-auto");

__builder.AddContent(146, DbUsername);

// The user name text is always rendered, but its copy button appears only once DbPassword is
// non-null.
if (DbPassword != null)
                            {
__builder.OpenComponent<Copy>(147);
__builder.AddComponentParameter(148, "Text", DbUsername);
__builder.CloseComponent();
}
__builder.CloseElement();
__builder.CloseElement();
__builder.CloseElement();
__builder.AddMarkupContent(149, "\r\n                ");
__builder.OpenElement(150, "div");
__builder.AddAttribute(151, "class", "list-group-item");
__builder.OpenElement(152, "div");
__builder.AddAttribute(153, "class", "row align-items-center");

__builder.AddMarkupContent(154, "<div class=\"col-auto me-auto\"><small>\r\n                                Database Password\r\n                            </small></div>\r\n                        ");
__builder.OpenElement(155, "div");
__builder.AddAttribute(156, "class", "col-auto");
__builder.OpenElement(157, "div");
__builder.AddAttribute(158, "class", "input-group");

// A non-null DbPassword switches this row from the masked placeholder with its Show and Generate
// buttons to a read-only input holding the password, plus a copy button.
if (DbPassword != null)
                                {

__builder.OpenElement(159, "input");
__builder.AddAttribute(160, "type", "text");
__builder.AddAttribute(161, "class", "form-control");
// The input is read-only, so the shown password can be selected and copied but not edited in the
// page.
__builder.AddAttribute(162, "value", DbPassword);
__builder.AddAttribute(163, "style", "min-width: 300px;");
__builder.AddAttribute(164, "readonly");
__builder.CloseElement();
__builder.AddMarkupContent(165, "\r\n                                    ");
__builder.OpenComponent<Copy>(166);
__builder.AddComponentParameter(167, "Text", DbPassword);
__builder.CloseComponent();

}
                                else
                                {

__builder.AddMarkupContent(168, "<input type=\"text\" class=\"form-control\" placeholder=\"****************\" readonly>\r\n                                    ");
__builder.OpenElement(169, "button");
__builder.AddAttribute(170, "class", "btn btn-white");
__builder.AddAttribute(171, "type", "button");
__builder.AddAttribute(172, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ShowCredentials));
// While LoadingCredentials is true the button is disabled, which stops repeated ShowCredentials
// calls during a load. For that time its icon is replaced by a spinner.
__builder.AddAttribute(173, "disabled", LoadingCredentials);
__builder.OpenComponent<Tooltip>(174);
__builder.AddComponentParameter(175, "Text", "Show Credentials");
__builder.AddComponentParameter(176, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {

if(LoadingCredentials)
                                            {

__builder2.AddMarkupContent(177, "<span class=\"spinner-border spinner-border-sm\"></span>");
}
                                            else
                                            {

__builder2.AddMarkupContent(178, "<i class=\"fe fe-eye\"></i>");
}

}
));
__builder.CloseComponent();
__builder.CloseElement();
__builder.AddMarkupContent(179, "\r\n                                    ");
__builder.OpenElement(180, "button");
__builder.AddAttribute(181, "class", "btn btn-white");
__builder.AddAttribute(182, "type", "button");
// GenerateCredsModal is read when the button is clicked, not when it is rendered. It is assigned
// by the reference capture on the Modal below after the render completes, so it is set before any
// click can happen.
__builder.AddAttribute(183, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => GenerateCredsModal.Open()));
__builder.OpenComponent<Tooltip>(184);
__builder.AddComponentParameter(185, "Text", "Generate Credentials");
__builder.AddComponentParameter(186, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
__builder2.AddMarkupContent(187, "<i class=\"fe fe-refresh-cw\"></i>");
}
));
__builder.CloseComponent();
__builder.CloseElement();

}

__builder.CloseElement();
__builder.AddMarkupContent(188, "\r\n                            ");
// The confirmation modal is rendered whether or not the password is shown. Its footer button is
// the only place in this render code that calls GenerateCredentials.
__builder.OpenComponent<Modal>(189);
__builder.AddAttribute(190, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
__builder2.AddContent(191, "Are you sure you want to generate new database credentials for ");
// The title uses the current Environment.DatabaseName, so it follows the selected environment on
// each rerender.
__builder2.AddContent(192, Environment.DatabaseName);
__builder2.AddContent(193, "?");
}
));
__builder.AddAttribute(194, "Body", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
__builder2.AddMarkupContent(195, "<div class=\"bg-warning text-dark\" style=\"margin: -1.5rem; padding: 1.5rem;\">\r\n                                        Any existing credentials must be updated within any database tools you use.\r\n                                    </div>");
}
));
__builder.AddAttribute(196, "Footer", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
__builder2.OpenElement(197, "div");
__builder2.AddAttribute(198, "class", "d-grid gap-2 w-100");
__builder2.OpenElement(199, "button");
__builder2.AddAttribute(200, "type", "button");
__builder2.AddAttribute(201, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, GenerateCredentials));
__builder2.AddAttribute(202, "class", "btn btn-danger");
__builder2.AddMarkupContent(203, "\r\n                                            Generate New Credentials\r\n                                        ");
__builder2.CloseElement();
__builder2.CloseElement();
}
));
// The capture stores the rendered Modal instance in GenerateCredsModal so the Generate button's
// handler can call Open on it.
__builder.AddComponentReferenceCapture(204, (__value) => {
GenerateCredsModal = (NORRIRIO.Portal.Web.Wasm.Components.Modal)__value;
}
);
__builder.CloseComponent();
__builder.CloseElement();
__builder.CloseElement();
__builder.CloseElement();
__builder.AddMarkupContent(205, "\r\n                ");
__builder.OpenElement(206, "div");
__builder.AddAttribute(207, "class", "list-group-item");
__builder.OpenElement(208, "div");
__builder.AddAttribute(209, "class", "row align-items-center");

__builder.AddMarkupContent(210, "<div class=\"col-auto me-auto\"><small>\r\n                                Database Port\r\n                            </small></div>\r\n                        ");
__builder.OpenElement(211, "div");
__builder.AddAttribute(212, "class", "col-auto");

// A null Server leaves the port cell empty, because the null-conditional read yields null.
__builder.AddContent(213, Environment.Server?.DatabasePort);

__builder.CloseElement();
__builder.CloseElement();
__builder.CloseElement();

        }

__builder.CloseElement();
__builder.CloseElement();
__builder.CloseElement();
        }
    }
}
