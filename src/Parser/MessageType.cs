namespace Arepa.Parser
{
    /// <summary>
    /// Types of the messages raised by the parser
    /// </summary>
    public enum MessageType
    {
        /// <summary>
        /// A problem found while feature processing
        /// </summary>
        Error
    }
}
