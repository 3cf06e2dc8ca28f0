/*
 * Binds a Salesforce Product record, in the JSON shape the Salesforce REST API uses, to a typed
 * object through System.Text.Json attributes. Each property is tied to its API field name by
 * JsonPropertyName, so the attribute string, not the C# name, decides which JSON key fills it.
 * Standard fields keep their plain names, custom fields end in "__c", and some carry the "SBQQ__"
 * prefix of a managed package namespace. Text and dates stay strings, flags are bool? and numbers
 * double?, so absent values read as null. Attributes holds the per-record metadata object.
 */
using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.Salesforce;

public class SalesforceProduct
{
    /// <summary>
    /// The lowercase "attributes" key holds the record's metadata object, bound to the Attributes
    /// class at the end of the file rather than to a field value.
    /// </summary>
    [JsonPropertyName("attributes")]
    public Attributes Attributes { get; set; }

    /// <summary>
    /// Id stays the raw string from the JSON; nothing here checks its length or format.
    /// </summary>
    [JsonPropertyName("Id")]
    public string Id { get; set; }
        
    [JsonPropertyName("Name")]
    public string Name { get; set; }

    [JsonPropertyName("ProductCode")]
    public string ProductCode { get; set; }

    [JsonPropertyName("Description")]
    public string Description { get; set; }

    /// <summary>
    /// A bool? property yields null when the key is absent or the JSON value is null, so callers
    /// must treat null apart from false; IsActive null does not mean inactive.
    /// </summary>
    [JsonPropertyName("IsActive")]
    public bool? IsActive { get; set; }

    /// <summary>
    /// Timestamps such as CreatedDate stay the raw JSON strings and are never parsed here; sorting
    /// or comparing them as text only matches time order when all values share one format.
    /// </summary>
    [JsonPropertyName("CreatedDate")]
    public string CreatedDate { get; set; }

    [JsonPropertyName("CreatedById")]
    public string CreatedById { get; set; }

    [JsonPropertyName("LastModifiedDate")]
    public string LastModifiedDate { get; set; }

    [JsonPropertyName("LastModifiedById")]
    public string LastModifiedById { get; set; }

    [JsonPropertyName("SystemModstamp")]
    public string SystemModstamp { get; set; }

    [JsonPropertyName("Family")]
    public string Family { get; set; }

    [JsonPropertyName("RecordTypeId")]
    public string RecordTypeId { get; set; }

    [JsonPropertyName("IsDeleted")]
    public bool? IsDeleted { get; set; }    

    [JsonPropertyName("IsArchived")]
    public bool? IsArchived { get; set; }

    [JsonPropertyName("LastViewedDate")]
    public string LastViewedDate { get; set; }

    [JsonPropertyName("LastReferencedDate")]
    public string LastReferencedDate { get; set; }

    /// <summary>
    /// The property names drop the underscores and shorten the "__c" suffix to C, so
    /// "Unit_of_Measure__c" becomes UnitOfMeasureC.
    /// </summary>
    [JsonPropertyName("Unit_of_Measure__c")]        
    public string UnitOfMeasureC { get; set; }

    [JsonPropertyName("Vendor__c")]
    public string VendorC { get; set; }

    [JsonPropertyName("Hosting__c")]
    public string HostingC { get; set; }

    [JsonPropertyName("Prerequisite__c")]
    public string PrerequisiteC { get; set; }

    /// <summary>
    /// Renaming a property such as CreateFeatureWOLIC is harmless, but the attribute string must
    /// keep the API spelling exactly, since System.Text.Json matches names case-sensitively by
    /// default.
    /// </summary>
    [JsonPropertyName("Create_Feature_WOLI__c")]
    public bool? CreateFeatureWOLIC { get; set; }

    [JsonPropertyName("Company__c")]
    public string CompanyC { get; set; }

    [JsonPropertyName("Customer_Type__c")]
    public string CustomerTypeC { get; set; }

    [JsonPropertyName("Product_Category__c")]
    public string ProductCategoryC { get; set; }

    [JsonPropertyName("App_Type__c")]
    public string AppTypeC { get; set; }

    [JsonPropertyName("Billable__c")]
    public bool? BillableC { get; set; }

    [JsonPropertyName("Developed__c")]
    public bool? DevelopedC { get; set; }

    [JsonPropertyName("Terms_and_Conditions__c")]
    public string TermsAndConditionsC { get; set; }

    [JsonPropertyName("Financial_Institution_Type__c")]
    public string FinancialInstitutionTypeC { get; set; }

    [JsonPropertyName("Product_Number__c")]
    public string ProductNumberC { get; set; }

    [JsonPropertyName("Feature_Group__c")]
    public string FeatureGroupC { get; set; }

    /// <summary>
    /// SortC is bound as a string, unlike the numeric SBQQSortOrderC below, so under default
    /// options a JSON number in "Sort__c" makes deserialization throw instead of being converted.
    /// </summary>
    [JsonPropertyName("Sort__c")]
    public string SortC { get; set; }

    [JsonPropertyName("On_work_orders_only_copy_features__c")]
    public bool? OnWorkOrdersOnlyCopyFeaturesC { get; set; }

    [JsonPropertyName("On_work_orders_do_not_copy__c")]
    public bool? OnWorkOrdersDoNotCopyC { get; set; }

    [JsonPropertyName("Prevent_Time_Case_Ass__c")]
    public bool? PreventTimeCaseAssC { get; set; }

    /// <summary>
    /// Numeric fields use double? so whole and fractional JSON numbers both fit and an absent value
    /// stays null; a count of 3 arrives as 3.0, so cast before integer use.
    /// </summary>
    [JsonPropertyName("Count_Case_Spawn_Specs__c")]
    public double? CountCaseSpawnSpecsC { get; set; }

    [JsonPropertyName("Product_Id__c")]
    public string ProductIdC { get; set; }

    [JsonPropertyName("Product_Status__c")]
    public string ProductStatusC { get; set; }

    [JsonPropertyName("Billable_at_LPT__c")]
    public bool? BillableAtLPTC { get; set; }

    [JsonPropertyName("Product_Owner__c")]
    public string ProductOwnerC { get; set; }

    [JsonPropertyName("Eligible_Standalone_Product__c")]
    public bool? EligibleStandaloneProductC { get; set; }

    [JsonPropertyName("Allow_Duplicate__c")]
    public bool? AllowDuplicateC { get; set; }

    /// <summary>
    /// The API name here starts in lowercase, and the attribute reproduces that casing; with
    /// default case-sensitive matching a "Purl__c" key would not bind.
    /// </summary>
    [JsonPropertyName("purl__c")]
    public string PurlC { get; set; }

    [JsonPropertyName("Default_Product__c")]
    public bool? DefaultProductC { get; set; }

    [JsonPropertyName("Product_Level_2__c")]
    public string ProductLevel2C { get; set; }

    [JsonPropertyName("Create_Dev_Case__c")]
    public bool? CreateDevCaseC { get; set; }

    [JsonPropertyName("Pre_set_Development_Estimate_Hours__c")]
    public double? PreSetDevelopmentEstimateHoursC { get; set; }

    /// <summary>
    /// Keys from here through SBQQTaxableC carry the "SBQQ__" namespace prefix of a managed
    /// package; the double underscore separates namespace from field name, and the property drops
    /// both underscores.
    /// </summary>
    [JsonPropertyName("SBQQ__AllocatePotOnOrders__c")]
    public bool? SBQQAllocatePotOnOrdersC { get; set; }

    [JsonPropertyName("SBQQ__AssetConversion__c")]
    public string SBQQAssetConversionC { get; set; }

    [JsonPropertyName("SBQQ__Component__c")]
    public bool? SBQQComponentC { get; set; }

    [JsonPropertyName("SBQQ__ConfigurationEvent__c")]
    public string SBQQConfigurationEventC { get; set; }

    [JsonPropertyName("SBQQ__ConfigurationType__c")]
    public string SBQQConfigurationTypeC { get; set; }

    [JsonPropertyName("SBQQ__CostEditable__c")]
    public bool? SBQQCostEditableC { get; set; }

    [JsonPropertyName("SBQQ__CustomConfigurationRequired__c")]
    public bool? SBQQCustomConfigurationRequiredC { get; set; }

    /// <summary>
    /// SBQQDefaultQuantityC is a double? rather than an integer, so a fractional quantity in the
    /// JSON still binds.
    /// </summary>
    [JsonPropertyName("SBQQ__DefaultQuantity__c")]
    public double? SBQQDefaultQuantityC { get; set; }

    [JsonPropertyName("SBQQ__DescriptionLocked__c")]
    public bool? SBQQDescriptionLockedC { get; set; }

    [JsonPropertyName("SBQQ__ExcludeFromMaintenance__c")]
    public bool? SBQQExcludeFromMaintenanceC { get; set; }

    [JsonPropertyName("SBQQ__ExcludeFromOpportunity__c")]
    public bool? SBQQExcludeFromOpportunityC { get; set; }

    [JsonPropertyName("SBQQ__ExternallyConfigurable__c")]
    public bool? SBQQExternallyConfigurableC { get; set; }

    [JsonPropertyName("SBQQ__HasConfigurationAttributes__c")]
    public bool? SBQQHasConfigurationAttributesC { get; set; }

    [JsonPropertyName("SBQQ__Hidden__c")]
    public bool? SBQQHiddenC { get; set; }

    [JsonPropertyName("SBQQ__HidePriceInSearchResults__c")]
    public bool? SBQQHidePriceInSearchResultsC { get; set; }

    [JsonPropertyName("SBQQ__IncludeInMaintenance__c")]
    public bool? SBQQIncludeInMaintenanceC { get; set; }

    [JsonPropertyName("SBQQ__NewQuoteGroup__c")]
    public bool? SBQQNewQuoteGroupC { get; set; }

    [JsonPropertyName("SBQQ__NonDiscountable__c")]
    public bool? SBQQNonDiscountableC { get; set; }

    [JsonPropertyName("SBQQ__NonPartnerDiscountable__c")]
    public bool? SBQQNonPartnerDiscountableC { get; set; }

    [JsonPropertyName("SBQQ__OptionLayout__c")]
    public string SBQQOptionLayoutC { get; set; }

    [JsonPropertyName("SBQQ__OptionSelectionMethod__c")]
    public string SBQQOptionSelectionMethodC { get; set; }

    [JsonPropertyName("SBQQ__Optional__c")]
    public bool? SBQQOptionalC { get; set; }

    [JsonPropertyName("SBQQ__PriceEditable__c")]
    public bool? SBQQPriceEditableC { get; set; }

    [JsonPropertyName("SBQQ__PricingMethodEditable__c")]
    public bool? SBQQPricingMethodEditableC { get; set; }

    [JsonPropertyName("SBQQ__QuantityEditable__c")]
    public bool? SBQQQuantityEditableC { get; set; }

    /// <summary>
    /// SBQQQuantityScaleC, SBQQSortOrderC and SBQQSubscriptionTermC are numeric and nullable like
    /// the other double? fields, so a missing value reads as null, not zero.
    /// </summary>
    [JsonPropertyName("SBQQ__QuantityScale__c")]
    public double? SBQQQuantityScaleC { get; set; }

    [JsonPropertyName("SBQQ__ReconfigurationDisabled__c")]
    public bool? SBQQReconfigurationDisabledC { get; set; }

    [JsonPropertyName("SBQQ__SortOrder__c")]
    public double? SBQQSortOrderC { get; set; }

    [JsonPropertyName("SBQQ__SubscriptionPricing__c")]
    public string SBQQSubscriptionPricingC { get; set; }

    [JsonPropertyName("SBQQ__SubscriptionTerm__c")]
    public double? SBQQSubscriptionTermC { get; set; }

    [JsonPropertyName("SBQQ__SubscriptionType__c")]
    public string SBQQSubscriptionTypeC { get; set; }

    [JsonPropertyName("SBQQ__Taxable__c")]
    public bool? SBQQTaxableC { get; set; }

    /// <summary>
    /// Unprefixed custom fields resume here; below, only SBQQHasConsumptionScheduleC and
    /// SBQQEnableLargeConfigurationC still carry the "SBQQ__" prefix.
    /// </summary>
    [JsonPropertyName("Allow_Multi_Tier_Pricing__c")]
    public bool? AllowMultiTierPricingC { get; set; }

    [JsonPropertyName("Allow_Multiple_Wolis__c")]
    public bool? AllowMultipleWolisC { get; set; }

    [JsonPropertyName("Bundle__c")]
    public bool? BundleC { get; set; }

    [JsonPropertyName("DSB_Eligible_for_Discount__c")]
    public bool? DSBEligibleForDiscountC { get; set; }

    [JsonPropertyName("Limit_to_Net_New_Products__c")]
    public string LimitToNetNewProductsC { get; set; }

    [JsonPropertyName("New_Revised_Product__c")]
    public bool? NewRevisedProductC { get; set; }

    [JsonPropertyName("Parent_Product__c")]
    public bool? ParentProductC { get; set; }

    [JsonPropertyName("Price_Dimensions__c")]
    public string PriceDimensionsC { get; set; }

    [JsonPropertyName("RFQ_Required__c")]
    public bool? RFQRequiredC { get; set; }

    [JsonPropertyName("Requires_Net_Bookings__c")]
    public bool? RequiresNetBookingsC { get; set; }

    [JsonPropertyName("Tier_Criteria__c")]
    public string TierCriteriaC { get; set; }

    [JsonPropertyName("Usage_Item_Show_on_Proposal__c")]
    public bool? UsageItemShowOnProposalC { get; set; }

    [JsonPropertyName("Usage_Product__c")]
    public bool? UsageProductC { get; set; }

    /// <summary>
    /// The property keeps the leading X from the API name because a C# identifier cannot begin with
    /// a digit.
    /// </summary>
    [JsonPropertyName("X18_Digit_ID__c")]
    public string X18DigitIDC { get; set; }

    [JsonPropertyName("X4P_Category__c")]
    public string X4PCategoryC { get; set; }

    [JsonPropertyName("Include_in_Overall_eBanking_Per_User_Fee__c")]
    public bool? IncludeInOverallEBankingPerUserFeeC { get; set; }

    /// <summary>
    /// In HasProductTCC the first two capitals come from "T_C" and the last is the custom-field
    /// suffix.
    /// </summary>
    [JsonPropertyName("Has_Product_T_C__c")]
    public bool? HasProductTCC { get; set; }

    [JsonPropertyName("Allow_Zero_Dollar_List_Price_on_Output__c")]
    public bool? AllowZeroDollarListPriceOnOutputC { get; set; }

    [JsonPropertyName("SBQQ__HasConsumptionSchedule__c")]
    public bool? SBQQHasConsumptionScheduleC { get; set; }

    [JsonPropertyName("CLS_Adj_Min_Eligible__c")]
    public bool? CLSAdjMinEligibleC { get; set; }

    [JsonPropertyName("Include_in_CLS_Annual_SUB_Total__c")]
    public bool? IncludeInCLSAnnualSUBTotalC { get; set; }

    [JsonPropertyName("CLS_PNR_Cost_Applies__c")]
    public bool? CLSPNRCostAppliesC { get; set; }

    [JsonPropertyName("SBQQ__EnableLargeConfiguration__c")]
    public bool? SBQQEnableLargeConfigurationC { get; set; }

    [JsonPropertyName("Ext_Pr_by_Qty__c")]
    public bool? ExtPrByQtyC { get; set; }

    [JsonPropertyName("No_Fee_No_TC_Approved_Product__c")]
    public bool? NoFeeNoTCApprovedProductC { get; set; }

    [JsonPropertyName("Include_in_Glia_ARR_SUB_Total__c")]
    public bool? IncludeInGliaARRSUBTotalC { get; set; }

    /// <summary>
    /// LineOfBusinessC and the other string custom fields take the JSON text as is; an absent or
    /// null value leaves them null, not empty.
    /// </summary>
    [JsonPropertyName("Line_of_Business__c")]
    public string LineOfBusinessC { get; set; }

    [JsonPropertyName("Exclude_from_Sync_to_Financial_System__c")]
    public bool? ExcludeFromSyncToFinancialSystemC { get; set; }

    [JsonPropertyName("Toggle__c")]
    public bool? ToggleC { get; set; }

    [JsonPropertyName("Include_Qty_UOM_on_Output_Docs__c")]
    public bool? IncludeQtyUOMOnOutputDocsC { get; set; }

    [JsonPropertyName("Product_Level_1__c")]
    public string ProductLevel1C { get; set; }

    [JsonPropertyName("Pairing_Points__c")]
    public double? PairingPointsC { get; set; }

    /// <summary>
    /// This last custom field is a nullable flag like the others; adding a field means adding a
    /// property with its exact API name in the attribute.
    /// </summary>
    [JsonPropertyName("Innovation_Studio_App_Order_Creation__c")]
    public bool? InnovationStudioAppOrderCreationC { get; set; }
}

/// <summary>
/// Binds the "type" and "url" entries that Salesforce REST responses attach to each record, giving
/// its object type and its resource URL; both stay null when absent.
/// </summary>
public class Attributes
{
    [JsonPropertyName("type")]
        public string Type { get; set; }

        [JsonPropertyName("url")]
        public string Url { get; set; }
}
