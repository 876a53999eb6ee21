using System;

namespace C1.Win.C1Ssrs
{
    /// <summary>
    /// Represents errors during reading RDL stream.
    /// </summary>
    public class ReaderException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReaderException"/> class.
        /// </summary>
        public ReaderException()
            : base("Invalid stream")
        { }
        /// <summary>
        /// Initializes a new instance of the <see cref="ReaderException"/> class 
        /// with a specified error message.
        /// </summary>
        /// <param name="message">
        ///     The message that describes the error.
        /// </param>
        public ReaderException(string message)
            : base(message)
        { }
        /// <summary>
        /// Initializes a new instance of the <see cref="ReaderException"/> class 
        /// with a specified error message and format provider for message.
        /// </summary>
        /// <param name="message">
        ///     The message that describes the error.
        /// </param>
        /// <param name="args">
        ///     The message arguments.
        /// </param>
        public ReaderException(string message, params object[] args)
            : base(string.Format(message, args))
        { }
    }
}
