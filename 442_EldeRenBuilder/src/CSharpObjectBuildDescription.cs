/*
 * Describes how one compiled object is built into a .dll or .exe. endStateLoad and stateLineLoad
 * read the object's saved state into target flags, parameters and a called-info table shared with
 * other descriptions. In developer-menu builds, Make first generates an ObjectFactory source whose
 * methods rebuild or run each included object through remoting and ClassLoader; in other builds it
 * deletes any stale factory file. It then writes a response file listing compile options,
 * references, the output and the sources, and hands the object's full name to the platform
 * builder's Compile. Included objects with no entry in the table get a factory method with an
 * empty body.
 */
using System;
using System.Collections;
using System.IO;


namespace EldeRen.Builder
{
	public class CSharpObjectBuildDescription : CSharpObjectBuildDescriptionBase
	{
      #region Constructors
      public CSharpObjectBuildDescription()
		{
		}
		public CSharpObjectBuildDescription(Hashtable objCalledInfoStore, CSharpPlatformBuilder platformBuilder, ObjectReferenceType type)
         : base(objCalledInfoStore, platformBuilder, type)
		{
		}
		#endregion

		/// <summary>
		/// Runs after the state file is read. It decides whether this object is a build target,
		/// what its calling stub is and whether it builds an exe, then records how callers should
		/// treat it in the shared called-info table.
		/// </summary>
		protected override void endStateLoad(string path, string objType, string id, ObjectNamesStore objNames, MainInfoStore mains, string mainType, BuildType assemblyBuildType)
      {
         try
         {
            bool isMain = mains.IsMainObjectByTypeId(objType, id);
            bool bc     = false;
            // Main objects and every web or trn object are build targets; the _bc check below can
            // still clear this.
            if (isMain || objType == "web" || objType == "trn")
            {
               isTarget = true;
            }
            // Only non-web, non-trn main objects get a calling stub: a stub file from
            // buildStubName when a main type is given, else the object's own .cs source.
            if (isMain && objType != "web" && objType != "trn")
            {
               if (mainType != "")
                  callingStubName = buildStubName(objType, mainType, name);
               else
                  callingStubName = buildSourceName(name);
            }
            else
               callingStubName = "";
            // Names ending in _bc are never targets, whatever was decided above, and are flagged
            // as business components in the record.
            if ( name.EndsWith("_bc") )
            {
               isTarget = false;
               bc = true;
            }
            // Only a main of type CLINE becomes an exe; everything else, including HTTP mains, is
            // built as a library.
            if (isMain && mainType == "CLINE")
               targetType = "exe";
            else
               targetType = "library";
            // The record is keyed by FullName, so an entry made earlier for the same object is
            // updated in place rather than replaced.
            ObjectCalledInfo store = (ObjectCalledInfo) objCalledInfoStore[FullName];
            if (store == null)
            {
               store = new ObjectCalledInfo();
               objCalledInfoStore[FullName] = store;
            }
            store.ActionOnCall = FactoryAction.CompileAndExecute;
            // HTTP mains and web and trn objects are compiled but not executed through the
            // factory, so their factory method takes only a context.
            if ( (isMain && mainType == "HTTP") || objType == "web" || objType=="trn" )
            {
               store.ActionOnCall = FactoryAction.CompileOnly;
            }
            store.Parms = parms;
            store.isBusinessComponent = bc;
            // The same record is also stored under the stub name minus its last three characters,
            // the .cs suffix, so a stub "pfoo.cs" is also found as "pfoo".
            if ( callingStubName.Trim().Length > 0 )
            {
               objCalledInfoStore[callingStubName.Substring(0, callingStubName.Length - 3)] = store;
            }
         }
         catch
         {
            // Any failure, such as a null main store or a bad cast from the table, is reported
            // with the state file path only; the original exception is not attached.
            throw new Exception("Failed to load " + path + ".");
         }
      }

      /// <summary>
      /// Called once per state line, with pred[0] holding the line's predicate head; it acts on
      /// parameter lists and user-control directories.
      /// </summary>
      protected override void stateLineLoad(ArrayList pred, string objType, ObjectBuildDescription obd)
      {
         if (((string) pred[0] == "obj_parms_i(") && (pred.Count > 1))
         {
            ArrayList parmName = (ArrayList) pred[1];
            ArrayList parmType = (ArrayList) pred[2];
            // Index 0 of the name and type lists is skipped, so parameters start at 1. Each name
            // entry is "type name" split at the first space, so "int count" gives type "int" and
            // name "count". The direction comes from the third element of the matching type entry.
            if (parmName.Count > 1)
            {
               for (int i = 1; i < parmName.Count; i++)
               {
                  string parm = (string) parmName[i];
                  this.parms.Add(new ObjectParm(parm.Substring(parm.IndexOf(" ")+1), parm.Substring(0, parm.IndexOf(" ")), gxToCsharpIO((string)((ArrayList)parmType[i])[2])));
               }
            }
         }

         // This check runs for every state line, not only parameter lines. For non-_bc web and trn
         // objects it queues a post-build copy of the object's .js file into the static path.
         if (platformBuilder.isWebApp)
         {
            if (objType.Equals("trn") || objType.Equals("web"))
            {
               if (!name.EndsWith("_bc"))
               {
                  addPostBuildReference(references, new ObjectReference(name + ".js", platformBuilder.staticPath, ObjectReferenceType.Copy));
               }
            }
         }

         if ((string)pred[0] == "ij_usercontrol_directory_i(")
         {
            // User-control folders are copied under the static path only when that path is set and
            // is not the current directory ".".
            if (!string.IsNullOrEmpty(platformBuilder.staticPath) && !platformBuilder.staticPath.Equals("."))
            {
               string usercontrol_directory = (string)pred[1];
               platformBuilder.CopyFolder(usercontrol_directory, platformBuilder.staticPath + "\\" + usercontrol_directory, obd);
            }
         }
      }

      /// <summary>
      /// Maps a parameter direction to a C# modifier: out stays out, inout becomes ref, and
      /// anything else becomes the empty string, meaning by value.
      /// </summary>
      private string gxToCsharpIO(string gxIO)
      {
         if (gxIO == "out")
            return "out";
         else if (gxIO == "inout")
            return "ref";
         return "";
      }
		
      /// <summary>
      /// Output always goes under bin; only targetType "exe" yields an .exe, and any other value
      /// yields a .dll.
      /// </summary>
      protected override string buildTargetName(string name, string targetType)
		{
			string fileName = CSharpBuilderHelper.FullnameToFilename(name.Trim());
         if (targetType == "exe")
            return "bin\\" + fileName + ".exe";
         else
			   return "bin\\" + fileName + ".dll";
		}
		protected override string buildSourceName(string name)
		{
			return name.Trim() + ".cs";
		}
		/// <summary>
		/// Drops the first character of the object name and keeps any parent prefix; when ParseName
		/// yields no parent, the name "pabc" becomes "abc.cs".
		/// </summary>
		protected override string buildStubName(string objType, string mainType, string name)
		{
         string parent, objName;
         Utils.ParseName(name, out parent, out objName);
			if (parent.Length > 0)
			{
				return parent + objName.Substring(1) + ".cs";
			}
			else
			{
				return name.Substring(1) + ".cs";
			}
		}
		public override bool Make(CalledObjectCollection sourcesToInclude, string appNameSpace, BuildType assemblyBuildType, string infoFileName)
		{
         // The factory source is generated only for developer-menu builds; other builds delete a
         // leftover one, and a failed delete is ignored.
         if (assemblyBuildType == BuildType.DeveloperMenu)
         {
            buildCallFactory(this, sourcesToInclude, appNameSpace, assemblyBuildType, infoFileName);
         }
         else
         {
            try
            {
               File.Delete(FullName + "_CallFactory.cs");
            }
            catch
            {
            }
         }
         // Must follow buildCallFactory, which adds the factory source to sourcesToInclude so the
         // response file lists it.
         buildRSP(this, sourcesToInclude);
			return platformBuilder.Compile(FullName);
		}
      /// <summary>
      /// Writes FullName_CallFactory.cs, overwriting any existing file, with one static
      /// ObjectFactory method per included source, then registers that file as a source.
      /// </summary>
      private void buildCallFactory(ObjectBuildDescription obj, CalledObjectCollection sourcesToInclude, 
         string appNameSpace, BuildType assemblyBuildType, string infoFileName)
      {
         StreamWriter sw = new StreamWriter(obj.FullName + "_CallFactory.cs", false);
         sw.WriteLine("using System;");
         sw.WriteLine("using System.IO;");
         sw.WriteLine("using EldeRen.Builder;");
         if (appNameSpace.Trim().Length > 0)
            sw.WriteLine("using " + appNameSpace + ";");
         sw.WriteLine("using EldeRen.Metadata;");
         sw.WriteLine("using EldeRen.Http;");
         sw.WriteLine("using EldeRen.Http.Client;");
         sw.WriteLine("using EldeRen.Http.Server;");
         sw.WriteLine("using EldeRen.Application;");
         sw.WriteLine("using EldeRen.Data.ADO;");
         sw.WriteLine("using EldeRen.Utils;");
         sw.WriteLine("using EldeRen.XML;");
         sw.WriteLine("using System.Runtime.Remoting;");
         sw.WriteLine("using System.Runtime.Remoting.Channels;");
         sw.WriteLine("using System.Runtime.Remoting.Channels.Http;");
         sw.WriteLine("internal class ObjectFactory {");
         bool hasConfigureMethod = false;
         foreach (CalledObject dependent in sourcesToInclude)
         {
            string objName = dependent.ClassName;
            // This object's own entry is looked up by its full name; other sources are looked up
            // by their class name.
            if (dependent.SourceName == obj.SourceName)
            {
               objName = obj.FullName;
            }
            ObjectCalledInfo target = (ObjectCalledInfo) objCalledInfoStore[objName];
            ArrayList parms = null;
            if (target != null)
               parms = target.Parms;
            // CompileOnly objects get Compile_<name>(context). All others, including objects with
            // no record, get CompileAndExecute_<name>(context, methodName, ...) with each stored
            // parameter written as "io type name", where a by-value io is empty.
            if ((target != null) && (target.ActionOnCall == FactoryAction.CompileOnly))
            {
               sw.Write("   public static void Compile_" + objName + "( IGxContext context)");
               hasConfigureMethod = true;
            }
            else
            {
               sw.Write("   public static void CompileAndExecute_" + objName + "( IGxContext context, string methodName ");
               if (parms != null)
               {
                  foreach (ObjectParm parm in parms)
                  {
                     sw.Write(", " + parm.IO + " " + parm.Type + " " + parm.Name);
                  }
               }
               sw.WriteLine(" )");
               hasConfigureMethod=true;
            }
            sw.WriteLine("   {");
            factoryCall(sw, objName, target, appNameSpace, assemblyBuildType, infoFileName);
            sw.WriteLine("   }");
         }
         // Every loop pass sets hasConfigureMethod, so configure() is emitted whenever at least
         // one source was included and the build is developer-menu.
         if (hasConfigureMethod && assemblyBuildType == BuildType.DeveloperMenu)
         {
            sw.WriteLine("   static void configure()");
            sw.WriteLine("   {");
            sw.WriteLine("      if ( RemotingConfiguration.IsWellKnownClientType( \"EldeRen.Builder.RemotableBuilder\", \"GxBaseBuilder\") == null) ");
            sw.WriteLine("      {");
            sw.WriteLine("         if (File.Exists( \"BuildClient.config\"))");
            sw.WriteLine("            RemotingConfiguration.Configure(\"BuildClient.config\");");
            sw.WriteLine("         else");
            sw.WriteLine("         {");
            sw.WriteLine("            ChannelServices.RegisterChannel(new HttpChannel());");
            sw.WriteLine("            RemotingConfiguration.RegisterWellKnownClientType( new WellKnownClientTypeEntry(typeof(EldeRen.Builder.RemotableBuilder), \"http://localhost:8989/RemotableBuilder.rem\"));");
            sw.WriteLine("         }");
            sw.WriteLine("      }");
            sw.WriteLine("   }");
         }
         sw.WriteLine("}");
         sw.Close();
         // Registered after the loop, so the factory never generates a method for its own file.
         sourcesToInclude[obj.FullName + "_CallFactory"] = new CalledObject(obj.FullName + "_CallFactory.cs", "");
      }
      /// <summary>
      /// Emits one factory method body; an object with no record gets an empty body.
      /// </summary>
      private void factoryCall(StreamWriter sw, string objName, ObjectCalledInfo objInfo, string appNameSpace, BuildType assemblyBuildType, string infoFileName)
      {
         if (objInfo == null)
            return;
         ArrayList parms = objInfo.Parms;
         // Developer-menu bodies call configure() and ask RemotableBuilder to build the object.
         // For CompileAndExecute objects they then run it through ClassLoader with an object[] of
         // arguments.
         if (assemblyBuildType == BuildType.DeveloperMenu)
         {
            sw.WriteLine("      configure();");
            sw.WriteLine("      " + "new RemotableBuilder().Build( \"" + infoFileName + "\", \"" + objName + "\", \"dll\", 0 );");
            if (objInfo.ActionOnCall == FactoryAction.CompileAndExecute)
            {
               // Out parameters are passed as a type default and all others by name, then out and
               // ref values are copied back. Example for (int a, out string b): {a,"" } followed
               // by b = (string)(parms[1]);
               sw.Write("      object[] parms = new object[] {");
               if (parms != null)
               {
                  for (int i = 0; i < parms.Count; i++)
                  {
                     ObjectParm parm = (ObjectParm) parms[i];
                     if (parm.IO == "out")
                        sw.Write(defaultValue(parm.Type));
                     else
                        sw.Write(parm.Name);
                     if (i + 1 < parms.Count)
                     {
                        sw.Write(",");
                     }
                  }
               }
               sw.WriteLine(" };");
               sw.WriteLine("      " + "ClassLoader.Execute(\""	+ objName + "\", \""	+ appNameSpace + "." + objName + "\", new Object[] {context}, methodName, parms);");
               if (parms != null)
               {
                  for (int i = 0; i < parms.Count; i++)
                  {
                     ObjectParm parm = (ObjectParm) parms[i];
                     if ( (parm.IO == "out") || (parm.IO == "ref") )
                        sw.WriteLine("      " + parm.Name + " = (" + parm.Type + ")(parms[" + i + "]);");
                  }
                  return;
               }
            }
         }
         else
         {
            // Other builds call the object directly: parameters (ref x, y) give new
            // obj(context).execute(ref x, y );
            if (objInfo.ActionOnCall == FactoryAction.CompileAndExecute)
            {
               sw.Write("      new " + objName + "(context).execute(");
               if (parms != null)
               {
                  for (int i = 0; i < parms.Count; i++)
                  {
                     ObjectParm parm = (ObjectParm) parms[i];
                     sw.Write(parm.IO + " " + parm.Name);
                     if (i + 1 < parms.Count)
                     {
                        sw.Write(",");
                     }
                  }
               }
               sw.WriteLine(" );");
            }
         }
      }

      /// <summary>
      /// Default literal for an out argument: numeric types give 0, string gives an empty string
      /// literal, bool gives false, and every other type gives null.
      /// </summary>
      private string defaultValue(string type)
      {
         switch (type)
         {
            case "short" :
            case "int" :
            case "long" :
            case "double" :
            case "decimal" :
               return "0";
            case "string" :
               return "\"\"";
           case "bool" :
               return "false";
            default :
               return "null";
         }
      }
      /// <summary>
      /// Writes the compiler response file in this order: options from the &lt;TargetType&gt;.bld
      /// file, any strong-name sources, the GxBaseBuilder.dll reference, the /out assembly, then
      /// each non-blank source name on its own line.
      /// </summary>
      private void buildRSP(ObjectBuildDescription obj, CalledObjectCollection sourcesToInclude)
      {
         StreamWriter sw = new StreamWriter(CSharpBuilderHelper.FullnameToFilename(obj.FullName) + ".rsp", false);
         addCompileOptions(obj, sw);
         addOtherBuildOptions(obj, sw, sourcesToInclude);
         // configuration para assembly build.
         sw.WriteLine("/r:GxBaseBuilder.dll");
         sw.WriteLine("/out:" + obj.AssemblyName);
         foreach (CalledObject co in sourcesToInclude)
         {
            string name = co.SourceName.Trim();
            if (name.Length > 0)
            {
               sw.WriteLine(name);
            }
         }
         sw.Close();
      }

      private void addCompileOptions(ObjectBuildDescription obj, StreamWriter sw)
      {
         platformBuilder.appendFileToStream(sw, obj.TargetType + ".bld");
      }
      /// <summary>
      /// Must run before the source loop in buildRSP. When strongnamedassembly is configured, it
      /// adds GxAssemblyInfo.cs and the calling stub (class name: the stub minus .cs) to the
      /// sources.
      /// </summary>
      private void addOtherBuildOptions(ObjectBuildDescription obj, StreamWriter sw, CalledObjectCollection sourcesToInclude)
      {
         if (platformBuilder.bldConfigOptions.ContainsKey("strongnamedassembly"))
         {
            sourcesToInclude["GxAssemblyInfo.cs"] = new CalledObject("GxAssemblyInfo.cs", "");
            if (obj.CallingStubName.Length > 0)
               sourcesToInclude[obj.CallingStubName] = new CalledObject(obj.CallingStubName, obj.CallingStubName.Substring(0, obj.CallingStubName.Length - 3));
         }
      }
   }
}
