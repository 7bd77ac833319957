/*
 * Looks up named strings from resource sets in the EDUIRes assembly, caching one ResourceManager
 * per assembly and base name so each set is created once, and returning an empty string instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;


using System.Reflection;
using System.Resources;
using System.Threading;
using System.Globalization;

namespace EDUIRes
{
    public class ResourceStrings
    {
        private ResourceStrings() { }


        /// <summary>
        /// Keyed by assembly name plus base name, e.g. "EDUIRes.EDUIRes.EDUIStrings" for the
        /// strings set.
        /// </summary>
        static Dictionary<string, ResourceManager> managers = new Dictionary<string, ResourceManager>();

        public static string LoadString(string resourceName)
        {
            string sResourceAssembly = "EDUIRes";
            string sBaseName = sResourceAssembly + ".EDUIStrings";
            return LoadResourceStringSafe(sBaseName, sResourceAssembly, resourceName);
        }

        public static string LoadEDUIDBString(string resourceName)
        {
            string sResourceAssembly = "EDUIRes";
            string sBaseName = sResourceAssembly + ".EDUIDB";
            return LoadResourceStringSafe(sBaseName, sResourceAssembly, resourceName);
        }

        private static string LoadResourceStringSafe(string sBaseName, string sResourceAssembly, string resourceName)
        {
            // The calling thread's UI culture chooses the language of the result.
            return LoadResourceStringSafe(sBaseName, sResourceAssembly, resourceName, Thread.CurrentThread.CurrentUICulture);
        }

        private static string LoadResourceStringSafe(string sBaseName, string sResourceAssembly, string resourceName, CultureInfo culture)
        {
            string s = "";

            try
            {
                ResourceManager m = null;
                if (managers.ContainsKey(sResourceAssembly + "." + sBaseName))
                {
                    m = managers[sResourceAssembly + "." + sBaseName];
                }
                else
                {
                    m = new ResourceManager(sBaseName, Assembly.Load(sResourceAssembly));
                    managers.Add(sResourceAssembly + "." + sBaseName, m);
                }
                // A name with no entry yields null, which is turned into "" below.
                s = m.GetString(resourceName, culture);
                if (s == null)
                    s = "";
            }
            catch (Exception ex)
            {
                // Any failure, such as the assembly not loading, is only traced, and the caller
                // still gets "".
                Trace.WriteLine(ex.ToString());
            }
            return s;
        }
    }
}
