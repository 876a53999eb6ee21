using System;

namespace C1.Win.C1Ssrs
{
    /// <summary>
    /// The exception thrown when there was not an appropriate security permission.
    /// </summary>
    public class SecurityException : Exception
    {
        /// <summary>
        /// The path is kept apart from the message so callers can tell which report file was
        /// denied.
        /// </summary>
        private string _path;
        /// <summary>
        /// Initializes a new instance of the <see cref="SecurityException"/> class
        /// </summary>
        /// <param name="path">report file path</param>
        /// <param name="ex">inner exception</param>
        public SecurityException(string path, Exception ex) : base(null, ex)
        { _path = path; }
        /// <summary>
        /// Report file path.
        /// </summary>
        public string Path { get { return _path; } }
    }
}
