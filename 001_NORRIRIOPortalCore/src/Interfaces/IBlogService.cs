/*
 * Declares blog post storage addressed by slug. Separate checks report whether a slug, or a title
 * and launch date pair, is valid.
 */
using NORRIRIO.Portal.Core.Entities.Blog;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface IBlogService
{
    Task<List<BlogPost>?> GetBlogPosts();
    Task<BlogPost?> GetLatestPost();
    Task<BlogPost?> GetBlogPost(string slug);
    Task<BlogPost?> CreateBlogPost(BlogPost post);
    Task<bool> ValidBlogTitleAndDate(string title, DateTime launchDate);
    Task<bool> ValidBlogSlug(string slug);
    Task UpdateBlogPost(BlogPost post);
    Task DeleteBlogPost(string slug);
}
