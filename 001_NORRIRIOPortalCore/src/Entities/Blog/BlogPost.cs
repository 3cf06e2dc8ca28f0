/*
 * Blog post entity with a slug, title, author, full content and a shorter summary, plus separate
 * created, published and updated timestamps.
 */
using NORRIRIO.Portal.Core.Entities.Identity;
using NORRIRIO.Portal.SharedKernel;
using System;

namespace NORRIRIO.Portal.Core.Entities.Blog
{
    public class BlogPost : BaseEntity
    {
        public int BlogPostId { get; set; }

        public string Slug { get; set; }

        public string Title { get; set; }

        public ApplicationUser Author { get; set; }

        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime PublishedDate { get; set; }

        public DateTime UpdatedDate { get; set; }

        public string Content { get; set; }

        public string ContentSummary { get; set; }
    }
}
