/*
 * Loads localized strings and objects for this assembly from ResourceManager instances built once
 * from a semicolon-separated list of base names. One shared instance is created lazily under a
 * lock. Each lookup asks the managers in order and takes the first non-null result. String lookups
 * turn a missing key into an empty string and, when arguments are given, apply String.Format.
 * LocalizedCategoryAttribute sends category names through the same lookup.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;
using Infragistics.Portable.Controls;

namespace Infragistics.Win.DataVisualization 
{
    using Infragistics.Portable;
    using Infragistics.Portable.Runtime;

    internal sealed class SR {
    
        static SR loader;
        ResourceManager[] resources = null;

        SR() 
        {
            // Splitting on ';' allows several base names; empty entries are skipped in both loops,
            // so the first pass sizes the array exactly for the second.
            string[] assemblies = ("Infragistics.Win.DataVisualization.WindowsForms.Strings").Split(';');
            int count = 0;
            foreach (string s1 in assemblies)
                if (s1 != null && s1.Length > 0) count++;
            resources = new ResourceManager[count];
            // Resources are looked up in the assembly that contains SR.
            Assembly resourceAssembly = this.GetType().Assembly;
            int i = 0;
            foreach (string s2 in assemblies)
                if (s2 != null && s2.Length > 0) resources[i++] = new ResourceManager(s2, resourceAssembly);
        }

        static SR GetLoader() 
        {
            // Double-checked locking on the SR type object. The inner check stops two threads that
            // both saw null from creating two loaders.
            if (loader == null) 
            {
                System.Type t = typeof(SR);
				System.Threading.Monitor.Enter(t);
                try 
                {
                    if (loader == null) { loader = new SR(); }
                } 
                finally 
                {
					System.Threading.Monitor.Exit(t);
                }
            }
            return loader;
        }
        
        public static string GetString(string name) 
        {
            return GetString(null, name);
        }
    
        public static string GetString(string name, params object[] args) 
        {
            return GetString(null, name, args);
        }

        public static string GetString(CultureInfo culture, string name) 
        {
            return GetString(culture, name, null);
        }
        
        public static string GetString(CultureInfo culture, string name, params object[] args) 
        {
            return GetStringHelper(true, culture, name, args);
        }

        /// <summary>
        /// Earlier managers take precedence; a null culture makes ResourceManager use the current
        /// UI culture.
        /// </summary>
        string GetString(string name, CultureInfo culture)
        {
            foreach (ResourceManager res in resources) 
            {
                string result = res.GetString(name, culture);
                if (result != null) return result;
            }
            return null; 
        }

        static string GetStringHelper(bool allowCustomizedStrings, CultureInfo culture, string name, params object[] args)
        {
			string resourceStr = null;

			if (null == resourceStr)
            {
                SR sys = GetLoader();
                if (sys == null)
                {
                    return string.Empty;
                }
                resourceStr = sys.GetString(name, culture);
                if (resourceStr == null)
                {
                    // A missing resource becomes an empty string, so callers never receive null.
                    resourceStr = string.Empty;
                }
            }
            // Formats only strings longer than 2 characters. For example, "{0}" (3 characters) is
            // formatted, while any 2-character string is returned unchanged.
            if (args != null && args.Length > 0 && resourceStr.Length > 2)
            {
                try
                {
					// If the format fails, for example because there are fewer args than
					// placeholders, the exception is swallowed and the unformatted resource string
					// is returned.
					resourceStr = global::System.String.Format(null, resourceStr, args);
                }
                catch
                {
					
                }
            }
            return resourceStr;
        }

        public static System.Drawing.Bitmap GetBitmap(string name) 
        {
            if (GetLoader() == null) 
            { 
                return null; 
            }
            // A missing resource returns null; a resource of another type throws
            // InvalidCastException.
            return (System.Drawing.Bitmap) GetObject(name); 
        }
        
        public static object GetObject(string name) 
        {
            return GetObject(null, name);
        }
        
        public static object GetObject(CultureInfo culture, string name) 
        {
            SR sys = GetLoader();
            if (sys == null)
            {
                return null;
            }
            return sys.GetObject(name, culture);
        }

        object GetObject(string name, CultureInfo culture)
        {
            foreach (ResourceManager res in resources)
            {
                object result = res.GetObject(name, culture);
                if (result != null) return result;
            }
            return null;
        }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
    internal sealed class LocalizedCategoryAttribute : global::System.ComponentModel.CategoryAttribute
    {
        public LocalizedCategoryAttribute(string category)
            : base(category)
        {
        }

        /// <summary>
        /// CategoryAttribute calls this to localize its category name. Because SR returns an empty
        /// string rather than null, a missing key gives an empty category rather than the key.
        /// </summary>
        protected override string GetLocalizedString(string value)
        {
            return SR.GetString(value);
        }
    }
} // namespace
