/*
 * Reads typed values from the resource set embedded in this assembly through one shared, lazily
 * created instance. Each static getter asks GetLoader for that instance, looks the name up in its
 * ResourceManager for the given culture, and returns the value only when its runtime type is
 * exactly the requested one. A null culture means the current UI culture. Otherwise the getter
 * returns that type's zero value. The string getters return the text as stored and format it only
 * when arguments are passed. The constants at the end are the key names callers hand to these
 * getters.
 */
using System;
using System.Text;
using System.Reflection;
using System.Globalization;
using System.Resources;

namespace EldeRen.Builder
{
	internal sealed class SR
	{
		/// <summary>
		/// The one shared instance, built on first use by GetLoader and then reused by every static
		/// getter.
		/// </summary>
		private static SR loader;
		internal SR()
			: base()
		{
			// The base name is the assembly's simple name plus ".SR", so an assembly named "Tool"
			// reads the resources embedded as "Tool.SR" in that same assembly.
			String resourceFileName = this.GetType().Assembly.GetName().Name + ".SR";
			this.resources = new ResourceManager(resourceFileName, this.GetType().Module.Assembly);
		}

		public static bool GetBoolean (String name) { return GetBoolean(null, name); }
		public static bool GetBoolean (CultureInfo culture, String name)
		{
			bool value = false;
			SR loader = GetLoader();

			if (loader != null)
			{
				Object obj = loader.resources.GetObject(name, culture);

				// The `is` test matches only a boxed bool, so a null result or a value of any
				// other type leaves the default false.
				if (obj is bool)
				{
					value = (bool)obj;
				}
			}

			return value;
		}

		public static byte GetByte (String name) { return GetByte(null, name); }
		public static byte GetByte (CultureInfo culture, String name)
		{
			byte value = (byte)0;
			SR loader = GetLoader();

			if (loader != null)
			{
				Object obj = loader.resources.GetObject(name, culture);

				// The match is by exact type, with no conversion: a resource holding the int 5 is
				// not unboxed as a byte, so this returns 0.
				if (obj is byte)
				{
					value = (byte)obj;
				}
			}

			return value;
		}

		public static char GetChar (String name) { return GetChar(null, name); }
		public static char GetChar (CultureInfo culture, String name)
		{
			char value = '\0';
			SR loader = GetLoader();

			if (loader != null)
			{
				Object obj = loader.resources.GetObject(name, culture);

				if (obj is char)
				{
					value = (char)obj;
				}
			}

			return value;
		}

		public static double GetDouble (String name) { return GetDouble(null, name); }
		public static double GetDouble (CultureInfo culture, String name)
		{
			double value = (double)0;
			SR loader = GetLoader();

			if (loader != null)
			{
				Object obj = loader.resources.GetObject(name, culture);

				if (obj is double)
				{
					value = (double)obj;
				}
			}

			return value;
		}

		public static float GetFloat (String name) { return GetFloat(null, name); }
		public static float GetFloat (CultureInfo culture, String name)
		{
			float value = (float)0;
			SR loader = GetLoader();

			if (loader != null)
			{
				Object obj = loader.resources.GetObject(name, culture);

				if (obj is float)
				{
					value = (float)obj;
				}
			}

			return value;
		}

		public static int GetInt (String name) { return GetInt(null, name); }
		public static int GetInt (CultureInfo culture, String name)
		{
			int value = (int)0;
			SR loader = GetLoader();

			if (loader != null)
			{
				Object obj = loader.resources.GetObject(name, culture);

				if (obj is int)
				{
					value = (int)obj;
				}
			}

			return value;
		}

		private static SR GetLoader()
		{
			// This is double-checked locking. The unlocked test skips the lock once the instance
			// exists. The second test inside the lock stops two threads that both saw null from
			// each building an instance.
			if (loader == null)
			{
				lock (typeof(SR))
				{
					if (loader == null)
					{
						loader = new SR();
					}
				}
			}

			return loader;
		}

		public static long GetLong (String name) { return GetLong(null, name); }
		public static long GetLong (CultureInfo culture, String name)
		{
			long value = (long)0;
			SR loader = GetLoader();

			if (loader != null)
			{
				Object obj = loader.resources.GetObject(name, culture);

				if (obj is long)
				{
					value = (long)obj;
				}
			}

			return value;
		}

		public static Object GetObject (String name) { return GetObject(null, name); }
		public static Object GetObject (CultureInfo culture, String name)
		{
			SR loader = GetLoader();

			if (loader == null)
			{
				return null;
			}

			// Unlike the typed getters, this returns whatever the resource holds, with no type
			// check and no default.
			return loader.resources.GetObject(name, culture);
		}

		public static short GetShort (String name) { return GetShort(null, name); }
		public static short GetShort (CultureInfo culture, String name)
		{
			short value = (short)0;
			SR loader = GetLoader();

			if (loader != null)
			{
				Object obj = loader.resources.GetObject(name, culture);

				if (obj is short)
				{
					value = (short)obj;
				}
			}

			return value;
		}

		public static String GetString (String name)
		{
			return GetString(null, name);
		}
		public  static String GetString(CultureInfo culture, String name)
		{
			SR loader = GetLoader();

			if (loader == null)
			{
				return null;
			}

			// ResourceManager.GetString returns the entry as text for the given culture, falling
			// back through parent cultures as ResourceManager does.
			return loader.resources.GetString(name, culture);
		}
		public static String GetString(String name, params Object[] args)
		{
			return GetString(null, name, args);
		}
		public static String GetString(CultureInfo culture, String name, params Object[] args)
		{
			SR loader = GetLoader();

			if (loader == null)
			{
				return null;
			}

			String res = loader.resources.GetString(name, culture);

			// Formatting runs only when at least one argument is given. With args { 3 }, the text
			// "{0} errors" becomes "3 errors". With no args, the text is returned unchanged and
			// its braces are never read as placeholders.
			if (args != null && args.Length > 0)
			{
				return String.Format(res, args);
			}
			else
			{
				return res;
			}
		}

		/// <summary>
		/// Assigned once, in the constructor, and only read afterwards by the static getters
		/// through the shared instance.
		/// </summary>
		private ResourceManager resources;

		/// <summary>
		/// Each key name equals its own text, so GetString(SR.FileNotFound) looks up the resource
		/// named "FileNotFound".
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
		internal const string WarningOutput = "WarningOutput";
		internal const string WriteError = "WriteError";
		internal const string Usage = "Usage";
	}
}
