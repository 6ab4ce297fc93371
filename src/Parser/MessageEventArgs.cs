using System;

namespace Arepa.Parser
{
    /// <summary>
    /// Class that defines arguments (message raised) of a callback event
    /// </summary>
    public class MessageEventArgs : EventArgs
    {
        /// <summary>
        /// Settable so a handler can replace the message after the event is raised.
        /// </summary>
        private Message msgRaised;

        /// <summary>
        /// Gets or sets the message raised.
        /// </summary>
        /// <value>The message raised.</value>
        public Message MsgRaised
        {
            get
            {
                return this.msgRaised;
            }
            set
            {
                this.msgRaised = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MessageEventArgs"/> class.
        /// </summary>
        /// <param name="messageRaised">The message raised.</param>
        public MessageEventArgs(Message messageRaised) {
            // The message is stored as given, so a null message reaches listeners unchanged.
            this.msgRaised = messageRaised;
        }
    }
}
