/*
 * Runs an AssemblyBuilder build for one object, or from an XML description, and reports success.
 * Deriving from MarshalByRefObject lets another application domain call it through a proxy, so the
 * build runs in the domain where the instance was created.
 */
using System;
using System.Collections.Specialized;

namespace EldeRen.Builder
{
	/// <summary>
	/// Builder component to build using a builder appdomain.
	/// </summary>
	public class RemotableBuilder: MarshalByRefObject
	{		
		public bool Build(string infoFileName, string objName, string targetType, short traceLevel)
		{
           ListDictionary list = new ListDictionary();
			// csc comes from the environment, or is "csc.exe" when unset, and is the only variable
			// passed to the builder.
			string csc = System.Environment.GetEnvironmentVariable("csc");
			if (csc == null)
			{
				list.Add("csc", "csc.exe");
			}
			else
			{
				list.Add("csc", csc);
			}
           
			AssemblyBuilder bld = new AssemblyBuilder( list, infoFileName, traceLevel, false );
			bool success = bld.Build(objName, targetType);
			// EndBuildService comes last so queued work is included in the result.
			success &= bld.EndBuildService();
			return success;
		}

	
		public bool BuildFromXml( string infoFileName, string fileName, short traceLevel)
		{
            ListDictionary list = new ListDictionary();
			string csc = System.Environment.GetEnvironmentVariable("csc");
			if (csc == null)
			{
				list.Add("csc", "csc.exe");
			}
			else
			{
				list.Add("csc", csc);
			}
           

			
			System.Console.WriteLine("=============================================================");
			System.Console.WriteLine("Build from XML:" + fileName + "              " + DateTime.Now );
			System.Console.WriteLine("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -");
           
			AssemblyBuilder bld = new AssemblyBuilder( list, infoFileName, traceLevel , false );
			bool success = bld.BuildFromXML(fileName);
			// Same order as Build: the XML-driven build, then EndBuildService.
			success &= bld.EndBuildService();
			return success;
		}
	}
}
