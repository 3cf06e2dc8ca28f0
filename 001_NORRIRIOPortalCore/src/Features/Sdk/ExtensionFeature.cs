/*
 * SDK extension features with readable labels. Their values run from 0 to 7, one below the
 * matching members of AppExtensionFeatureType, which adds All at 0.
 */
using System.ComponentModel.DataAnnotations;

namespace NORRIRIO.Portal.Core.Features.Sdk
{
    public enum ExtensionFeature
    {
        [Display(Name = "Content Block")]
        ComposableDashboard,
        [Display(Name = "Widget")]
        Widget,
        [Display(Name = "SSO Overpanel")]
        SSOIframe,
        [Display(Name = "SSO New Tab")]
        SSONewTab,
        [Display(Name = "Enhanced SSO")]
        SSOEmbedded,
        [Display(Name = "Tecton")]
        Tecton,
        [Display(Name = "Embedded Script")]
        UUXPayload,
        [Display(Name = "Adapter")]
        Adapter
    }
}
