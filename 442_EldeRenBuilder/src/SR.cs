/*
 * Looks up localized values by key from the resource set named after the assembly plus ".SR",
 * through one lazily created shared instance. Every static getter first gets that instance from
 * GetLoader, then asks its ResourceManager for the key in the given culture. The one-argument
 * overloads pass a null culture. Typed getters fall back to the type's default value when the key
 * is absent or holds another type. The string getters can also fill format placeholders, and the
 * constants name the keys so callers need not spell them out.
 */
using System;
using System.Resources;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace EldeRen.Builder {
    internal sealed class SR {
        /// <summary>
        /// Each constant's value equals its name and is the resource key passed to the Get methods,
        /// for example GetString(SR.Usage).
        /// </summary>
        internal const string BadEscape = "BadEscape";
        internal const string BeginWriting = "BeginWriting";
        internal const string CorruptOutput = "CorruptOutput";
        internal const string DeleteOutputFileFailed = "DeleteOutputFileFailed";
        internal const string DoneDot = "DoneDot";
        internal const string DuplicateResourceKey = "DuplicateResourceKey";
        internal const string ErrorCount = "ErrorCount";
        internal const string ErrorOutput = "ErrorOutput";
        internal const string FileNotFound = "FileNotFound";
        internal const string GenericWriteError = "GenericWriteError";
        internal const string INFFileBracket = "INFFileBracket";
        internal const string InvalidResX = "InvalidResX";
        internal const string MalformedCompileString = "MalformedCompileString";
        internal const string NoEquals = "NoEquals";
        internal const string NoEqualsWithNewLine = "NoEqualsWithNewLine";
        internal const string NoName = "NoName";
        internal const string OnlyString = "OnlyString";
        internal const string ReadIn = "ReadIn";
        internal const string SpecificError = "SpecificError";
        internal const string StringsTagObsolete = "StringsTagObsolete";
        internal const string UnknownFileExtension = "UnknownFileExtension";
        internal const string Usage = "Usage";
        internal const string WarningOutput = "WarningOutput";
        internal const string WriteError = "WriteError";
        /// <summary>
        /// Single shared instance: it stays null until GetLoader first runs and is then reused by
        /// every lookup.
        /// </summary>
        private static SR loader;
        /// <summary>
        /// Built once in the constructor and never replaced, so all lookups share one
        /// ResourceManager and its cached resource sets.
        /// </summary>
        private System.Resources.ResourceManager resources;
       
        /// <summary>
        /// Sets the shared instance to null so that the first GetLoader call is the one that builds
        /// it.
        /// </summary>
        static SR()
        {
            loader = null;
        }

        internal SR()
        {
            // The base name is the assembly's simple name plus ".SR". For an assembly named
            // Builder, the manager looks for Builder.SR resources embedded in that same assembly.
            Type t1 = this.GetType();
            System.Reflection.Assembly a = t1.Assembly;
            System.Reflection.AssemblyName n = a.GetName();
            String s = n.Name;
            String s1 = s + ".SR";
            this.resources = new System.Resources.ResourceManager(s1, t1.Module.Assembly);
        }
       
        /// <summary>
        /// One-argument overloads pass a null culture, which ResourceManager resolves to the
        /// current UI culture.
        /// </summary>
        public static Boolean GetBoolean(String name)
        {
           	return GetBoolean(null, name);
        }

        public static Boolean GetBoolean(CultureInfo culture, String name)
        {
            // Stays false when the key is missing (GetObject returns null, which fails the is
            // test) or when the stored value is not a boxed Boolean. No conversion is tried, so a
            // string resource "true" still yields false.
            Boolean c1 = false;
            SR loader = GetLoader();
            if (loader != null) {
                Object o1 = loader.resources.GetObject(name, culture);
                if ((o1 is Boolean)) {
					c1=(Boolean) o1;
                }
            }
            return c1;
        }

        public static Byte GetByte(String name)
        {
           	return GetByte(null, name);
        }

        public static Byte GetByte(CultureInfo culture, String name)
        {
            // Same pattern as GetBoolean: only an exact boxed Byte is returned, so an Int32
            // resource holding 5 yields 0 here.
            Byte c1 = (Byte) 0;
            SR loader = GetLoader();
            if (loader != null) {
                Object o1 = loader.resources.GetObject(name, culture);
                if ((o1 is Byte)) {
					c1=(Byte) o1;
                }
            }
            return c1;
        }

        public static Char GetChar(String name)
        {
           	return GetChar(null, name);
        }

        public static Char GetChar(CultureInfo culture, String name)
        {
            Char c1 = '\0';
            SR loader = GetLoader();
            if (loader != null) {
                Object o1 = loader.resources.GetObject(name, culture);
                if ((o1 is Char)) {
					c1=(Char) o1;
                }
            }
            return c1;
        }

        public static Double GetDouble(String name)
        {
           	return GetDouble(null, name);
        }

        public static Double GetDouble(CultureInfo culture, String name)
        {
            Double c1 = (Double) 0;
            SR loader = GetLoader();
            if (loader != null) {
                Object o1 = loader.resources.GetObject(name, culture);
                if ((o1 is Double)) {
					c1=(Double) o1;
                }
            }
            return c1;
        }

        public static Single GetFloat(String name)
        {
           	return GetFloat(null, name);
        }

        public static Single GetFloat(CultureInfo culture, String name)
        {
            Single c1 = (Single) 0;
            SR loader = GetLoader();
            if (loader != null) {
                Object o1 = loader.resources.GetObject(name, culture);
                if ((o1 is Single)) {
					c1=(Single) o1;
                }
            }
            return c1;
        }

        public static Int32 GetInt(String name)
        {
           	return GetInt(null, name);
        }

        public static Int32 GetInt(CultureInfo culture, String name)
        {
            // A boxed Int16 or Int64 does not pass the Int32 test, so it yields 0 rather than a
            // widened value.
            Int32 c1 = (Int32) 0;
            SR loader = GetLoader();
            if (loader != null) {
                Object o1 = loader.resources.GetObject(name, culture);
                if ((o1 is Int32)) {
					c1=(Int32) o1;
                }
            }
            return c1;
        }

        /// <summary>
        /// Double-checked creation: the outer null test avoids locking once the instance exists.
        /// The second test inside the lock keeps two threads that both saw null from each building
        /// an instance.
        /// </summary>
        private static SR GetLoader()
        {
			
            if ((loader == null)) {
				System.Boolean lockTaken = false;
				System.Type th = default(System.Type);
				try {
					// Locks on the SR type object; lockTaken records whether Monitor.Enter
					// succeeded, so the finally block only exits a lock that is actually held.
					System.Threading.Monitor.Enter(th=typeof(SR), ref lockTaken);
					if ((loader == null)) {
						loader = new SR();
					}
				} finally {
					if (lockTaken) 
						System.Threading.Monitor.Exit(th);
				}
            }
            return loader;
        }

        public static Int64 GetLong(String name)
        {
           	return GetLong(null, name);
        }

        public static Int64 GetLong(CultureInfo culture, String name)
        {
            Int64 c1 = 0;
            SR loader = GetLoader();
            if (loader != null) {
                Object o1 = loader.resources.GetObject(name, culture);
                if ((o1 is Int64)) {
					c1=(Int64) o1;
                }
            }
            return c1;
        }

        public static Object GetObject(String name)
        {
           	return GetObject(null, name);
        }

        /// <summary>
        /// Returns the raw resource, or null when the key is absent, leaving type checks to the
        /// caller.
        /// </summary>
        public static Object GetObject(CultureInfo culture, String name)
        {
            SR loader = GetLoader();
            if ((loader != null)) {
                return loader.resources.GetObject(name, culture);
            }
            return null;
        }

        public static Int16 GetShort(String name)
        {
           	return GetShort(null, name);
        }

        public static Int16 GetShort(CultureInfo culture, String name)
        {
            Int16 c1 = (short) 0;
            SR loader = GetLoader();
            if (loader != null) {
                Object o1 = loader.resources.GetObject(name, culture);
                if ((o1 is Int16)) {
					c1=(Int16) o1;
                }
            }
            return c1;
        }

        public static String GetString(String name)
        {
           	return GetString(null, name);
        }

        public static String GetString(CultureInfo culture, String name)
        {
            SR loader = GetLoader();
            if ((loader != null)) {
                // Unlike the typed getters, this goes through ResourceManager.GetString, which
                // returns null for a missing key.
                return loader.resources.GetString(name, culture);
            }
            return null;
        }

        public static String GetString(String name, params Object[] args)
        {
           	return GetString(null, name, args);
        }

        /// <summary>
        /// Formats only when at least one argument is given. With GetString(SR.ErrorCount, 3), the
        /// stored text's {0} becomes 3, while an empty args array returns the text unchanged so
        /// literal braces survive.
        /// </summary>
        public static String GetString(CultureInfo culture, String name, params Object[] args)
        {
            SR loader = GetLoader();
            if ((loader == null)) {
                return null;
            }
            String s1 = loader.resources.GetString(name, culture);
            if (((args != null) 
                        && (args.Length > 0))) {
                return String.Format(s1, args);
            }
            else {
                return s1;
            }
        }
    }
}
