/*
 * Gathers text used by the assembly: a static resource manager slot that callers set and read, the
 * current thread's UI culture, and a nested group of fixed English message templates for reading
 * RPL streams. The templates carry composite format placeholders and can be filled by
 * string.Format, as the ReaderException constructor taking params arguments does.
 */
using System.Reflection;
using System.Resources;

namespace C1.Win.C1Ssrs
{
    /// <summary>
    /// This class provides strings used by this assembly.
    /// </summary>
    [global::SmartAssembly.Attributes.DoNotObfuscateType]
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
    static class Strings
    {
        #region Global Resource Manager

        /// <summary>
        /// Stays null until a caller assigns ResourceManager; the getter returns it as is.
        /// </summary>
        private static ResourceManager s_ResourceManager;

        public static ResourceManager ResourceManager
        {
            get { return s_ResourceManager; }
            set { s_ResourceManager = value; }
        }

        /// <summary>
        /// Gets current UI Culture from current thread.
        /// </summary>
        public static System.Globalization.CultureInfo UICulture { get { return System.Globalization.CultureInfo.CurrentUICulture; } }

        #endregion

        #region RplReader

        public static class RplReader
        {
            public static string UnsupportedRPLVersion { get { return "Unsupported RPL version {0}."; } }

            public static string InvalidRplRecord { get { return "Invalid {0} record."; } }
            public static string InvalidRplSize { get { return "Invalid RplSize: [{0}]."; } }
            /// <summary>
            /// The {0:X2} format writes a byte record code as two uppercase hex digits, so 10 shows
            /// as 0x0A.
            /// </summary>
            public static string InvalidChildRecord { get { return "Unsupported child record [0x{0:X2}]."; } }
            public static string UnexpectedRecord { get { return "Unexpected record [0x{0:X2}], one of following records expected: [{1}]."; } }
            public static string InvalidStreamPrefix { get { return "RPL stream should start with \"{0}\" prefix."; } }
            public static string ReportRecNotFound { get { return "Report record not found."; } }
            public static string ReportPropertiesRecNotFound { get { return "ReportProperties record not found."; } }
            public static string ValueNotExists { get { return "RPL record [{0}] has no value with code [0x{1:X2}]."; } }
        }

        #endregion
    }
}
