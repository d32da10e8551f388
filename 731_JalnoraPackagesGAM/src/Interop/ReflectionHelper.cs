/*
 * Static reflection utilities for reading and writing properties on objects known only at runtime,
 * and for loading an assembly from a file and creating an instance by type name.
 * CreateType(string, string) chains LoadAssembly into the Assembly overload, so a DLL can be
 * loaded and instantiated in one call.
 */
using System;
using System.Reflection;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using System.Resources;
using System.IO;
using Jalnora.LibraryDeployer;

namespace Jalnora.Packages.GAM.Interop
{
	class ReflectionHelper
	{
		public static bool HasProperty(object data, string propertyName)
		{
			return data.GetType().GetProperty(propertyName) != null;
		}

		public static T GetPropertyValue<T>(object data, string propertyName)
		{
			// A null object gives default(T); otherwise the property is looked up on the runtime
			// type, not on T.
			object v = (data == null) ? null : data.GetType().GetProperty(propertyName).GetValue(data, null);
			// Null or a value of another type falls back to default(T), e.g. an int property read
			// as string gives null.
			if (v is T)
				return (T)v;
			else
				return default(T);
		}

		public static void SetPropertyValue(object data, string propertyName, object value)
		{
			SetPropertyValue(data.GetType(), data, propertyName, value);
		}

		public static void SetPropertyValue(Type dataType, object data, string propertyName, object value)
		{
			dataType.GetProperty(propertyName).SetValue(data, value, null);
		}

		public static object CreateType(Assembly assembly, string typeName)
		{
			return assembly.CreateInstance(typeName);
		}

		public static object CreateType(string assemblyFileName, string typeName)
		{
			return CreateType(LoadAssembly(assemblyFileName), typeName);
		}

		public static Assembly LoadAssembly(string assemblyFileName)
		{
			// Assembly.LoadFile needs an absolute path, so a bare name like "x.dll" is resolved
			// against the folder of the calling assembly's file.
			if (!Path.IsPathRooted(assemblyFileName))
				assemblyFileName = Path.Combine(Path.GetDirectoryName(Assembly.GetCallingAssembly().Location), assemblyFileName);
			return Assembly.LoadFile(assemblyFileName);
		}
	}
}
