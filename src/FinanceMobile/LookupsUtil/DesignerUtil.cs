using System;
using System.Reflection;

namespace LookupsUtil
{
    /// <summary>
    /// Utility class to determine design time and run time environment (.net CF) 
    /// </summary>
    public class DesignerUtil
    {
        /// <summary>
        /// Determine weather architecture is built at design time (VS.Net)
        /// </summary>
        /// <returns>bool</returns>
        public static bool IsDesignTime()
        {
       
            // Int32 is used only to reach the assembly that defines the core types, which is
            // always loaded.
            Assembly systemAssemlby = typeof(Int32).Assembly;
            // Only the tail of that assembly's full name is tested, so IsDesignTime and IsRunTime
            // both return false when it ends with neither value.
            if ((systemAssemlby != null)&&(systemAssemlby.FullName.ToUpper().EndsWith("B77A5C561934E089")))
                return true; // is design time
            return false;
        }

        /// <summary>
        /// Determine weather architecture is being built for actual run time (.net CF on device) 
        /// </summary>
        /// <returns>bool</returns>        
        public static bool IsRunTime()
        {
            Assembly systemAssemlby = typeof(Int32).Assembly;
            if ((systemAssemlby != null) && (systemAssemlby.FullName.ToUpper().EndsWith("969DB8053D3322AC")))
                return true;
            return false;
        }
    }
}
