/*
 * Base build description for one object. It holds the object's name, flags and list of references,
 * and fills them from a parsed state file. Load reads the predicates in file order, calls
 * stateLineLoad for every predicate and endStateLoad once at the end, so subclasses can add
 * platform rules. Naming is delegated to virtual builders: SourceName, AssemblyName and the stub
 * name come from buildSourceName, buildTargetName and buildStubName.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace EldeRen.Builder
{
	[
		XmlInclude(typeof(CSharpObjectBuildDescription))
	]
	public class ObjectBuildDescription
	{
		protected string name;
		protected bool isTarget;
		protected bool force;
		protected bool isPostBuild;
		protected string callingStubName;
		protected ArrayList references;
		protected string targetType;
		public bool isWebGenerator;
		protected bool hasBC;


		public ObjectBuildDescription() 
		{
			this.references = new ArrayList();
			this.callingStubName = "";
			this.isPostBuild = false;
			this.hasBC = false;
		}
		public virtual void LoadPlatformInfo(PlatformBuilder platformBuilder, ObjectReferenceType refType) 
		{
		}

		public bool Load(string objName, string path, ObjectNamesStore objNames, MainInfoStore mainInfo, BuildType assemblyBuildType, bool isWebGenerator)
		{
			return Load(objName, path, null, objNames, mainInfo, assemblyBuildType, isWebGenerator, false);
		}

		/// <summary>
		/// Returns false when any predicate throws, but keeps processing the rest. A missing or
		/// empty state file counts as success.
		/// </summary>
		public virtual bool Load(string objName, string path, AssemblyBuilderMonitor monitor, ObjectNamesStore objNames, MainInfoStore mains, BuildType assemblyBuildType, bool isWebGenerator, bool checkGenerate) 
		{
			this.name = objName;
			bool loadSuccess = true;
			string curObjType = "";
			string curObjId = "";
			string mainType = "";
			this.isWebGenerator = isWebGenerator;

			StateFileParser sfparser = new StateFileParser();
			ArrayList predicates = sfparser.Parse(path);

			if (predicates == null || predicates.Count == 0) 
			{
				if (monitor != null) monitor.Msg(3, "State loader: Loading " + path + "...not found", 1, -1);
				this.name = objName;
				// Without a state file, the only reference possible is the object itself, and only
				// when the subclass asks for it.
				if (needCurrentObjectReference())
				{
					addReference(this.References, new ObjectReference(this.name, ObjectReferenceType.InnerRef));
				}
				return true;
			} 
			else 
			{
				if (monitor != null) 
				{
					monitor.stateLoadCount++;
					monitor.Msg(3, "State loader: Loading " + path + "...found", 1, -1);
				}
			}

			foreach (ArrayList pred in predicates) 
			{
				try 
				{
					// A dependency applies only when its id matches the one set by an earlier
					// current_obj_i predicate, so that predicate must come first in the file.
					if ((string) pred[0] == "ij_object_dependency(")
					{
						if (curObjId == (string) pred[5])
						{
							this.name = (string) pred[1];
							// A forced build adds neither the object itself nor its called tree
							// here.
							if (!Force && needCurrentObjectReference())
							{
								addReference(this.References, new ObjectReference(this.name, ObjectReferenceType.InnerRef));
							}
							ArrayList left = (ArrayList) pred[4];
							for (int i = 1; i < left.Count; i++) 
							{
								addReference(this.References, new ObjectReference((string) left[i], ObjectReferenceType.InnerRef));
							}
						}
					}
					else if ((string) pred[0] == "current_obj_i(")
					{
						curObjType = (string) pred[2];
						curObjId = (string) pred[3];
					}
					else if ((string) pred[0] == "ij_main_object(")
					{
						this.isTarget = true;
						mainType = (string) pred[5];
					}
					else if (!Force && (string) pred[0] == "called_tree_i(")
					{
						string objectClass = classLetter((string) pred[3], false, isWebGenerator);
						if (objectClass.Length != 0) 
						{
							objName = objNames.FindName(objectClass, (string) pred[4], monitor, checkGenerate);
							if (objName.Length > 0) 
							{
								string name;

								// Callers that are main objects, other than web or trn, are named
								// with the main class letter. The letter goes between the prefix
								// and suffix from Utils.ParseName, or before the whole name when
								// the prefix is empty.
								if (mains.IsMainObjectByClassId((string) pred[3], (string) pred[4]))
								{
									string callObjClass = mains.convertClsNumToClsName((string) pred[3]);
									if (callObjClass != "web" && callObjClass != "trn")
									{
										string prefix, suffix;
										Utils.ParseName(objName, out prefix, out suffix);
										if (prefix.Length > 0)
										{
											name = prefix + classLetter((string) pred[3], true, isWebGenerator)  + suffix;
										}
										else 
										{
											name = classLetter((string) pred[3], true, isWebGenerator)  + objName;
										}
									}
									else 
									{
										name = objName;									
									}
								}
								else 
								{
									name = objName;
								}
								// Business-component callers get a _bc suffix on their reference
								// name.
								if(isBusinessComponentReference((string)pred[3]))
								{
									name += "_bc";
								}
								addReference(this.References, new ObjectReference(name, ObjectReferenceType.InnerRef));
							}
						}
					}
					else if ((string) pred[0] == "upd_red_proc_i(")
					{
						addReference(this.References, new ObjectReference(((string) pred[1]).ToLower(), ObjectReferenceType.InnerRef));
					}
					else if ((string) pred[0] == "has_silent_trn_i(")
					{
						this.hasBC = true;
						addReference(this.References, new ObjectReference((string) pred[1], ObjectReferenceType.InnerRef));
					}
				}
				catch (Exception e) 
				{
					// Rebuilds the predicate as text for the message, in the form head, arguments
					// separated by commas, then a closing parenthesis.
					string predString;
					predString = (string) pred[0];
					for (int i = 1; i < pred.Count - 1; i++) 
					{
						predString += (string) pred[i] + ", ";
					}
					predString += (string) pred[pred.Count-1] + ")";

					if (monitor != null)
					{
						monitor.Msg(1, "Error processing '" + objName + "' state file [parsing '" + predString + "']", 0, 0);
						monitor.Msg(1, "Exception: " + e.Message, 0, 0);
					}
					Console.WriteLine("Could not process " + objName + " successfully [parsing '" + predString + "'].\n" + e.Message);
					loadSuccess = false;
				}
				// Runs for every predicate, including one that failed above.
				stateLineLoad(pred, curObjType, this);
			}
			endStateLoad(path, curObjType, curObjId, objNames, mains, mainType, assemblyBuildType);
			return loadSuccess;
		}

		protected virtual void endStateLoad(string path, string objType, string id, ObjectNamesStore objNames, MainInfoStore mains, string mainType, BuildType assemblyBuildType) 
		{
		}

		protected virtual void stateLineLoad(ArrayList pred, string objType, ObjectBuildDescription obd) 
		{
		}

		/// <summary>
		/// Contains uses Equals, so duplicates are judged by ObjectReference's own equality.
		/// </summary>
		protected void addReference(ArrayList references, ObjectReference reference) 
		{
			if (!references.Contains(reference)) 
			{
				references.Add(reference);
			}
		}

		public void addReference(ObjectReference reference) 
		{
			if (!references.Contains(reference)) 
			{
				references.Add(reference);
			}
		}

		protected void addPostBuildReference(ArrayList references, ObjectReference reference) 
		{
			reference.IsPostBuild = true;
			this.addReference(references, reference);
		}
		
		public void addPostBuildReference(ObjectReference reference) 
		{
			// Post-build references added this way are not forced.
			addPostBuildReference(reference, false);
		}

		public void addPostBuildReference(ObjectReference reference, bool force) 
		{
			reference.IsPostBuild = true;
			reference.Force = force;
			addReference(reference);
		}

		protected virtual bool isBusinessComponentReference(string objClass)
		{
			return objClass.Equals("1000");
		}

		/// <summary>
		/// The numeric and named class codes map to the same letter. The letters differ between
		/// main and called objects, and an unknown class gives an empty string.
		/// </summary>
		protected virtual string classLetter(string objClass, bool isMain, bool isWebGenerator) 
		{
			if (isMain) 
			{
				switch (objClass) 
				{
					case "0":
					case "trn":
						if (!isWebGenerator)
							return "n";
						else
							return "t";
					case "1":
					case "proc":
						return "a";
					case "2":
					case "rpt":
						return "o";
					case "13":
					case "web":
						return "h";
					case "4":
					case "scr":
						return "u";
					case "14":
						return "";
					case "33":
					case "mnproc":
						return "";
				}
			} 
			else 
			{
				switch (objClass) 
				{
					case "0":
					case "trn":
					case "1000":
						return "t";
					case "1":
					case "proc":
						return "p";
					case "2":
					case "rpt":
						return "r";
					case "13":
					case "web":
						return "h";
					case "4":
					case "scr":
						return "w";
					case "14":
						return "";
					case "33":
						return "c";
				}
			}
			return "";
		}
		/// <summary>
		/// Exposed for XML serialization; the property returns the list itself, so callers can
		/// change it.
		/// </summary>
		[XmlArrayItem(Type = typeof(ObjectReference))]
		public ArrayList References 
		{
			get 
			{
				return this.references;
			}
		}
		[XmlElement]
		public string SourceName 
		{
			get 
			{
				return buildSourceName(this.name);
			}
		}

		public string FullName
		{
			get 
			{
				return this.name;
			}
			set 
			{
				this.name = value;
			}
		}
		public string AssemblyName
		{
			get 
			{
				return buildTargetName(this.name, this.targetType);
			}
		}
		public string CallingStubName 
		{
			get 
			{
				return this.callingStubName;
			}
		}
		public bool HasBusinessComponent 
		{
			get 
			{
				return this.hasBC;
			}
		}
		public string TargetType 
		{
			get 
			{
				return this.targetType;
			}
			set 
			{
				this.targetType = value;
			}
		}
		public bool IsTarget 
		{
			get 
			{
				return isTarget;
			}
			set 
			{
				isTarget = value;
			}
		}
		public bool Force 
		{
			get 
			{
				return this.force;
			}
			set 
			{
				this.force = value;
			}
		}

		protected virtual string buildTargetName(string name, string targetType) 
		{
			return "assembly(" + name.Trim() + ")";
		}

		protected virtual string buildSourceName(string name) 
		{
			return "source(" + name.Trim() + ")";
		}
	
		protected virtual string buildStubName(string objType, string mainType, string name) 
		{
			return "stub(" + name.Trim() + ")";
		}

        public virtual bool needCurrentObjectReference() 
		{
			return false;
		}
	}
}
