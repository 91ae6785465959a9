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
            Assembly dotNETassembly = Assembly.GetExecutingAssembly();
            return dotNETassembly.GetName().Version.ToString();
        }
    }
}
