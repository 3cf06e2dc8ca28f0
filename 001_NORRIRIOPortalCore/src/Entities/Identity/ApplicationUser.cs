/*
 * Identity user extended with company membership, names, title, profile fields, terms and activity
 * timestamps, and collections of claims, logins, tokens, roles, personal access tokens and
 * notification subscriptions. Company is read through a lazy-loading delegate, and the email-based
 * constructors normalize casing.
 */
using Microsoft.AspNetCore.Identity;
using NORRIRIO.Portal.SharedKernel;
using NORRIRIO.Portal.Core.Entities.OAuth;
using NORRIRIO.Portal.Core.Entities.Notification;
using System.Globalization;

namespace NORRIRIO.Portal.Core.Entities.Identity;

public class ApplicationUser : IdentityUser
{
    private ApplicationCompany _company;

    public ApplicationUser() { }

    /// <summary>
    /// Takes the lazy-loading delegate that EF Core can inject when it materializes the entity;
    /// Company reads use it.
    /// </summary>
    public ApplicationUser(Action<object, string> lazyLoader)
    {
        LazyLoader = lazyLoader;
    }

    public ApplicationUser(string email, string firstName, string lastName) : this(email, firstName, lastName, null)
    {
    }

    /// <summary>
    /// Lowercases the email and title-cases names and title after lowercasing them. For example,
    /// "mcDONALD" becomes "Mcdonald"; null inputs stay null.
    /// </summary>
    public ApplicationUser(string email, string firstName, string lastName, string title)
    {
        Email = email?.ToLower();
        FirstName = ToTitleCase(firstName);
        LastName = ToTitleCase(lastName);
        Title = ToTitleCase(title);
    }

    private Action<object, string> LazyLoader { get; set; }

    public DateTime? TermsDate { get; set; }

    public string TermsType { get; set; }

    public string CompanyId { get; set; }

    public ApplicationCompany Company
    {
        // Reads go through LazyLoader.Load on the backing field, while writes set the field
        // directly.
        get => LazyLoader.Load(this, ref _company);
        set => _company = value;
    }

    public string FirstName { get; set; }

    public string LastName { get; set; }

    /// <summary>
    /// Trim removes the space left by a missing part: FirstName "Ann" with LastName null gives
    /// "Ann".
    /// </summary>
    public string Name => $"{FirstName} {LastName}".Trim();

    public string Title { get; set; }

    public string Website { get; set; }

    public string Location { get; set; }

    public DateTime Created { get; set; }

    public DateTime? DeletedOn { get; set; }

    public DateTime LastModified { get; set; }

    public DateTime? LastLogin { get; set; }

    public virtual ICollection<ApplicationUserClaim> Claims { get; set; }

    public virtual ICollection<ApplicationUserLogin> Logins { get; set; }

    public virtual ICollection<ApplicationUserToken> Tokens { get; set; }

    public virtual ICollection<ApplicationUserRole> UserRoles { get; set; }

    public virtual ICollection<PersonalAccessToken> PersonalAccessTokens { get; set; }

    public virtual ICollection<NotificationSubscription> NotificationSubscriptions { get; set; }

    /// <summary>
    /// Uses the current culture's casing rules, so results can differ between cultures.
    /// </summary>
    private static string ToTitleCase(string v)
        => v == null ? null : CultureInfo.CurrentCulture.TextInfo.ToTitleCase(v.ToLower());
}
