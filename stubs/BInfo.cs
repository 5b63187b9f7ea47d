// Stand-in for the maker's library "BInfo" (info menu strip), which is not served anywhere.
// Only the member that src/ calls is here.
using System.Reflection;

namespace BInfo
{
    /// <summary>Stand-in: the library's info menu strip.</summary>
    public static class BInfoMenuStrip
    {
        /// <summary>The copyright of the running program.</summary>
        public static string ApplicationCopyright
        {
            get
            {
                object[] attributes = Assembly.GetEntryAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                return attributes.Length == 0 ? "" : ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }
    }
}
