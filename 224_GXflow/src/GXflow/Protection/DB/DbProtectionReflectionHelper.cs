/*
 * Loads a named assembly from the directory of the calling code and runs procedures in it by
 * reflection: each call looks up the type, builds a new instance through its IGxContext
 * constructor and invokes a method on it. Any failure along the way is wrapped in
 * RuntimeProtectionException.
 */
using System;
using System.Reflection;
using System.IO;
using GeneXus.Application;

namespace GXflow.Protection.DB
{
	public class DbProtectionReflectionHelper
	{
		private string assemblyName;
		private Assembly asm;

		public DbProtectionReflectionHelper(IGxContext context, string assemblyName)
		{
			try
			{
				this.assemblyName = assemblyName;
				// GetCallingAssembly is the assembly that invoked this constructor, so the DLL is
				// resolved next to it; for example assemblyName "cytenex" becomes cytenex.dll in
				// that directory.
				string path = Assembly.GetCallingAssembly().CodeBase;
				Uri uri = new Uri(path);
				string directory = Path.GetDirectoryName(uri.LocalPath);
				var dllFilePath = Path.Combine(directory, assemblyName + ".dll");
				asm = Assembly.LoadFrom(dllFilePath);
			}
			catch (Exception e)
			{
				throw new RuntimeProtectionException(Messages.Loading + assemblyName, "", e);
			}
		}

		public Type GetType(string typeName)
		{
			try
			{
				var type = asm.GetType(typeName);
				return type;
			}
			catch (Exception e)
			{
				throw new RuntimeProtectionException(Messages.Loading + typeName + " " + Messages.From + " " + assemblyName, "", e);
			}
		}

		public object CreateObject(Type type, IGxContext context)
		{
			try
			{
				var constructor = type.GetConstructor(new Type[] { typeof(IGxContext) });
				var obj = constructor.Invoke(new object[] { context });
				return obj;
			}
			catch (Exception e)
			{
				throw new RuntimeProtectionException("", "", e);
			}
		}

		public string ExecuteUdp(String typeName, IGxContext context)
		{
			return ExecuteMethod(typeName, context, "executeUdp", null);
		}

		public void ExecuteCall(String typeName, IGxContext context, string parm)
		{
			ExecuteMethod(typeName, context, "execute", parm);
		}

		public string ExecuteMethod(String typeName, IGxContext context, string methodName, string parm)
		{
			try
			{
				Type type = GetType(typeName);
				var constructor = type.GetConstructor(new Type[] { typeof(IGxContext) });
				object obj = constructor.Invoke(new object[] { context });
				// A null or empty parm selects the parameterless overload and passes no arguments;
				// any other value selects the overload taking one string.
				var method = type.GetMethod(methodName, string.IsNullOrEmpty(parm) ? new Type[] { } : new Type[] { typeof(string) });
				object result = method.Invoke(obj, string.IsNullOrEmpty(parm) ? null : new object[] { parm });
				// A method returning void yields null here, which ExecuteCall discards.
				return (string) result;
			}
			catch (Exception e)
			{
				throw new RuntimeProtectionException("", "", e);
			}
		}
	}
}
