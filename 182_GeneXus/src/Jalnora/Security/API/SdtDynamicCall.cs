// Written from its callers (182 gamgxcheckpermissioninternal.cs: an application's delegated authorization;
// 182 getcurrentapplication.2.cs: the event subscriptions' handlers; 182 gamauthenticationlogin.cs): the access
// manager's dynamic caller, an external object. It runs a method of a class in an assembly file that the
// repository names, with a JSON string in and a JSON string out. A call that fails returns false, with
// {"error": "<why>"} as its output (the callers read that as a GAMExternalErrorSDT).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using GeneXus.Application;
namespace Jalnora.Security.API
{
	public class SdtDynamicCall
	{
		public SdtDynamicCall( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>Calls className.methodName(input, ref output) in the assembly fileName. With isStatic the method
		/// is called on the class; otherwise on a new instance of it.</summary>
		public bool execute( string fileName, string className, bool isStatic, string methodName, string input, ref string output )
		{
			return Call(fileName, className, isStatic, methodName, new object[] { input, output }, ref output);
		}

		/// <summary>Calls an event subscription's handler: className.methodName(eventName, inputJson, ref output).</summary>
		public bool executeeventhandler( string fileName, string className, bool isStatic, string methodName, string eventName, string inputJson, ref string output )
		{
			return Call(fileName, className, isStatic, methodName, new object[] { eventName, inputJson, output }, ref output);
		}

		bool Call( string fileName, string className, bool isStatic, string methodName, object[] args, ref string output )
		{
			try
			{
				Type type = FindType(fileName, className);
				if (type == null)
					return Fail("Class " + className + " not found in " + fileName, ref output);
				MethodInfo method = type.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance)
					.FirstOrDefault(m => string.Equals(m.Name, methodName, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == args.Length);
				if (method == null)
					return Fail("Method " + methodName + " of " + className + " not found", ref output);
				object target = (method.IsStatic || isStatic) ? null : Activator.CreateInstance(type);
				object result = method.Invoke(target, args);
				output = Convert.ToString(args[args.Length - 1]) ?? "";
				return !(result is bool) || (bool)result;
			}
			catch (Exception e)
			{
				Exception inner = (e is TargetInvocationException && e.InnerException != null) ? e.InnerException : e;
				return Fail(inner.Message, ref output);
			}
		}

		static Type FindType( string fileName, string className )
		{
			Assembly assembly = null;
			if (!string.IsNullOrEmpty(fileName))
			{
				string name = Path.GetFileNameWithoutExtension(fileName);
				assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => string.Equals(a.GetName().Name, name, StringComparison.OrdinalIgnoreCase));
				if (assembly == null)
				{
					string path = Path.IsPathRooted(fileName) ? fileName : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
					if (!File.Exists(path) && File.Exists(path + ".dll"))
						path += ".dll";
					assembly = Assembly.LoadFrom(path);
				}
			}
			if (assembly != null)
				return assembly.GetType(className, false, true);
			return AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(className, false, true)).FirstOrDefault(t => t != null);
		}

		static bool Fail( string why, ref string output )
		{
			output = "{\"error\":\"" + why.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"}";
			return false;
		}

		IGxContext context ;
	}

}
