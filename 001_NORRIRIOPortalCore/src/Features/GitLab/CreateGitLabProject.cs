using System.Text.Json.Serialization;

namespace NORRIRIO.Portal.Core.Features.GitLab
{
    /// <summary>
    /// Request body used to create a project; the comment below gives the meaning of each field.
    /// </summary>
    public class CreateGitLabProject
    {
        /*
           name: New project name.
            namespace_id (optional): Namespace for the new project (defaults to the current user’s namespace).
            description (optional)
            path (optional): Repository name for new project. Generated based on name if not provided (generated as lowercase with dashes).
            import_url: Git URL to which the repository should be mirrored.
            initialize_with_readme (optional): Whether to create a Git repository with just a README.md file. Default is false. Param aliases: initialize_with_readme.
       */

        [JsonPropertyName("name")]
        public string Name { get; set; }

        /// <summary>
        /// Optional on the service side, but always sent; a null value goes out as JSON null.
        /// </summary>
        [JsonPropertyName("description")]
        public string Description { get; set; }

        /// <summary>
        /// If left null, the service derives the path from the name in lower case with dashes.
        /// </summary>
        [JsonPropertyName("path")]
        public string Path { get; set; }

        /// <summary>
        /// Not nullable, so 0 is sent when unset rather than the field being left out.
        /// </summary>
        [JsonPropertyName("namespace_id")]
        public int NamespaceId { get; set; }

        /// <summary>
        /// The repository at this URL is mirrored into the new project.
        /// </summary>
        [JsonPropertyName("import_url")]
        public string ImportUrl { get; set; }

        /// <summary>
        /// false is the service default, so leaving this unset keeps that default.
        /// </summary>
        [JsonPropertyName("initialize_with_readme")]
        public bool InitializeWithReadme { get; set; }
    }
}
