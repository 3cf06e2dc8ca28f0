/*
 * Holds a marketplace app order and runs its setup workflow as a small state machine. The
 * constructor starts the order in Processing and queues a created event. After that, each change
 * of status queues a status-changed event on the inherited Events list. Setting one of the three
 * comment ids while the order waits on that step calls UpdateStatus, which moves the order forward
 * and can pass through several steps in one call. The two URL properties build record links from
 * the stored external ids.
 */
using System.ComponentModel.DataAnnotations.Schema;
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.Core.Entities.Marketplace.Events;
using NORRIRIO.Portal.Core.Entities.OAuth;
using NORRIRIO.Portal.SharedKernel;

namespace NORRIRIO.Portal.Core.Entities.Marketplace;

[Table("AppOrders")]
public class AppOrder : BaseEntity
{
    private string _navigationCommentId;
    private string _stagingConfigurationCommentId;
    private string _configurationCommentId;
    /// <summary>
    /// Stays null until Status is first assigned. The setters use this to tell construction or
    /// loading apart from a real transition.
    /// </summary>
    private AppOrderStatus? _appOrderStatus;

    public AppOrder()
    {
        // Needed by EF Core
    }

    /// <summary>
    /// Only CompanyId is copied from the request here; the full request travels on the created
    /// event. Processing is the first status assignment, so it raises no status-changed event.
    /// </summary>
    public AppOrder(App app, RequestAppModel request)
    {
        App = app;
        SignerCompanyId = request.CompanyId;
        Status = AppOrderStatus.Processing;
        Events.Add(new AppOrderCreatedEvent(this, request));
    }

    public string SignerId { get; set; }
    public virtual ApplicationUser Signer { get; set; }
    public virtual ApplicationTerms SignedApplicationSummary { get; set; }
    public virtual ApplicationTerms SignedMarketingTerms { get; set; }
    public virtual ApplicationTerms SignedPartnerAgreement { get; set; }
    public virtual ApplicationTerms SignedCustomerAcknowledgement { get; set; }
    public string AcceptedName { get; set; }

    public int AppOrderId { get; set; }

    public string SignerCompanyId { get; set; }
    public virtual ApplicationCompany SignerCompany { get; set; }

    public DateTime OrderedOn { get; set; }
    public DateTime LastUpdated { get; set; }

    public string PointOfContactName { get; set; }
    public string PointOfContactEmail { get; set; }
    public string PointOfContactPhone { get; set; }
    public string MarketingPointOfContactName { get; set; }
    public string MarketingPointOfContactEmail { get; set; }

    public int AppId { get; set; }
    public App App { get; set; }

    public string StagingTicketId { get; set; }
    public string StagingConfigurationCommentId
    {
        get => _stagingConfigurationCommentId;
        set
        {
            _stagingConfigurationCommentId = value;
            // A non-empty id advances the order only while the status is
            // WaitingForStagingConfiguration; in any other status the value is just stored. The
            // other two id setters work the same way for their own waiting status.
            if (_appOrderStatus != null && !string.IsNullOrEmpty(value) && Status == AppOrderStatus.WaitingForStagingConfiguration)
            {
                UpdateStatus();
            }
        }
    }

    public string TicketId { get; set; }
    public string ConfigurationCommentId
    {
        get => _configurationCommentId;
        set
        {
            _configurationCommentId = value;
            if (_appOrderStatus != null && !string.IsNullOrEmpty(value) && Status == AppOrderStatus.WaitingForConfiguration)
            {
                UpdateStatus();
            }
        }
    }

    public string NavigationCommentId
    {
        get => _navigationCommentId;
        set
        {
            _navigationCommentId = value;
            if (_appOrderStatus != null && !string.IsNullOrEmpty(value) && Status == AppOrderStatus.WaitingForNavNode)
            {
                UpdateStatus();
            }
        }
    }

    /// <summary>
    /// Reads as the enum's default value before the first assignment. A change event is queued only
    /// when a previous value exists and differs. The event is added before the field is updated,
    /// but it holds the order itself, so handlers that read Status see the new value.
    /// </summary>
    public AppOrderStatus Status
    {
        get => _appOrderStatus.GetValueOrDefault();
        set
        {
            if (_appOrderStatus != null && _appOrderStatus != value)
            {
                Events.Add(new AppOrderStatusChangedEvent(this, _appOrderStatus.Value, value));
            }
            _appOrderStatus = value;
        }
    }

    public List<AppInstallation> AppInstallations { get; set; }
    public string SalesforceOpportunityId { get; set; }
    /// <summary>
    /// Returns null for a null or empty id, otherwise a record view link built from the id.
    /// Q2SalesforceWoliUrl works the same way.
    /// </summary>
    public string Q2SalesforceOpportunityUrl
    {
        get
        {
            if (!string.IsNullOrEmpty(SalesforceOpportunityId))
            {
                return $"https://q2.lightning.force.com/lightning/r/Opportunity/{SalesforceOpportunityId}/view";
            }

            return null;
        }
    }

    public string SalesforceWoliId { get; set; }
    public string OAuthClientId { get; set; }
    public virtual ApplicationCompanyOAuthClient OAuthClient { get; set; }
    public string StagingOAuthClientId { get; set; }
    public virtual ApplicationCompanyOAuthClient StagingOAuthClient { get; set; }
    public string OAuthCompanyId { get; set; }

    public string Q2SalesforceWoliUrl
    {
        get
        {
            if (!string.IsNullOrEmpty(SalesforceWoliId))
            {
                return $"https://q2.lightning.force.com/lightning/r/Work_Order_Line_Item__c/{SalesforceWoliId}/view";
            }

            return null;
        }
    }

    /// <summary>
    /// The checks run in order and each sees the status set by the one before, so one call can move
    /// several steps. Example: an order in WaitingForConfiguration gets ConfigurationCommentId set,
    /// already has NavigationCommentId and has no StagingTicketId. It goes to WaitingForNavNode,
    /// then to WaitingForDeploy, and queues two change events.
    /// </summary>
    private void UpdateStatus()
    {
        if (Status is AppOrderStatus.WaitingForConfiguration && !string.IsNullOrEmpty(ConfigurationCommentId))
        {
            Status = AppOrderStatus.WaitingForNavNode;
        }

        if (Status is AppOrderStatus.WaitingForStagingConfiguration && !string.IsNullOrEmpty(StagingConfigurationCommentId))
        {
            Status = AppOrderStatus.WaitingForNavNode;
        }

        if (Status is AppOrderStatus.WaitingForNavNode && !string.IsNullOrEmpty(NavigationCommentId))
        {
            // A staging ticket sends the order to the staging deploy step instead of the regular
            // one.
            if (!string.IsNullOrEmpty(StagingTicketId))
            {
                Status = AppOrderStatus.WaitingForStagingDeploy;
            }
            else
            {
                Status = AppOrderStatus.WaitingForDeploy;
            }
        }
    }
}
