using System;
using System.Diagnostics;
using System.Reflection;

namespace TalviRen
{
    /// <summary>
    /// Version of the running program, as shown in the title bar and the About box.
    /// </summary>
    public static class AppVersion
    {
        private static Assembly MainAssembly
        {
            get { return Assembly.GetEntryAssembly() ?? typeof(AppVersion).Assembly; }
        }

        /// <summary>The file version of the program (AssemblyFileVersion), e.g. 2.4.1.0.</summary>
        public static Version AssemblyFileVersion
        {
            get
            {
                var attr = (AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(MainAssembly, typeof(AssemblyFileVersionAttribute));
                Version v;
                if (attr != null && Version.TryParse(attr.Version, out v))
                    return v;
                return MainAssembly.GetName().Version;
            }
        }
    }
}
