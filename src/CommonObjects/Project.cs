namespace Arepa.CommonObjects
{
    /// <summary>
    /// Class that defines the project tested
    /// </summary>
    public class Project
    {
        /// <summary>
        /// Gets or sets a value indicating whether an error was found in the project.
        /// </summary>
        /// <value><c>true</c> if an error was found; otherwise, <c>false</c>.</value>
        public bool Error { get; set; }
    }
}
