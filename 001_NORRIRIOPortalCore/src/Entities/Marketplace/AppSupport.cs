/*
 * Support and contact details for an app, including the languages and extension features it
 * supports.
 */
using System.ComponentModel.DataAnnotations.Schema;
using NORRIRIO.Portal.Core.Features.Sdk;
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Marketplace;

[Table("AppSupports")]
public class AppSupport : BaseEntity
{
    public int AppSupportId { get; set; }
    public string Company { get; set; }
    public string DocumentationUrl { get; set; }
    public string FaqUrl { get; set; }
    public string SupportHours { get; set; }
    public string SupportUrl { get; set; }
    public string Phone { get; set; }
    public string Email { get; set; }
    public string SalesContactEmail { get; set; }
    public List<string> SupportedLanguages { get; set; }
    /// <summary>
    /// The catalog's feature filter keeps only apps whose list contains the selected feature; a
    /// null list excludes the app.
    /// </summary>
    public List<ExtensionFeature> SupportedFeatures { get; set; }
}
