using System;
using Arepa.CommonObjects;
using Arepa.Parser;

namespace Arepa.Example
{
    /// <summary>
    /// A caller's parser, derived from ParserBase
    /// </summary>
    public class ExampleParser : ParserBase
    {
        /// <summary>
        /// Reports a step that could not be parsed.
        /// </summary>
        /// <param name="project">The project tested.</param>
        /// <param name="step">The step.</param>
        /// <returns></returns>
        public Project ReportUnknownStep(Project project, string step)
        {
            return this.ManageError(project, "Unknown step '{0}'", new string[] { step });
        }
    }

    /// <summary>
    /// Shows a caller's use of the library on a short feature
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Entry point.
        /// </summary>
        public static void Main()
        {
            Feature feature = new Feature();
            feature.Title = "Log in";
            feature.UserStory = "  In order to see my <account>\n  As a \"user\"\n  I want to log in & given my password";
            feature.Scenarios.Add(new Scenario());
            feature.Scenarios.Add(new Scenario());
            Console.WriteLine("Feature: " + feature.Title + " (" + feature.Scenarios.Count + " scenarios)");

            string html = feature.UserStory.HtmlEncode().ReplaceNewLineByBRTag().ReplaceCaseInsensitiveValues("Given", "<b>Given</b>");
            Console.WriteLine("HTML: " + html);

            ExampleParser parser = new ExampleParser();
            parser.MessageRaised += (sender, e) =>
                Console.WriteLine(e.MsgRaised.Type + ": " + string.Format(e.MsgRaised.Text, e.MsgRaised.Parameters));
            Project project = parser.ReportUnknownStep(new Project(), "When I fly");
            Console.WriteLine("Project error: " + project.Error);
        }
    }
}
