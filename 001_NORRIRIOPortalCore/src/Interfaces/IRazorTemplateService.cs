using System.Threading.Tasks;

namespace NORRIRIO.Portal.Core.Interfaces
{
    /// <summary>
    /// Renders a named Razor template with a typed model to a string.
    /// </summary>
    public interface IRazorTemplateService
    {
        /// <summary>
        /// Renders the razor template with the provided name and model..
        /// </summary>
        Task<string> RenderAsync<TModel>(string name, TModel model);
    }
}
