/*
 * Models extension records that arrive from JSON in four groups and flattens them into one list of
 * a shared base type. Each concrete class stamps its ExtensionType in its constructor. The base
 * then uses that value to pick which subclass property serves as the numeric id, and joins type
 * and id into a string Id. CentralExtension inherits every form field and changes only the type.
 */
using System.Text.Json.Serialization;
using NORRIRIO.Portal.Core.Json;

namespace NORRIRIO.Portal.Core.Features.Datacenter;

public abstract class Extension
{
    [JsonIgnore]
    public int ExtensionId { get {
            // Casts this to the class named by ExtensionType. If the value was set to disagree
            // with the runtime type, the cast throws InvalidCastException. An unlisted enum value
            // throws NotImplementedException.
            return ExtensionType switch
            {
                ExtensionType.Form=> ((FormExtension)this).FormID,
                ExtensionType.Central => ((CentralExtension)this).FormID,
                ExtensionType.SSO => ((SsoExtension)this).VendorID,
                ExtensionType.Ardent => ((ArdentExtension)this).DataFeedID,
                _ => throw new NotImplementedException()
            };
        }
    }

    /// <summary>
    /// For example, a form with FormID 12 gives "Form-12" and a central one with FormID 12 gives
    /// "Central-12", so equal numbers of different kinds stay distinct.
    /// </summary>
    [JsonIgnore]
    public string Id { get { 
            return $"{ExtensionType}-{ExtensionId}"; } }

    /// <summary>
    /// The public setter lets a deserialized value for this key replace the one the constructor
    /// set.
    /// </summary>
    public ExtensionType ExtensionType { get; set; }
    public string UniqueIdentifier { get; set; }
    public string Config { get; set; }
}

public class CentralExtension : FormExtension
{
    public CentralExtension()
    {
        ExtensionType = ExtensionType.Central;
    }
}

public class EnvironmentExtensions
{
    [JsonPropertyName("forms")]
    public List<FormExtension> Forms
    {
        get; set;
    }
    [JsonPropertyName("central_forms")]
    public List<CentralExtension> Centrals
    {
        get; set;
    }
    [JsonPropertyName("sso_forms")]
    public List<SsoExtension> Ssos
    {
        get; set;
    }
    [JsonPropertyName("ardent_forms")]
    public List<ArdentExtension> Ardents
    {
        get; set;
    }
    /// <summary>
    /// The order is forms, centrals, SSOs, then Ardents. A list missing from the JSON stays null,
    /// and AddRange then throws ArgumentNullException.
    /// </summary>
    public List<Extension> ToList()
    {
        var combined = new List<Extension>();
        combined.AddRange(Forms);
        combined.AddRange(Centrals);
        combined.AddRange(Ssos);
        combined.AddRange(Ardents);
        return combined;
    }
}

public class FormExtension : Extension
{
    public FormExtension()
    {
        ExtensionType = ExtensionType.Form;
    }
    public int FormID { get; set; }
    public string ShortName { get; set; }

    public string Advanced { get; set; }
    public string WedgePathName { get; set; }
    public bool AccountRightsIsExplicit { get; set; }

    /// <summary>
    /// Reads the JSON key AccountRightsBitFlag1 into AccountRightsBitFlag and accepts either a
    /// number or a numeric string.
    /// </summary>
    [JsonPropertyName("AccountRightsBitFlag1")]
    
    [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
    public int AccountRightsBitFlag { get; set; }
    public string AccountHydraProductCodes { get; set; }
    public int DisplayNameUiTextElementID { get; set; }
    public string DisplayNameUiTextElementShortName { get; set; }
    public int WedgeAddressID { get; set; }
    public string WedgeAddressTypeName { get; set; }
    public string Url { get; set; }
    public bool SendAccountList { get; set; }

    [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
    public int SendAccountDetails
    {
        get; set;
    }

    [JsonConverter(typeof(NumberToStringConverter))]
    public string Groups
    {
        get; set;
    }

    public string CustomName { get; set; }
    public int NavigationNodeID { get; set; }
    public int HasUserProperties { get; set; }
    public string IsCustomerCreated { get; set; }
}

public class SsoExtension : Extension
{
    public SsoExtension()
    {
        ExtensionType = ExtensionType.SSO;
    }
    public int VendorID { get; set; }
    public string VendorName { get; set; }
    public string Address { get; set; }
}
