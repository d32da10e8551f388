/*
 * Intercepts the execution of GeneXus objects during tests. A singleton registry keeps two tables
 * keyed by full object name: objects to skip, and objects mapped to a replacement procedure.
 * Enable sets the namespace and test name and installs the interceptor as the global mock
 * provider. When an object runs, Handle looks up its type's full name. For a replacement, it reads
 * the object's parameter fields by reflection, runs the replacement's execute method from the test
 * DLL, and writes by-ref and out results back into those fields.
 */
using System.Collections.Generic;
using System.Linq;
using GeneXus.Application;
using System;
using System.IO;
using GeneXus.Metadata;
using GeneXus.Mock;
using GeneXus.Utils;
using System.Reflection;

namespace Evvidex.BelteRo.ObjectMock {

	class BelteRoMock : IGxMock
	{
		/// <summary>
		/// Returns false when no mock applies to this object, and true when the mock has handled
		/// it.
		/// </summary>
		public bool Handle<T>( IGxContext context, T objectInstance, List<GxObjectParameter> parameters) where T : GXBaseObject
		{
			string instanceFullName = objectInstance.GetType().FullName;
			bool fullMock;
			// fullMock comes back true only for a replacement entry, so a skip entry leaves it
			// false.
			if (!Mock.GetInstance().HasCandidateMock(instanceFullName, out fullMock))
			{
				return false;
			}
			// A skip entry with no parameters returns at once. A skip entry with parameters still
			// reads them, but ends at the final return true.
			if (!fullMock && (parameters == null || parameters.Count == 0))
			{
				return true;
			}
			List<object> objectParamValues = new List<object>();
			//Extract GXBaseObject parameters
			foreach (GxObjectParameter p in parameters)
			{
				string propName = p.ParmName;
				// Each parameter value is taken from a private instance field with the parameter's
				// name, in parameter order.
				object value = objectInstance.GetType().GetField(propName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objectInstance);
				objectParamValues.Add(value);
			}

			if (fullMock)
			{
				string procedureName = Mock.GetInstance().GetObjectMock(instanceFullName);
				try
				{
					var result = RunProcedure(procedureName, objectParamValues.ToArray());
					//assign by ref params new values
					foreach (GxObjectParameter p in parameters)
					{ 
						// Invoke has written by-ref and out values back into the argument array,
						// so index i of result holds parameter i's new value.
						if (p.ParmInfo.ParameterType.IsByRef || p.ParmInfo.IsOut)
						{
							objectInstance.GetType().GetField(p.ParmName, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(objectInstance, result[parameters.IndexOf(p)]);
						}
					}
					return true;
				}
				catch(Exception e)
				{

					Console.WriteLine("error: executing mock object " + procedureName + ": " + e.Message);
					Console.WriteLine(e.StackTrace);
					Console.WriteLine("Tip: make sure you are using the ProcedureName.Type syntax to set mocks");
					// Returning false after a failed replacement reports the object as not
					// handled.
					return false;
				}
			}
			return true;
		}
		private object[] RunProcedure(string name, object[] parameters = null)
		{
			parameters = parameters ?? new object[] { };
			// The class comes from the name mapped in SetObjectMock, and the assembly comes from
			// the running test's name.
			object procedureObj = ClassLoader.CreateInstance(Assembly.LoadFrom(FindDLLLocation(Mock.GetInstance().ExecutingTestName)), name);
			MethodInfo executeMethod = procedureObj.GetType().GetMethod("execute");
			executeMethod.Invoke(procedureObj, parameters);
			return parameters;
		}

		/// <summary>
		/// For the test name Suite, this returns Suite.dll if that file exists in the working
		/// directory, otherwise bin/Suite.dll without checking that it exists.
		/// </summary>
		private string FindDLLLocation(string dllName)
		{
			string dllTestLocation = dllName + ".dll";
			if (File.Exists(dllTestLocation))
			{
				return dllTestLocation;
			}
			dllTestLocation = Path.Combine("bin", dllTestLocation);
			return dllTestLocation;
		}

		private object GetDefaultValue(Type t)
		{
			if (t.IsValueType)
			{
				return Activator.CreateInstance(t);
			}
			return null;
		}

		private object ConvertToT(object o, Type type)
		{
			object r = null;
			if (o != null)
			{
				if (type.IsAssignableFrom(o.GetType()))
				{
					r = o;
				}
				else if (typeof(IGxJSONAble).IsAssignableFrom(type))
				{
					r = Activator.CreateInstance(type);
					((IGxJSONAble)r).FromJSONObject(o);
				}
				else if (type == typeof(Geospatial))
				{
					r = (Geospatial)(string)o;
				}
				else if (type == typeof(Guid))
				{
					r = new Guid(o.ToString());
				}
				else if (o is IConvertible)
				{
					r = Convert.ChangeType(o, type);
				}
				else
				{
					r = Convert.ChangeType(o.ToString(), type);
				}
			}
			return r;
		}
	}

	public class Mock
	{
		private static Mock instance;
		private HashSet<string> skipMocks = new HashSet<string>();
		private Dictionary<string, string> objectMocks = new Dictionary<string, string>();
		private string KBNamespace = string.Empty;

		internal string ExecutingTestName = string.Empty;

		private Mock()
		{
			skipMocks.Clear();
		}

		internal int GetHits(string objectName)
		{
			string obj = objectName.ToLower();
			bool has = skipMocks.Contains(obj);
			return default;
		}

		public static Mock GetInstance()
		{
			if (instance == null)
			{
				instance = new Mock();
			}
			return instance;
		}

		public void Set(string objectName)
		{
			// With the namespace GeneXus.Programs and the name Proc1, the key stored is
			// GeneXus.Programs.proc1. HasCandidateMock compares keys to a type's full name
			// exactly.
			skipMocks.Add(this.KBNamespace + "." + objectName.ToLower());
		}

		internal void Remove(string name)
		{
			skipMocks.Remove(name);
		}

		internal string GetObjectMock(string name)
		{
			if (objectMocks.ContainsKey(name))
			{
				return objectMocks[name];
			}
			return string.Empty;
		}

		/// <summary>
		/// Skip entries are checked first, so a name in both tables is treated as skipped.
		/// </summary>
		internal bool HasCandidateMock(string objectName, out bool isReplacementMock)
		{
			isReplacementMock = false;
			if (skipMocks.Contains(objectName))
			{
				return true;
			}
			else if (objectMocks.ContainsKey(objectName))
			{
				isReplacementMock = true;
				return true;
			}
			return false;
		}

		public void SetObjectMock(string mockedObjectName, string replacementObjectName)
		{
			string neededObjName = KBNamespace + "." + mockedObjectName.ToLower();
			string mockObjName = KBNamespace + "." + replacementObjectName.ToLower();
			// Setting a mock again for the same object replaces the earlier replacement name.
			if (objectMocks.ContainsKey(neededObjName))
			{
				objectMocks[neededObjName] = mockObjName;
			}
			else
			{
				objectMocks.Add(neededObjName, mockObjName);
			}
		}

		public void ClearLocal()
		{
			skipMocks.Clear();
		}

		public void ClearObjectMocks()
		{
			this.objectMocks.Clear();
		}

		/// <summary>
		/// This must run before Set and SetObjectMock, because they build their keys from
		/// KBNamespace.
		/// </summary>
		public void Enable(string @namespace, string testName)
		{
			this.KBNamespace = @namespace;
			this.ExecutingTestName = testName;
			GxMockProvider.Provider = new BelteRoMock();
		}

		public void Disable()
		{
			GxMockProvider.Provider = GxMockProvider.Provider;
			skipMocks.Clear();
		}
	}
}
