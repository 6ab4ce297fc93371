/*
 * Exercises the library as a caller would: Feature and Scenario objects, error reporting through a
 * parser subclass, resource lookup and three string extensions. A nested subclass reaches
 * ManageError through Fail, and tests subscribe to MessageRaised to capture raised messages. Each
 * test builds its own objects.
 */
using System;
using System.Collections.Generic;
using Arepa.CommonObjects;
using Arepa.Parser;
using Xunit;

namespace Arepa.Tests
{
    /// <summary>
    /// Tests of the jobs in ../shared/JOBS.md, through the library as a caller uses it
    /// </summary>
    public class LibraryTests
    {
        /// <summary>
        /// A parser derived from ParserBase, as a caller derives one
        /// </summary>
        private class TestParser : ParserBase
        {
            /// <summary>
            /// Forwards straight to ManageError, so tests see its exact return value.
            /// </summary>
            public Project Fail(Project project, string text, string[] parameters)
            {
                return this.ManageError(project, text, parameters);
            }
        }

        [Fact]
        public void FeatureStartsWithEmptyScenariosAndKeepsAdded()
        {
            Feature feature = new Feature();
            Assert.Empty(feature.Scenarios);
            Scenario scenario = new Scenario();
            feature.Scenarios.Add(scenario);
            Assert.Same(scenario, Assert.Single(feature.Scenarios));
        }

        [Fact]
        public void ManageErrorFlagsProjectThenRaisesMessage()
        {
            TestParser parser = new TestParser();
            Project project = new Project();
            string[] parameters = { "Login", "3" };
            List<Message> received = new List<Message>();
            bool flaggedBeforeListener = false;
            // Reading project.Error inside the handler shows whether the flag was already set when
            // the message went out.
            parser.MessageRaised += (sender, e) => { flaggedBeforeListener = project.Error; received.Add(e.MsgRaised); };

            Assert.Same(project, parser.Fail(project, "Step {0} line {1}", parameters));
            Assert.True(flaggedBeforeListener);
            Message message = Assert.Single(received);
            Assert.Equal(MessageType.Error, message.Type);
            Assert.Equal("Step {0} line {1}", message.Text);
            // Same, not Equal: the message must hold the caller's array itself.
            Assert.Same(parameters, message.Parameters);
        }

        [Fact]
        public void ManageErrorWithNullProjectRaisesNothing()
        {
            TestParser parser = new TestParser();
            int raised = 0;
            parser.MessageRaised += (sender, e) => raised++;
            // A null project comes back as null, and the counter shows no message was raised.
            Assert.Null(parser.Fail(null, "text", null));
            Assert.Equal(0, raised);
        }

        [Fact]
        public void ResourceLookupOfMissingKeyReturnsNull()
        {
            // An absent key is expected to give null rather than throw.
            Assert.Null(new ResourceFileManager().Resources.GetString("NoSuchKey"));
        }

        /// <summary>
        /// Matching ignores case: "Given", "GIVEN" and "given" all become "*". "aXb" gives "axxb",
        /// so inserted text is not rescanned. Null, empty input and empty pattern pass through
        /// unchanged.
        /// </summary>
        [Theory]
        [InlineData("Given a GIVEN b given", "given", "*", "* a * b *")]
        [InlineData("aXb", "x", "xx", "axxb")]
        [InlineData(null, "x", "y", null)]
        [InlineData("", "x", "y", "")]
        [InlineData("abc", "", "y", "abc")]
        public void ReplaceCaseInsensitiveValues(string value, string pattern, string replacement, string expected)
        {
            Assert.Equal(expected, value.ReplaceCaseInsensitiveValues(pattern, replacement));
        }

        [Fact]
        public void ReplaceNewLineByBRTagTrimsAndJoinsLines()
        {
            // Each line is trimmed before joining, so "  As a user " becomes "As a user".
            Assert.Equal("As a user<br/>I want", ("  As a user " + Environment.NewLine + "  I want ").ReplaceNewLineByBRTag());
            Assert.Null(((string)null).ReplaceNewLineByBRTag());
        }

        [Fact]
        public void HtmlEncodeEscapesMarkup()
        {
            // Covers <, >, ", & and '.
            Assert.Equal("&lt;b title=&quot;x&quot;&gt;&amp;&#39;", "<b title=\"x\">&'".HtmlEncode());
            Assert.Null(((string)null).HtmlEncode());
        }
    }
}
