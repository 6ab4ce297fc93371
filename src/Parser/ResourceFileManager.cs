using System.Resources;

namespace Arepa.Parser
{
    /// <summary>
    /// Class that enables to access to the resx of the project
    /// </summary>
    public class ResourceFileManager
    {
        /// <summary>
        /// Created once per instance; callers share this manager for all string lookups.
        /// </summary>
        private ResourceManager resx;
        /// <summary>
        /// Gets the resources class.
        /// </summary>
        /// <value>The resources.</value>
        public ResourceManager Resources
        {
            get { return resx; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceFileManager"/> class.
        /// </summary>
        public ResourceFileManager() {
            // The base name must match the embedded resource path of the Resources.resx file in
            // this assembly, or every lookup throws MissingManifestResourceException.
            this.resx = new ResourceManager("Arepa.Parser.Resources.Resources", this.GetType().Assembly);
        }
    }
}
