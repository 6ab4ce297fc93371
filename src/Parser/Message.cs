namespace Arepa.Parser
{
    /// <summary>
    /// Class that defines a message raised by the parser
    /// </summary>
    public class Message
    {
        /// <summary>
        /// Gets the type of the message.
        /// </summary>
        /// <value>The message type.</value>
        public MessageType Type { get; private set; }

        /// <summary>
        /// Gets the text of the message.
        /// </summary>
        /// <value>The message text.</value>
        public string Text { get; private set; }

        /// <summary>
        /// Gets the parameters of the message.
        /// </summary>
        /// <value>The message parameters.</value>
        public string[] Parameters { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Message"/> class.
        /// </summary>
        /// <param name="type">The message type.</param>
        /// <param name="text">The message text.</param>
        /// <param name="parameters">The message parameters.</param>
        public Message(MessageType type, string text, string[] parameters)
        {
            this.Type = type;
            this.Text = text;
            this.Parameters = parameters;
        }
    }
}
