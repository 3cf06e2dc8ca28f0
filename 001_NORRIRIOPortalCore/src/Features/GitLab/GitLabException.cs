/*
 * Exception for a failed GitLab call that keeps the HTTP status code alongside the usual message
 * and inner exception, so a catch block can branch on HttpStatusCode.
 */
using System;

namespace NORRIRIO.Portal.Core.Features.GitLab
{
#pragma warning disable
    public sealed class GitLabException : Exception
    {
        public GitLabException(System.Net.HttpStatusCode statusCode) => HttpStatusCode = statusCode;

        public GitLabException(System.Net.HttpStatusCode statusCode, string message) : base(message) => HttpStatusCode = statusCode;

        public GitLabException(System.Net.HttpStatusCode statusCode, string message, Exception innerException) : base(message, innerException) => HttpStatusCode = statusCode;

        /// <summary>
        /// Set by every constructor and read-only afterwards.
        /// </summary>
        public System.Net.HttpStatusCode HttpStatusCode { get; }
    }
#pragma warning restore
}
