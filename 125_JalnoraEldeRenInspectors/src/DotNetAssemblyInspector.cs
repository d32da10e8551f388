/*
 * Turns .NET class definitions into external objects in a knowledge-base model. The interactive
 * Inspect gets the class list from a dialog, and InspectBatch loads it from a file without showing
 * the dialog. Both hand the list to ProcessDefinitions, which either writes it to XML or passes it
 * to ImportExternalObject. That import first builds one unique object name per class with
 * getGxNames. It then makes sure an "AnyObject" fallback exists and rebuilds each class's methods
 * and properties, using the same name map in SetType to type members that refer to other imported
 * classes. All objects are saved in one transaction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Services;
using System.Xml;
using System.Xml.Serialization;
using System.Threading.Tasks;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Entities;
using Jalnora.Architecture.Common.ExtensionMethods;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Debug;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Expressions;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.Conditions;
using Jalnora.Elderen.Common.Parts.ExternalObject;
using Jalnora.Elderen.Common.Parts.SDT;
using DotNetAssemblyInspector;

namespace Jalnora.EldeRen.Inspectors
{	
	public class DotNetAssemblyInspector : IExternalObjectInspector
	{
		#region Implementation of IExternalObjectInspector
		/// <summary>
		/// Cached bitmap form of Icon, filled on the first read of Bitmap.
		/// </summary>
		private Bitmap m_Bitmap;

		public string Name
		{
			get { return Jalnora.Elderen.Common.Resources.Messages.NetAssembly; }
		}
		public string Description
		{
			get { return  ".Net Assembly import wizard";}
		}
		public Icon Icon
		{
			get { return Jalnora.Elderen.Common.Resources.Images.CSharp; }
		}
		public Bitmap Bitmap
		{
			get
			{
				// The conversion runs at most once; when Icon is null nothing is cached and null
				// is returned.
				if (m_Bitmap == null && Icon != null)
				{
					m_Bitmap = GdiHelper.ToBitmap(Icon);
				}
				return m_Bitmap;
			}
		}
		public Jalnora.Elderen.Common.Properties.EXO.Type_Enum Type
		{
			get { return Jalnora.Elderen.Common.Properties.EXO.Type_Enum.Generic; }
		}

		public Task<(bool Success, IEnumerable<KBObject> Objects)> Inspect(KBModel model, string name, string description, IKBObjectParent parent)
		{
			return Task.FromResult((Inspect(model, out IEnumerable<KBObject> objects), objects));
		}

		private bool Inspect(KBModel model, out IEnumerable<KBObject> externalObjects)
		{
			// The flag is passed to the dialog and selects reflection-only loading in a child
			// AppDomain instead of metadata reading (see DotNetAssemblyScanner.GetDefinitions).
			bool useAssemblyInspectorByReflection = HiddenFeatureFlag.AssemblyInspectorByReflectionEnabled;
			using (DotNetAssemblyInspectorDialog d = new DotNetAssemblyInspectorDialog(useAssemblyInspectorByReflection))
			{
				if (d.ShowDialog() == DialogResult.OK)
				{
                    string relatedObjectPrefix = d.GetRelatedObjectPrefix();
                    IKBObjectParent parentPackage = d.GetFolderModule();

                    // The prefix from the dialog may carry the "#toxml:" directive handled in
                    // ProcessDefinitions, so choosing OK can export XML instead of importing.
                    ProcessDefinitions(model, relatedObjectPrefix, "DotNetAssemblyImportFile", string.Empty, parentPackage, d.GetClasses());
				}
				else
				{
					externalObjects = null;
					return false;
				}
			}
			externalObjects = null;
			return false;
		}

		public void InspectBatch(string fileName, KBModel model, string name, string description)
		{
			this.InspectBatch(fileName, model, name, description, string.Empty, false);
		}

        /// <summary>
        /// The dialog is created only to load definitions and is never shown; imported objects go
        /// under the model's root module.
        /// </summary>
        public void InspectBatch(string fileName, KBModel model, string name, string description, string pfx, bool inspectByReflection)
        {
            using (DotNetAssemblyInspectorDialog d = new DotNetAssemblyInspectorDialog(inspectByReflection))
            {
                List<ClassDefinition> classes = d.LoadDefinitions(fileName);
                ProcessDefinitions(model, pfx, name, description, model.RootModule, classes);
            }
        }

        private void ProcessDefinitions(KBModel model, string pfx, string name, string description, IKBObjectParent parent, List<ClassDefinition> classesList)
        {
            // Example: pfx "#toxml:classes.xml" gives sFileName "classes.xml", since Substring(7)
            // drops the seven-character "#toxml:". In this case nothing is imported into the
            // model.
            if (pfx.StartsWith("#toxml:"))
            {
                string sFileName = pfx.Substring(7);
                pfx = "";

                try
                {
                    XmlTextWriter tw = new XmlTextWriter(sFileName, Encoding.UTF8);
                    XmlSerializer xs = new XmlSerializer(typeof(List<ClassDefinition>));
                    tw.Formatting = System.Xml.Formatting.Indented;
                    xs.Serialize(tw, classesList);
                    tw.Close();
                }
                catch (Exception e)
                {
                    // Serialization errors are shown to the user instead of being thrown, so the
                    // batch caller gets no exception.
                    Jalnora.Common.Controls.Basic.StandardMessageBox.Error(e);
                }
            }
            else
            {
                ImportExternalObject(model, pfx, name, description, parent, classesList);
            }
        }

		/// <summary>
		/// Creates or updates one external object per class, plus "AnyObject", then saves them all.
		/// Running it again with the same prefix reuses the existing objects by name and replaces
		/// their members.
		/// </summary>
		public void ImportExternalObject(KBModel model, string prefix, string name, string description, IKBObjectParent parent, List<ClassDefinition> usedStructures)
		{
			Dictionary<string, string> gxNames = getGxNames(prefix, usedStructures);
			List<KBObject> addedObjects = new List<KBObject>();

            // Class-typed members whose type is not among the imported classes are typed as
            // AnyObject by SetType, so this object is prepared alongside the others.
            ExternalObject anyObjectExo = ExternalObject.ResolveName(parent.Module, "AnyObject");
            if (anyObjectExo == null)
            {
                anyObjectExo = new ExternalObject(model);
                anyObjectExo.Parent = parent.Object;
            }
            anyObjectExo.Name = "AnyObject";

            anyObjectExo.SetPropertyValue("ExoType", 0);
            anyObjectExo.SetPropertyValue("ObjNamespace", "GeneXus");
            anyObjectExo.SetPropertyValue("AssemblyName", "");
            anyObjectExo.SetPropertyValue("ExoName", "AnyObject");
            anyObjectExo.SetPropertyValue("ExoNameCSHARP", "AnyObject");

            addedObjects.Add(anyObjectExo);

			foreach(ClassDefinition classEntity in usedStructures)
			{
				// The lookup cannot miss, because getGxNames built its keys from this same list
				// with the same "Namespace.Name" key.
				string gxName = gxNames[exoClassId(classEntity.Name, classEntity.Namespace)];
				ExternalObject exo = ExternalObject.ResolveName(parent.Module, gxName);
				if(exo == null)
				{
					exo = new ExternalObject(model);
					exo.Parent = parent.Object;
				}

				exo.Name = gxName;
				exo.Description = description;

				exo.SetPropertyValue("ExoType", 0);
				exo.SetPropertyValue("ObjNamespace", classEntity.Namespace);
				exo.SetPropertyValue("AssemblyName", classEntity.AssemblyName);
				exo.SetPropertyValue("ExoName", classEntity.Name);
				exo.SetPropertyValue("ExoNameCSHARP", classEntity.Name);
                addedObjects.Add(exo);


				// Any parameterless constructor yields "" and stops the loop. Otherwise the last
				// constructor's DefaultParametersString wins, and a class with no constructors
				// gets "*none". Example: constructors (int) then () give "", because the second
				// one resets the value and breaks.
				string constructorParms = "";
                if (classEntity.Constructors.Count > 0)
                {
                    foreach (ConstructorDefinition constructor in classEntity.Constructors)
                    {
                        if (constructor.Parameters.Count == 0)
                        {
                            constructorParms = "";
                            break;
                        }
                        else
                        {
                            constructorParms = constructor.DefaultParametersString;
                        }
                    }
                }
                else
                {
                    constructorParms = "*none";
                }
                exo.SetPropertyValue("ExoConstructorParametersCSHARP", constructorParms);

				EXOStructurePart exoPart = exo.EXOStructure;

                // Clearing first makes a re-import replace the member lists instead of appending
                // duplicates.
                exoPart.ExternalMethods.Clear(); 
                exoPart.ExternalProperties.Clear(); 
				exoPart.Name = classEntity.Name;

				// Scoped to one class, so overloads in that class get numbered names (Foo, Foo1)
				// while members of different classes may share names.
				Hashtable methodsAdded = new Hashtable();
				foreach(MethodDefinition method in classEntity.Methods)
				{
					ExternalObjectMethod exoMethod = new ExternalObjectMethod(exoPart);					
					exoMethod.Name = getMethodName(method.Name, methodsAdded);	
					SetType(exoMethod, method.ReturnType, gxNames);
					// ExoName keeps the real .NET name, so a renamed overload such as Foo1 still
					// maps to Foo.
					exoMethod.SetPropertyValue("ExoName", method.Name);
					exoMethod.SetPropertyValue("ExoNameCSHARP", method.Name);
					exoMethod.SetPropertyValue("ExoMethodIsStatic", method.IsStatic);
					exoPart.ExternalMethods.Add(exoMethod); 

                    foreach (ParameterDefinition parameter in method.Parameters)
                    {
                        ExternalObjectParameter exoParameter = new ExternalObjectParameter(exoMethod);
                        exoParameter.Name = parameter.Name;
                        exoParameter.SetPropertyValue("ExoName", parameter.Name);
                        exoParameter.SetPropertyValue("ExoNameCSHARP", parameter.Name);
                        SetType(exoParameter, parameter.Type, gxNames);     
                        SetParmInOut(exoParameter, parameter.InOut);
                        exoMethod.AddParameter(exoParameter);
                    }
				}

                foreach (FieldDefinition field in classEntity.Fields)
				{
					ExternalObjectProperty exoProperty = new ExternalObjectProperty(exoPart);					
					exoProperty.Name = field.Name;
                    exoProperty.SetPropertyValue("ExoName", field.Name);
                    exoProperty.SetPropertyValue("ExoNameCSHARP", field.Name);
                    exoProperty.SetPropertyValue("ExoMethodIsStatic", field.IsStatic);
					
					SetType(exoProperty, field.Type, gxNames);
					SetPropertyAccessType(exoProperty, field.AccessType);

                    exoPart.ExternalProperties.Add(exoProperty);
				}
            }

            // Headers of all new objects (Id 0) are saved before any full Save, so every imported
            // object already exists in the KB when the others are saved. Nothing is committed
            // unless every Save succeeds.
            using (KnowledgeBase.Transaction tr = model.KB.BeginTransaction())
            {
                foreach (KBObject ko in addedObjects)
                {
                    if (ko.Id == 0)
                    {
                        ko.SaveHeader();
                    }
                }
                foreach (KBObject ko in addedObjects)
                {
                    ko.Save();
                }

                tr.Commit();
            }
		}

		#region Util methods used by ImportMethods
		/// <summary>
		/// Key shared by getGxNames, ImportExternalObject and SetType, e.g. namespace "Lib.Text"
		/// and name "Parser" give "Lib.Text.Parser".
		/// </summary>
		private static string exoClassId(string name, string nameSpace)
		{
			return nameSpace + "." + name;
		}

		/// <summary>
		/// Maps the type codes "char", "int", "bool", "dtime" and "void" to database types, copying
		/// length and decimals where they apply. Any other code is treated as an object type. It is
		/// looked up in gxNames, so it matches only when written as "Namespace.Name"; otherwise it
		/// falls back to AnyObject. PlatformType is always stored.
		/// </summary>
		private static void SetType(ExternalObjectItem item, GxType type, Dictionary<string, string> gxNames)
		{
			item.SetPropertyValue("ExoItemExtTypeCSHARP", type.PlatformType);
			
			item.IsCollection = type.IsCollection; 
			if(type.Type == "char")
			{
				item.Type = eDBType.VARCHAR;
				item.Length = type.Length;
			}
			else if(type.Type == "int")
			{
				item.Type = eDBType.NUMERIC;
				item.Length = type.Length;
				item.Decimals = type.Decimals;
			}
			else if(type.Type == "bool")
			{
				item.Type = eDBType.BOOLEAN;
			}
			else if(type.Type == "dtime")
			{
				item.Type = eDBType.DATETIME;
			}
			else if(type.Type == "void")
			{
				item.Type = eDBType.VOID;
			}
            else
            {
                string genexusType = type.Type;

                if (gxNames.ContainsKey(genexusType))
                {
                    string gxTypeDef = gxNames[genexusType];
                    item.InternalType = GenexusType.CreateFromObject(item, gxNames[genexusType], eDBType.GX_OBJECT);
                }
                else
                {
                    item.InternalType = GenexusType.CreateFromObject(item, "AnyObject", eDBType.GX_OBJECT);
                }
            }
		}

		/// <summary>
		/// Checks by substring: "inout" contains both words and gives "inout", "in" gives "in", and
		/// "out" gives "out" because it does not contain "in". If neither is found, the property is
		/// left untouched. A null inout throws.
		/// </summary>
		private static void SetParmInOut(ExternalObjectParameter exoParameter, string inout)
		{
			string accessType = null;

			if(inout.IndexOf("out") != -1 && inout.IndexOf("in") != -1)
			{
				accessType = "inout";
			}
			else if(inout.IndexOf("in") != -1)
			{
				accessType = "in";
			}
			else if(inout.IndexOf("out") != -1)
			{
				accessType = "out";
			}

			if(accessType != null)
			{
				exoParameter.SetPropertyValue("ExoParamAccessType", accessType);
			}
		}

		/// <summary>
		/// Same substring test for "get" and "set". When neither appears, the value "[]" is
		/// written.
		/// </summary>
		private static void SetPropertyAccessType(ExternalObjectProperty exoProperty, string accessType)
		{
			string exoAccessType = "[]";

			if(accessType.IndexOf("get") != -1 && accessType.IndexOf("set") != -1)
			{
				exoAccessType = "idGetSet";
			}
			else if(accessType.IndexOf("get") != -1)
			{
				exoAccessType = "idGet";
			}
			else if(accessType.IndexOf("set") != -1)
			{
				exoAccessType = "idSet";
			}

			exoProperty.SetPropertyValue("ExoPropAccessType", exoAccessType);
		}

		#endregion


		/// <summary>
		/// Gives each distinct class key a name of prefix plus class name, adding 1, 2… when that
		/// name is already taken. Example: prefix " X " is trimmed to "X", and classes A.Foo and
		/// B.Foo become "XFoo" and "XFoo1". A repeated key keeps its first name.
		/// </summary>
		private static Dictionary<string, string> getGxNames(string prefix, List<ClassDefinition> usedStructures)
		{
			prefix = prefix.Trim();

			Dictionary<string, string> gxNames = new Dictionary<string, string>();
			foreach(ClassDefinition classEntity in usedStructures)
			{
				if(!gxNames.ContainsKey(exoClassId(classEntity.Name, classEntity.Namespace)))
				{
					string gxName = prefix + classEntity.Name;
					int i = 0;
					while(true)
					{
						if(!gxNames.ContainsValue(gxName))
						{
							break;
						}
						i++;
						gxName = prefix + classEntity.Name + i.ToString();
					}

					gxNames.Add(exoClassId(classEntity.Name, classEntity.Namespace), gxName);
				}
			}

			return gxNames;
		}

		/// <summary>
		/// Strips the "[]" marker from accessor names, e.g. "Get[]Item" becomes "GetItem"
		/// (Substring(5) drops "Get[]"), then makes the name unique within the class.
		/// </summary>
		private string getMethodName(string methodName, Hashtable mthNames)
		{
			string name;

			if(methodName.StartsWith("Get[]"))
			{
				name = "Get" + methodName.Substring(5);
			}
			else if(methodName.StartsWith("Set[]"))
			{
				name = "Set" + methodName.Substring(5);
			}
			else
			{
				name = methodName;
			}

			return getUniqueMethodName(name, mthNames);
		}

		/// <summary>
		/// Tries name, name1, name2… until one is absent from mthNames, and records it so later
		/// calls skip it. Example: three methods named Add become "Add", "Add1" and "Add2".
		/// </summary>
		private static string getUniqueMethodName(string name, Hashtable mthNames)
		{
			string methodName = name;
			int n = 0;
			bool unique = false;
			while(!unique)
			{
				unique = true;
				if (mthNames.ContainsKey(methodName))
				{
					n++;
					methodName = name + n.ToString();
					unique = false;
				}
			}
			mthNames.Add(methodName, methodName);
			return methodName;
		}
		#endregion

	}
}
