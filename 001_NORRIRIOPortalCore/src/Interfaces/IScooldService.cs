/*
 * Declares loading posts into a cache and reading them back as a collection of Post.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NORRIRIO.Portal.Core.Features.Scoold;

namespace NORRIRIO.Portal.Core.Interfaces;

public interface IScooldService
{
    Task LoadPostsInCacheAsync();
    Task<ICollection<Post>> GetPostsFromCache();
}
