/*
 * Builds a REST service description from a sequence of integer-coded commands, each carrying a
 * Prolog-style term string, and writes the result to a JSON file. Emit keeps the group, entry and
 * method currently being built in static fields, so calls must nest: RestGroup, then RestEntry,
 * then optional OpenEntryPointMethod/SaveEntryPointMethod pairs and parameters, then
 * SaveRestEntry, and finally SaveRestGroup. Parameters whose type is a structure queue SDTs, and
 * SaveRestEntry turns each queued SDT into its own entry. SaveRestGroup serializes the group into
 * the model's cache folder and clears the shared state for the next group.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.OpenAPI;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Specifier.Helper.Processing;
using Jalnora.Specifier.Helper.Requests;
using JalnoraGenexusCommonObjects = Jalnora.Elderen.Common.Objects;
using Module = Jalnora.Architecture.Common.Objects.Module;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Jalnora.Specifier.Helper
{
	public class OpenAPI
	{
		/// <summary>
		/// Extension of the files SaveRestGroup writes, named "&lt;QualifiedName&gt;.mjson".
		/// </summary>
		public const string MULTIOBJ_SPEC_EXTENSION = "mjson";

		/// <summary>
		/// Codes accepted as the first element of a structured parameter type; code 0 also marks
		/// the parameter as a business-component SDT.
		/// </summary>
		private const int BCAPI_BC = 0;
		private const int BCAPI_BC_TYPE = 26;
		/// <summary>
		/// Metadata keys at or above this value cause an SDT to be built from the Prolog structure
		/// and queued for the current entry.
		/// </summary>
		private const int FIRST_SDT_PARM_GENERATION = 1000000;

		/// <summary>
		/// Values match the integers passed to Emit; any other integer reaches the default branch
		/// and Emit returns false.
		/// </summary>
		private enum EmitCommand
		{
			RestGroup = 1,
			SaveRestGroup = 2,
			RestEntry = 3,
			SaveRestEntry = 4,
			RestEntryAssignment = 5,
			RestObjectParameter = 6,
			OpenEntryPointMethod = 7,
			SaveEntryPointMethod = 8
		}

		public static string GetSpecFolder(KBModel model)
		{
			KB k = model.KB;
			return Path.Combine(k.Location, Path.Combine(Tools.CacheFolder, model.KBVersion.Name));
		}

		/// <summary>
		/// Build state shared by every Emit call; it holds one group at a time.
		/// </summary>
		static RestGroup m_Group = null;
		static RestEntry m_Entry = null;
		static RestMethod m_Method = null;
		static List<SDT> m_SDTTree = null;

		/// <summary>
		/// Created with each group; converts SDT levels and collects the nested SDTs found while
		/// loading them.
		/// </summary>
		static Packages.RestServiceDL.Generator.RestServiceDLSpecificatorServiceCopyMethods copy = null;

		/// <summary>
		/// Returns true when the command was handled, false for an unknown command, an unknown
		/// assignment type tag or an unsupported parameter type list.
		/// </summary>
		public static bool Emit(int cmd, String termStr)
		{
			var command = (EmitCommand)cmd;
			switch (command)
			{
				case EmitCommand.RestGroup:
				{
					PrologFact fact = PrologFact.PParse(termStr);

					// The term's first three arguments must be integers, passed in order to the
					// RestGroup constructor; int.Parse throws otherwise.
					m_Group = new RestGroup(int.Parse(fact.Parameters[0]), int.Parse(fact.Parameters[1]), int.Parse(fact.Parameters[2]));

					copy = new RestServiceDLSpecificatorServiceCopyMethods();

					break; // open a rest group node
				}
				case EmitCommand.SaveRestGroup:
				{
					// Resolves the object the group ids point to, to obtain its model and
					// qualified name.
					var o = Interop.GetObjectEx(m_Group.ModelId, m_Group.ObjClass, m_Group.ObjId);
					var specFolder = GetSpecFolder(o.Model);
					if (!Directory.Exists(specFolder))
					{
						Directory.CreateDirectory(specFolder);
					}
					JsonHelper.Serialize(Path.Combine(specFolder, string.Format("{0}.{1}", o.QualifiedName, MULTIOBJ_SPEC_EXTENSION)), m_Group);
					// Clearing lets the next RestGroup command start a new, empty group.
					m_Group = null;
					copy = null;

					break; // close a rest group node
				}
				case EmitCommand.RestEntry:
				{
					m_Entry = new RestEntry();
					m_Entry.IsSD = true;

					var objName = PrologFact.PrologStringToString(termStr);
					// Example: "Sales.Orders" gives Name "Orders" and FullName "Sales.Orders";
					// without a dot both are the whole text.
					var dp = objName.LastIndexOf('.');
					var objName1 = dp >= 0 ? objName.Substring(dp + 1) : objName;
					m_Entry.Name = objName1;
					m_Entry.FullName = objName;

					break; // open a rest request node
				}
				case EmitCommand.SaveRestEntry:
				{
					// API entries with no entry-point methods are left out of the group.
					if (m_Entry.IsAPI && m_Entry.EntryPointMethods == null)
					{
						;   // for cls/pro, only use UDP
					}
					else
					{
						m_Group.Entries = m_Group.Entries ?? new List<RestEntry>();
						m_Entry.IsSvc = true;
						m_Group.Entries.Add(m_Entry);
					}

					// SDTs queued by RestObjectParameter while this entry was open are added even
					// when the entry itself was left out.
					if (m_SDTTree != null)
					{
						KBModel model = Interop.GetModel(m_Group.ModelId);

						foreach (SDT sdt in m_SDTTree)
						{
							bool isOpenAPI = true;
							bool isOData = false;

							SDTLevel level = sdt.SDTStructure.Root;

							RestStructure restStructure = new RestStructure();

							restStructure.IsCollection = level.IsCollection;
							if (restStructure.IsCollection)
							{
								restStructure.CollectionItemName = level.CollectionItemName;
							}

							RestEntry sdtEntry = new RestEntry();

							// Fills restStructure from the SDT's root level and may add nested
							// SDTs to copy.SDTs.
							copy.LoadSDTLevels(model, level, restStructure, isOpenAPI, isOData);
							sdtEntry.SDT = restStructure;
							sdtEntry.IsSDT = true;

							sdtEntry.isOpenAPI = isOpenAPI;
							sdtEntry.isOData = isOData;
							sdtEntry.FullName = copy.GetFullNameWithModule(level);
							sdtEntry.Description = level.Description;
							sdtEntry.Name = level.Name;

							m_Group.Entries.Add(sdtEntry);
							// Nested SDTs follow their root entry; clearing them keeps the next
							// SDT from adding them again.
							m_Group.Entries.AddRange(copy.SDTs.Values);
							copy.ClearSDTs();
						}
					}

					m_Entry = null;
					m_SDTTree = null;

					break; // close a rest request node
				}
				case EmitCommand.RestEntryAssignment:
				{
					// The term holds a property name, its value and a type tag.
					var fact = PrologFact.PParse(termStr);

					var id = PrologFact.PrologStringToString(fact.Parameters[0]);
					var value = PrologFact.PrologStringToString(fact.Parameters[1]);

					// The property is looked up on the entry by exact name; an unknown name leaves
					// the entry unchanged, but the type tag is still checked.
					PropertyInfo pi = m_Entry.GetType().GetProperty(id);

					switch (fact.Parameters[2])
					{
						case DynTRNInspectorBaseComm.BOOLEAN_TYPE:
							if (null != pi)
							{
								// bool.Parse accepts only "true" or "false" in any case and throws
								// on other text.
								pi.SetValue(m_Entry, bool.Parse(value));
							}
							break;
						case DynTRNInspectorBaseComm.NUMERIC_TYPE:
							if (null != pi)
							{
								pi.SetValue(m_Entry, int.Parse(value));
							}
							break;
						case DynTRNInspectorBaseComm.CHARACTER_TYPE:
							if (null != pi)
							{
								pi.SetValue(m_Entry, value);
							}
							break;
						default:
							return false;
					}

					break;
				}
				case EmitCommand.RestObjectParameter:
				{
					// Argument layout: 0 name, 1 direction, 2 type, 3 length, 4 decimals, 5 sign
					// text, 6 collection flag.
					RestParm restParm = new RestParm();

					var fact = PrologFact.PParse(termStr);

					var parmName = PrologFact.PrologStringToString(fact.Parameters[0]);
					var propType = fact.Parameters[2];

					restParm.Name = parmName;

					// Direction text is lowercased first; text that matches neither case becomes
					// PARM_INOUT.
					switch (fact.Parameters[1].ToLower())
					{
						case "in":
							restParm.Inout = ParameterAccess.PARM_IN;
							break;
						case "in/out":
							restParm.Inout = ParameterAccess.PARM_OUT;
							break;
						default:

							restParm.Inout = ParameterAccess.PARM_INOUT;
							break;
					}

					bool isCollection = PrologFact.PrologStringToString(fact.Parameters[6]).Equals(ParsedRestParameter.TRUE_VALUE, StringComparison.InvariantCultureIgnoreCase);
					int numberType;
					// A numeric type is a simple database type that carries length, decimals and
					// sign.
					if (int.TryParse(propType, out numberType))
					{
						restParm.Type = (eDBType)numberType;
						restParm.Length = int.Parse(PrologFact.PrologStringToString(fact.Parameters[3]));
						restParm.Decimals = int.Parse(PrologFact.PrologStringToString(fact.Parameters[4]));
						// Sign is 0 when the sign text contains 'N', otherwise 1.
						restParm.Sign = (PrologFact.PrologStringToString(fact.Parameters[5]).IndexOf('N') >= 0) ? 0 : 1;
					}
					else
					{
						// Otherwise the type is a three-element list, and the whole term is also
						// the source that struct_dt_i reads named values from.
						string uri = propType;
						List<string> lp = PrologFact.ParseList(propType);

						if (lp.Count != 3) return false;

						var bcApiCode = int.Parse(lp[0]);

						if (!(bcApiCode == BCAPI_BC || bcApiCode == BCAPI_BC_TYPE)) return false;

						// An OData business component forces the parameter to be a collection and
						// provides its item name.
						var isBCOData = DataproviderStructGenerator.struct_dt_i(uri, "bcODataBusinessComponent").Equals("true", StringComparison.OrdinalIgnoreCase);
						string collctItemName = string.Empty;

						if (isBCOData)
						{
							collctItemName = DataproviderStructGenerator.struct_dt_i(uri, "OdataCollectionItemName");
							isCollection = true;
						}

						string uriValueNoModulePrefix = DataproviderStructGenerator.struct_dt_i(uri, "sdt");
						// Example: "Sales\Orders\Item" becomes "Sales.Orders.Item", giving type
						// name "Item" and the module path Sales, Orders.
						uriValueNoModulePrefix = NormalizeUriPath(uriValueNoModulePrefix);

						var arrUriSplit = uriValueNoModulePrefix.Split('.');

						var typeName = arrUriSplit.Last();

						KBModel model = Interop.GetModel(m_Group.ModelId);

						Module dummyKBObjectQualifier = model.RootModule;
						// Walks the module path from the root, matching submodules
						// case-insensitively; a missing level gets a new Module with that name and
						// parent.
						for (int i = 0; i < arrUriSplit.Length - 1; ++i)
						{
							Module child = dummyKBObjectQualifier.Submodules.Where(s => s.Name.Equals(arrUriSplit[i], StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
							if (child == null)
							{
								child = KBObject.Create<Module>(model);
								child.Name = arrUriSplit[i];
								child.Parent = dummyKBObjectQualifier;
							}

							dummyKBObjectQualifier = child;
						}

						// A type at root level gets an empty module prefix.
						restParm.SDTType = copy.GetFullNameWithModule(dummyKBObjectQualifier.IsRoot ? "" : dummyKBObjectQualifier.DisplayName, typeName);

						if (isBCOData)
							restParm.CollectionItemName = DataproviderStructGenerator.struct_dt_i(collctItemName, "sdt").Split('.').Last();

						var parmVarMetadataKey = int.Parse(lp[1]);

						SDT sdtForProp;
						// PrologStructToSDT runs only when the key reaches the threshold, because
						// && stops at the first false operand.
						if (parmVarMetadataKey >= FIRST_SDT_PARM_GENERATION && DataproviderStructGenerator.PrologStructToSDT(Interop.GetModel(m_Group.ModelId), uri, dummyKBObjectQualifier, typeName, out sdtForProp))
						{
							SDTLevel sdtRoot = sdtForProp.SDTStructure.Root;
							if (sdtRoot != null && sdtRoot.Items?.Count == 0 && restParm.Inout == ParameterAccess.PARM_OUT)
							{
								// Bug 41282 - To get SDT Output parameters works with Inout equal to Output
								break;
							}

							// Queued here and emitted as separate entries by SaveRestEntry.
							m_SDTTree = m_SDTTree ?? new List<SDT>();
							m_SDTTree.Add(sdtForProp);
						}

						restParm.IsCollection = isCollection;
						// Only code 0 sets this flag; code 26 leaves it false.
						restParm.IsBCSDT = bcApiCode == BCAPI_BC;
					}

					// A parameter belongs to the open method if there is one, otherwise to the
					// current entry.
					if (m_Method != null)
					{
						m_Method.Parameters = m_Method.Parameters ?? new List<RestParm>();
						m_Method.Parameters.Add(restParm);
					}
					else
					{
						m_Entry.Parameters = m_Entry.Parameters ?? new List<RestParm>();
						m_Entry.Parameters.Add(restParm);
					}

					break;
				}
				case EmitCommand.OpenEntryPointMethod:
				{
					m_Method = new RestMethod();

					var objName = PrologFact.PrologStringToString(termStr);
					// Splits the name the same way as RestEntry, and the last segment fills Name,
					// CamelName, Id and Description.
					var dp = objName.LastIndexOf('.');
					var objName1 = dp >= 0 ? objName.Substring(dp + 1) : objName;
					m_Method.Name = objName1;
					m_Method.CamelName = objName1;
					m_Method.Id = objName1;
					m_Method.Description = objName1;

					m_Method.ymlPath = true;

					break; // open a rest request method node
				}
				case EmitCommand.SaveEntryPointMethod:
				{
					// Adds the method opened by OpenEntryPointMethod to the current entry.
					m_Entry.EntryPointMethods = m_Entry.EntryPointMethods ?? new List<RestMethod>();
					m_Entry.EntryPointMethods.Add(m_Method);
					m_Method = null;
					break;
				}
				default:
					return false;
			}
			return true;
		}


		private static string NormalizeUriPath(string uri)
		{
			// Turns a backslash-separated path into dotted form for module lookup.
			return uri.Replace('\\', '.');
		}

	}
}
