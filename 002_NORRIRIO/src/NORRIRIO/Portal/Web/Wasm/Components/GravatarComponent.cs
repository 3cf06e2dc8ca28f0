using System;
using System.Security.Cryptography;
using System.Text;
using Microsoft.AspNetCore.Components;

namespace NORRIRIO.Portal.Web.Wasm.Components;

/// <summary>
/// Component for displaying Gravatar user avatars.
/// </summary>
public class GravatarComponent : ComponentBase
{
    /// <summary>
    /// Gets or sets the user's email address.
    /// </summary>
    [Parameter]
    public string? Email { get; set; }

    /// <summary>
    /// Gets or sets CSS classes.
    /// </summary>
    [Parameter]
    public string? Class { get; set; }

    /// <summary>
    /// Gets or sets the default image URL or type.
    /// </summary>
    [Parameter]
    public string? DefaultImage { get; set; }

    /// <summary>
    /// Gets or sets the avatar size in pixels (1-2048).
    /// </summary>
    public int Size { get; set; } = DEFAULT_SIZE;

    /// <summary>
    /// Gets or sets the image rating.
    /// </summary>
    public GravatarRating Rating { get; set; } = DEFAULT_RATING;

    /// <summary>
    /// Gets or sets a value indicating whether to force the default image.
    /// </summary>
    public bool ForceDefault { get; set; }

    private const int DEFAULT_SIZE = 80;
    private const GravatarRating DEFAULT_RATING = GravatarRating.G;

    /// <summary>
    /// Builds the Gravatar URL.
    /// </summary>
    /// <returns>The complete Gravatar URL.</returns>
    public string GetGravatarUrl()
    {
        var url = new StringBuilder();
        // The URL path is the hash of the normalized email; every option after it is a query
        // parameter ending in '&'.
        url.Append($"https://gravatar.com/avatar/{GetEmailHash()}?");

        // Options equal to Gravatar's defaults are left out, so a default avatar URL has no query
        // string.
        if (Size != DEFAULT_SIZE)
            url.Append($"s={Size}&");

        if (Rating != DEFAULT_RATING)
            url.Append($"r={Rating.ToString().ToLowerInvariant()}&");

        // DefaultImage is appended without URL encoding, so a custom image URL must already be
        // encoded.
        if (!string.IsNullOrWhiteSpace(DefaultImage))
            url.Append($"d={DefaultImage}&");

        if (ForceDefault)
            url.Append("f=y&");

        // Strips the trailing '&', or the bare '?' when no option was added.
        return url.ToString().TrimEnd('?', '&');
    }

    private string GetEmailHash()
    {
        // Trimming and lowercasing make differently cased addresses produce the same hash. Email
        // must be set, or this throws.
        var email = Email!.Trim().ToLower();
        // SHA-256 hex, lowercased to match the form Gravatar expects.
        return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(email))).ToLower();
    }

    /// <summary>
    /// Default image types for Gravatar.
    /// </summary>
    public static class GravatarDefaultImage
    {
        /// <summary>
        /// Blank image.
        /// </summary>
        public const string Blank = "blank";

        /// <summary>
        /// Identicon (geometric pattern).
        /// </summary>
        public const string IdentIcon = "identicon";

        /// <summary>
        /// Monster ID (generated monster).
        /// </summary>
        public const string MonsterId = "monsterid";

        /// <summary>
        /// Mystery man silhouette.
        /// </summary>
        public const string MysteryMan = "mm";

        /// <summary>
        /// Returns 404 when no image.
        /// </summary>
        public const string NotFound = "404";

        /// <summary>
        /// Retro 8-bit style.
        /// </summary>
        public const string Retro = "retro";

        /// <summary>
        /// RoboHash robot.
        /// </summary>
        public const string RoboHash = "robohash";

        /// <summary>
        /// Wavatar (colored wavatar).
        /// </summary>
        public const string Wavatar = "wavatar";
    }

    /// <summary>
    /// Image rating ratings.
    /// </summary>
    public enum GravatarRating
    {
        /// <summary>
        /// General audiences.
        /// </summary>
        G,

        /// <summary>
        /// Parental guidance suggested.
        /// </summary>
        PG,

        /// <summary>
        /// Restricted.
        /// </summary>
        R,

        /// <summary>
        /// Explicit.
        /// </summary>
        X
    }
}
