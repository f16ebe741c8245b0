using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace TalviRen.ComWrappers
{
    /// <summary>
    /// Creates the object behind a COM interface or ProgId. Under Mono there is no COM, so the
    /// class is found by reflection: among the loaded assemblies, then among the DLLs in the
    /// application's folder.
    /// </summary>
    public static class ComClass<T> where T : class
    {
        /// <summary>A new instance of the first public class that implements T.</summary>
        public static T Create()
        {
            Type type = ComTypes.Find(t => typeof(T).IsAssignableFrom(t));
            if (type == null) throw new TypeLoadException("No COM class implements " + typeof(T).FullName);
            return (T)Activator.CreateInstance(type);
        }
    }

    internal static class ComTypes
    {
        /// <summary>Public concrete classes with a parameterless constructor, searched in order.</summary>
        internal static Type Find(Func<Type, bool> match)
        {
            return All().FirstOrDefault(match);
        }

        internal static System.Collections.Generic.IEnumerable<Type> All()
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies().ToList())
                foreach (Type t in Creatable(a)) yield return t;
            var loaded = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.FullName).ToList();
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            {
                Assembly a;
                try
                {
                    AssemblyName name = AssemblyName.GetAssemblyName(file);
                    if (loaded.Contains(name.FullName)) continue;
                    a = Assembly.Load(name);
                }
                catch { continue; }
                foreach (Type t in Creatable(a)) yield return t;
            }
        }

        static Type[] Creatable(Assembly a)
        {
            Type[] types;
            try { types = a.GetExportedTypes(); } catch { return new Type[0]; }
            return types.Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters
                && t.GetConstructor(Type.EmptyTypes) != null).ToArray();
        }

        /// <summary>The ProgId of a class: its ProgId attribute, else its full name (as COM does).</summary>
        internal static string ProgId(Type t)
        {
            var attr = (System.Runtime.InteropServices.ProgIdAttribute)Attribute.GetCustomAttribute(t,
                typeof(System.Runtime.InteropServices.ProgIdAttribute));
            return attr != null ? attr.Value : t.FullName;
        }
    }
}

namespace TalviRen.SafeComWrapper
{
}
