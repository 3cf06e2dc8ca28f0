using System.Threading.Tasks;

namespace NORRIRIO.Portal.Core.Interfaces
{
    /// <summary>
    /// Contract for job lookups by stack name.
    /// </summary>
    public interface INomadService
    {
        /// <summary>
        /// Pass in the stack name and get the Nomad job details.
        /// </summary>
        Task<object> GetNomadJob(string stack);
        /// <summary>
        /// Returns the database server for the given stack.
        /// </summary>
        Task<string> GetDatabaseServer(string stack);
    }
}
