using System.Collections.ObjectModel;

namespace Arepa.CommonObjects
{
    /// <summary>
    /// Class that defines a feature in behaviour
    /// </summary>
    public class Feature
    {
        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the user story.
        /// </summary>
        /// <value>The user story.</value>
        public string UserStory { get; set; }

        /// <summary>
        /// Content of the report
        /// </summary>
        /// <value>The report content.</value>
        public string ReportContent { get; set; }

        /// <summary>
        /// Gets or sets the scenarios.
        /// </summary>
        /// <value>The scenarios.</value>
        public Collection<Scenario> Scenarios { get; set; }

        /// <summary>
        /// Name of the member
        /// </summary>
        /// <value>The member name.</value>
        public string MemberName { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Feature"/> class.
        /// </summary>
        public Feature()
        {
            // Scenarios starts empty rather than null so callers can add to it and enumerate it
            // directly; the setter can still replace it with null.
            this.Scenarios = new Collection<Scenario>();
        }

    }
}
