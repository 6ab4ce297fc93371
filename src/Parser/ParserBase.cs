using System;
using Arepa.CommonObjects;

namespace Arepa.Parser
{
    /// <summary>
    /// Parser Base
    /// </summary>
    public class ParserBase
    {
        #region 'Events'

        /// <summary>
        /// Event raised when problem found while feature processing
        /// </summary>
        public event EventHandler<MessageEventArgs> MessageRaised;

        #endregion

        #region 'Methods'

        /// <summary>
        /// Called when [message raised].
        /// </summary>
        /// <param name="msgRaised">The MSG raised.</param>
        protected virtual void OnMessageRaised(Message msgRaised)
        {
            // The delegate is copied first so a listener removing itself on another thread cannot
            // null the event between the check and the call.
            EventHandler<MessageEventArgs> myEvent = MessageRaised;
            if (myEvent != null)
            {
                myEvent(this, new MessageEventArgs(msgRaised));
            }
        }

        /// <summary>
        /// Manages the error.
        /// </summary>
        /// <param name="projectTested">The project tested.</param>
        /// <param name="errorMsg">The error MSG.</param>
        /// <param name="msgParameters">The MSG parameters.</param>
        /// <returns></returns>
        protected virtual Project ManageError(Project projectTested, string errorMsg, string[] msgParameters)
        {
            // A null project is returned as is and no message is raised, so callers must check the
            // result.
            if (projectTested != null)
            {
                // The project is flagged before listeners run, so a handler reading it already
                // sees the error.
                projectTested.Error = true;
                //Raise the error
                OnMessageRaised(new Message(MessageType.Error, errorMsg, msgParameters));
            }
            return projectTested;
        }

        #endregion
    }
}
