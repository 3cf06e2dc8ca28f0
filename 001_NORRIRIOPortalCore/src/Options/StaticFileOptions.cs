/*
 * Holds the root directory for static files.
 */
namespace NORRIRIO.Portal.Core.Options
{
    public class StaticFileOptions
    {
        public string RootDir { get; set; }
    }
}
