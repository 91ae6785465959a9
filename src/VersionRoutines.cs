/*
 * Returns the version number of the assembly containing this code as a dotted string.
 */
using System;
using System .Reflection;

namespace Zenlaza
{
    public class VersionRoutines
    {
        public VersionRoutines()
        {
        }

        public static string GetVersionInfo()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
