/*
 * Declares the main marketplace operations over apps, app orders, webhooks, terms documents and
 * app reviews. Apps can be fetched by slug, integer id, review or Salesforce product id, and app
 * orders by integer id or ticket key. Review handling works in steps: a review has an active step,
 * a step can be checked for completion, a review can be moved to a step type, and the Jira issues
 * tied to steps can be moved or closed.
 */
using NORRIRIO.Portal.Core.Entities.Marketplace;
using NORRIRIO.Portal.Core.Entities.OAuth;
using NORRIRIO.Portal.Core.Entities.WebHooks;
using NORRIRIO.Portal.Core.Utils;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface IMarketplaceService
{
    Task<List<App>> GetApps();
    Task<List<App>> GetApps(params AppState[] state);
    Task<List<App>> GetApps(string query, params AppState[] state);
    /// <summary>
    /// Returns the page together with a list of error strings; skip, take and offset drive paging,
    /// and states is a params array, so callers may pass none.
    /// </summary>
    Task<(PaginatedList<App> items, List<string> errors)> GetAppsAsync(string query, int skip, int take, int offset, string sort, string sortBy, AppIntegrationType appIntegrationType, string category, params AppState[] states);
    Task<List<App>> GetAppsForCompany(string companyId);
    Task<List<AppOrder>> GetAppOrders();
    Task<List<AppOrder>> GetAppOrders(AppIntegrationType filterProgram, string filterStatus);
    Task<List<AppOrder>> GetAppOrdersForCompany(string companyId);
    Task<AppOrder> GetAppOrderForAppForCompany(int appId, string companyId);
    Task<AppOrder> GetAppOrder(int appOrderId);
    Task<AppOrder> GetAppOrder(string ticketKey);
    Task<List<WebHook>> GetAppWebHooks(int appId);
    Task<App> GetApp(string slug);
    Task<App> GetApp(AppReview review);
    Task<App> GetApp(int id);
    Task<App> GetAppByProductId(string salesforceProductId);
    Task<Stream> GetAppTerms(string slug, int version, AppTermsType appTermsType);
    Task<ApplicationTerms> GetLatestCustomerAcknowledgement();

    Task DeleteApp(string slug);
    Task<App> CreateApp(string name, string description, string companyId, string userId);
    Task<WebHook> CreateAppWebHook(App app, WebHook webHook);
    Task CreateAppOrderWebHookEvent(AppOrder order, WebHookEvent webHookEvent);
    Task<bool> RemoveAppWebHook(App app, WebHook webHook);
    Task DeleteAppTerms(App app, AppTermsType appTermsType);
    /// <summary>
    /// Overload of CreateApp that also takes a list of integration types for the new app.
    /// </summary>
    Task<App> CreateApp(string name, string description, string companyId, List<AppIntegrationType> appTypes, string userId);
    AppReview GenerateBaseAppReview();
    Task CreateAppFromAppImport(App app, string userId);
    Task UpdateApp(App app);
    Task UpdateAppOrder(AppOrder order);
    Task<string> UploadAsset(App app, Stream stream, string extension);
    Task<bool> ValidAppName(string name);
    Task UploadAppTerms(App app, Stream stream, string userId, AppTermsType appTermsType);
    Task<App> CreateExampleApp(string company);
    Task<AppOrder> CreateAppOrder(App app, RequestAppModel input);
    Task<AppReviewStepJiraIssue> MoveAppReviewStepJiraIssue(string oldIssueKey, string newIssueKey);
    /// <summary>
    /// The two overloads close a review step issue either by its key or by the entity itself;
    /// completionTime is null when omitted.
    /// </summary>
    Task<AppReviewStepJiraIssue> CloseAppReviewStepJiraIssue(string issueKey, System.DateTime? completionTime = null);
    Task<AppReviewStepJiraIssue> CloseAppReviewStepJiraIssue(AppReviewStepJiraIssue appReviewStepJiraIssue, System.DateTime? completionTime = null);
    AppReviewStep GetActiveAppReviewStep(AppReview appReview);
    bool IsAppReviewStepComplete(AppReviewStep appReviewStep);
    Task<AppReview> ChangeAppReviewToStep(App app, AppReview review, AppReviewStepType type, string overrideTicket = "");
    Task CreateAppWaitOrderAsync(AppWaitOrder appWaitOrder);
    Task<AppWaitOrder> GetAppWaitOrderByAppIdAndCompanyIdAsync(int appId, string companyId);
}
