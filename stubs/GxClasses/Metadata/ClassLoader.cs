// Stand-in for GeneXus.Metadata.ClassLoader of GxClasses.dll, the runtime library of the generated
// programs: finds a generated type by its namespace and class name among the loaded assemblies.
using System;
using System.Reflection;

namespace GeneXus.Metadata
{
	public static class ClassLoader
	{
		/// <summary>
		/// The type "nspace.className" (or className alone when nspace is empty) from any loaded
		/// assembly; null when none holds it.
		/// </summary>
		public static Type FindType(string nspace, string className)
		{
			string fullName = string.IsNullOrEmpty(nspace) ? className : nspace + "." + className;
			foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type type = assembly.GetType(fullName, false, true);
				if (type != null)
					return type;
			}
			return null;
		}
	
		/// <summary>
		/// Makes the type "fullClassName" (of the assembly "assemblyName", or of any loaded one) with
		/// the constructor arguments and calls its method with args; out and ref values come back
		/// in args.
		/// </summary>
		public static object Execute(string assemblyName, string fullClassName, object[] constructorArgs, string methodName, object[] args)
		{
			object instance = GetInstance(assemblyName, fullClassName, constructorArgs);
			return instance.GetType().InvokeMember(methodName, System.Reflection.BindingFlags.InvokeMethod | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase, null, instance, args);
		}

		/// <summary>Makes the object "nspace.className" of the assembly named by objectName (or of
		/// any loaded one) with the constructor's arguments and calls its method with args; out and
		/// ref values come back in args.</summary>
		public static object Execute(string objectName, string nspace, string className, object[] constructorArgs, string methodName, object[] args)
		{
			return Execute(objectName, string.IsNullOrEmpty(nspace) ? className : nspace + "." + className, constructorArgs, methodName, args);
		}

		/// <summary>Makes the object "nspace.className" with the constructor's arguments and runs
		/// its method with the arguments (what the method gives back through ref and out is put back
		/// into them); a name no assembly holds throws GxClassLoaderException.</summary>
		public static void WebExecute(string objectName, string nspace, string className, object[] constructorArgs, string methodName, object[] args)
		{
			Type type = FindType(nspace, className);
			MethodInfo method = type == null ? null : Array.Find(type.GetMethods(BindingFlags.Public | BindingFlags.Instance), m => m.Name == methodName && m.GetParameters().Length == args.Length);
			if (method == null)
				throw new GxClassLoaderException("The object " + objectName + " (" + nspace + "." + className + ") was not found");
			method.Invoke(Activator.CreateInstance(type, constructorArgs), args);
		}

		/// <summary>Makes the type "fullClassName" (of the assembly "assemblyName", or of any loaded
		/// one) with the constructor's arguments.</summary>
		public static object GetInstance(string assemblyName, string fullClassName, object[] constructorArgs)
		{
			Type type = null;
			try
			{
				type = System.Reflection.Assembly.Load(assemblyName).GetType(fullClassName, false, true);
			}
			catch (System.IO.IOException)
			{
			}
			if (type == null)
				type = FindType(string.Empty, fullClassName);
			if (type == null)
				throw new TypeLoadException("No loaded assembly holds the class " + fullClassName + ".");
			return Activator.CreateInstance(type, constructorArgs);
		}

		/// <summary>Makes the class of that full name (case aside) of the given assembly with its
		/// constructor without arguments; a name the assembly does not hold throws TypeLoadException.</summary>
		public static object CreateInstance(System.Reflection.Assembly assembly, string fullClassName)
		{
			Type type = assembly.GetType(fullClassName, false, true);
			if (type == null)
				throw new TypeLoadException("The assembly " + assembly.GetName().Name + " holds no class " + fullClassName + ".");
			return Activator.CreateInstance(type);
		}

		/// <summary>Makes the type "fullClassName" of the given assembly (else of the assembly
		/// "assemblyName", or of any loaded one) with the constructor's arguments.</summary>
		public static object FindInstance(string assemblyName, string fullClassName, object[] constructorArgs, System.Reflection.Assembly defaultAssembly)
		{
			Type type = defaultAssembly == null ? null : defaultAssembly.GetType(fullClassName, false, true);
			return type != null ? Activator.CreateInstance(type, constructorArgs) : GetInstance(assemblyName, fullClassName, constructorArgs);
		}
	}
}
