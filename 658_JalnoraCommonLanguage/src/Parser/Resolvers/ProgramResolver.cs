/*
 * Decides whether a parsed word names a program, a panel, an external object or a module, and
 * builds the typed class definitions those names resolve to. IsProgramExpression tries program
 * names first, then linkable objects, and then falls back to GetClassDefinition.
 * GetClassDefinition matches a function name against the members of the program class that the
 * model-based GetProgramDefinition returns. The other GetProgramDefinition overload picks a
 * definition by object kind and, for transactions, pairs the resolver result with the structure's
 * root level. IsValidProgram and TryValidateProgram set parser flags and context keys around
 * validation and take them away afterwards. The GetAccessible helpers narrow name matches to
 * objects the current module may access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Data;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Elderen.Common.Parser.PEMDefinitions;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Language.Parser.Helpers;
using Jalnora.Common.Language.Parser.Validators;

namespace Jalnora.Common.Language.Parser.Resolvers
{
	public class ProgramResolver
	{
		/// <summary>
		/// Returns the program class definition only when obj is an attribute-name word whose
		/// parent PEM wraps a function, and that function's name is a member of the program class;
		/// otherwise it returns null.
		/// </summary>
		public static ITypedObjectInfo GetClassDefinition(IParserData valdata, IParserObjectBase obj, out bool missingObj)
		{
			ITypedObjectInfo rstdef = null;

			missingObj = false;
			// Rules and assignments are ruled out first, so they are skipped even if they also
			// implement IParserAttributeName.
			if (!(obj is IParserRule) && !(obj is IParserAssignment) && obj is IParserAttributeName)
			{
				if (obj.Parent is IParserObjectPEM)
				{
					bool objDesign = false;
					IParserObjectPEM objPEM = obj.Parent as IParserObjectPEM;
					if (objPEM.PEMExpression is IParserFunction)
					{
						objDesign = IsProgramName(valdata, (obj as IParserAttributeName).Text);
						// The lookup runs when the word is a callable program, during import, or
						// when the parser is not limited to standard members.
						if (objDesign || valdata.IsImporting || !valdata.OnlyStandards)
						{
							//Recupero una PGMdefinition
							ITypedObjectInfo procdef = ProgramResolver.GetProgramDefinition(valdata.Info.Model, false);
							if (procdef != null)
							{
								if (procdef.HasInfo(PEMType.Method, PEMModifier.None))
								{
									string name = (objPEM.PEMExpression as IParserFunction).Name.ToString();
									// A trailing '(' is removed, so "Call(" becomes "Call" before
									// the member lookup.
									if (name[name.Length-1] == '(')
										name = name.Substring(0, name.Length-1 );
									if (Jalnora.Elderen.Common.Types.DataTypeProvider.GetProvider(valdata.Info.Model).FindFirstMember(procdef, name) != null)
										rstdef = procdef;
								}
							}
						}
					}
					// For example, if the program class has the member and the parser is
					// importing, missingObj is true only when the word is not itself a program
					// name.
					missingObj = !objDesign && rstdef != null && valdata.IsImporting;
				}
			}
			return rstdef;
		}

		/// <summary>
		/// pgmType stays Procedure on every path except a linkable match, where it becomes SDPanel.
		/// </summary>
		public static bool IsProgramExpression(IParserData valdata, IParserWord obj, ExpressionType expectedType, out bool missingObj, out ExpressionType pgmType)
		{
			pgmType = ExpressionType.Procedure;
			missingObj = false;
			if (obj != null)
			{
				// disable program expression for EXO and EXOFIELD clases
				if (expectedType == ExpressionType.ExternalObject || expectedType == ExpressionType.ExternalObjectCall)
					return false;

				// expectedType is a flag set, so any Procedure or SDPanel bit qualifies; a
				// transaction level qualifies only when the word is nested two PEM levels deep.
				if (((long)expectedType & (long)(ExpressionType.Procedure | ExpressionType.SDPanel)) != 0 ||
					(expectedType == ExpressionType.TransactionLevel && (obj.Parent is IParserObjectPEM && obj.Parent.Parent is IParserObjectPEM)))
				{
					if (IsProgramName(valdata, obj.Text))
					return true;
				}
				//Para poder traer los SD (en skeletons)
				if (valdata != null && ((long)expectedType & (long)(ExpressionType.SDPanel)) != 0  || (expectedType == ExpressionType.TransactionLevel && obj.Parent is IParserObjectPEM))
				{
					// This linkable lookup lets panels resolve by name even when the callable
					// check above found nothing.
					ResolveResult res = valdata.GetLinkableObjectByName(obj.Text);
					if (res.IsMatch)
					{
						pgmType = ExpressionType.SDPanel;
						return true;
					}
				}
				//Para poder traer los ExOs en los Combobox
				IEnumerable<KBObject> objs = valdata.GetObjectByName(ObjClass.ExternalObject, obj.Text);
				// The class-definition fallback runs only when no external object has this name;
				// when one does, the method returns false.
				if (objs == null || !objs.Any())
					if (GetClassDefinition(valdata, obj, out missingObj) != null)
						return true;
			}
			return false;
		}

		/// <summary>
		/// Only the ExternalObject bit of expectedType and an existing external object with that
		/// name decide the result. missingObj is always false.
		/// </summary>
		public static bool IsExternalObjectExpression(IParserData valdata, IParserWord obj, ExpressionType expectedType, out bool missingObj)
		{
			missingObj = false;
			return (obj != null &&
				    ((long)expectedType & (long)ExpressionType.ExternalObject) != 0 && IsEXOName(valdata, obj.Text));
		}

		public static bool IsEXOName(IParserData valdata, string name)
		{
			// Any external object with the name is enough, and the first match is taken.
			return (valdata != null && valdata.GetObjectByName(ObjClass.ExternalObject, name).FirstOrDefault() != null);
		}

		public static bool IsProgramName(IParserData valdata, string name)
		{
			ResolveResult objs = null;

			if (valdata != null)
			{
				// One or more callable matches, ambiguous ones included, make the name a program.
				objs = valdata.GetCallableObjectByName(name);
			}

			return (objs != null && objs.Matches.Count > 0);
		}

		public static bool IsModuleName(IParserData valdata, string name)
		{
			if (valdata != null)
			{
				// Returns on the first module found, so an empty result or a null valdata gives
				// false.
				foreach (KBObject module in valdata.GetObjectByName(KBObjectClasses.Module, name))
				{
					return true;
				}
			}
			return false;
		}
		//Overload para poder integrar tipos "contenedores"
		//Tipos contenedor simple: Orderedby s(123)
		public static ITypedObjectInfo GetProgramDefinition(IParserData valdata, KBObject obj)
		{
			// With no object, the model comes from the parser info.
			KBModel model = obj == null ? valdata.Info.Model : obj.Model;

			// Kinds are checked in this order: queries, query dashboards, panels and dashboards,
			// external objects and SDTs. Anything else, including a null obj, goes to the
			// provider's language resolvers.
			if (obj != null && obj.Type == Jalnora.Elderen.Common.ObjClass.Query && obj is ITypedObjectInfo)
				return (ITypedObjectInfo)obj;

			if (obj != null && obj.Type == Jalnora.Elderen.Common.ObjClass.QueryDashboard)
			{
				foreach (TypedObjectResolver or in Jalnora.Elderen.Common.Types.DataTypeProvider.GetTypedObjectResolvers(valdata.Info.Type))
				{
					ITypedObjectInfo info = or.Get(valdata.Info, obj);
					if (info != null)
						return info;
				}
			}

			bool differInMetadata = false;
			if (obj != null && (obj.Type == Jalnora.Elderen.Common.ObjClass.SDPanel || obj.Type == Jalnora.Elderen.Common.ObjClass.Dashboard))
			{
				// Because || short-circuits, differInMetadata is true only when the type is not
				// callable but is linkable. If it is neither, the method returns null.
				if (valdata.IsValidCallableType(obj.Type) ||  (differInMetadata = valdata.IsValidLinkableType(obj.Type)))
					return new Jalnora.Common.Language.Datatypes.SDObjectClassDefinition(Jalnora.Common.Language.Datatypes.DatatypesManager.GetManager(valdata.Info.Model), obj, valdata, differInMetadata);
				else
					return null;
			}
			if (obj != null && (obj.Type == Jalnora.Elderen.Common.ObjClass.ExternalObject || obj.Type == Jalnora.Elderen.Common.ObjClass.SDT))
				return new Jalnora.Common.Language.Datatypes.ModulableObjectClassDefinition(Jalnora.Common.Language.Datatypes.DatatypesManager.GetManager(valdata.Info.Model), obj, valdata);

			ITypedObjectInfo rstdef = null;
			DataTypeProvider provider = Jalnora.Elderen.Common.Types.DataTypeProvider.GetProvider(model);
			// The first resolver that returns a non-null result wins; rstdef stays null if none
			// does.
			foreach (TypedObjectResolver or in provider.LanguageManager.GetTypedObjectResolvers(valdata.Info.Type))
			{
				ITypedObjectInfo info = or.Get(valdata.Info, obj);
				if (info != null)
				{
					rstdef = info;
					break;
				}
			}
			// For a transaction, the resolver result is added as is, even when it is null, next to
			// a level definition for the structure root.
			if (obj is Transaction)
			{
				CompositeClassDefinitions res = new CompositeClassDefinitions();
				res.Add(rstdef);
				res.Add(new Jalnora.Common.Language.Datatypes.TransactionLevelClassDefinition(Jalnora.Common.Language.Datatypes.DatatypesManager.GetManager(valdata.Info.Model), (obj as Transaction).Structure.Root));
				rstdef = res;
			}
			return rstdef;
		}

		//Consigue la clase PGM, cualquiera sea el lenguaje
		public static ITypedObjectInfo GetProgramDefinition(KBModel model, bool onlyMetadata = false)
		{
			// With onlyMetadata, the class is fetched by a fixed Guid; otherwise it is fetched by
			// numeric id. Both lookups go through the model's data type provider.
			if (onlyMetadata)
				return Jalnora.Elderen.Common.Types.DataTypeProvider.GetProvider(model).LanguageManager.GetClass(model, new Guid("26410FE8-1E9C-43DD-9A26-21E0CB5963A1"));
			else
				return Jalnora.Elderen.Common.Types.DataTypeProvider.GetProvider(model).LanguageManager.GetClassById(model, 250);
		}

		internal static bool IsValidProgram(IParserData validationdata, IParserObjectBase item, IParserWordWithBlanks itemName)
		{
			IParserObjectBase itemTmp = null;
			bool isValid = false;
            // The flags are saved here and written back at the end, so callers see the flags
            // unchanged after validation.
            var oldFlags = validationdata.Flags;

            //avoid process object dependencies to comecialization programs
            validationdata.Flags |= ParserDataFlags.AvoidProcessDependencies;
            validationdata.Context.Add("Context_Validation_Supports_Missing_Object", false);
			
			// The item qualifies either as a function call outside any PEM or as a PEM whose base
			// provides a module. The resolved name pgmName is discarded.
			if ((((item is IParserFunction && (item.Parent == null || !(item.Parent is IParserObjectPEM))) 
				|| (item is IPEMInfo && (item as IPEMInfo).Base is IModuleProvider && ((item as IPEMInfo).Base as IModuleProvider).HasModule)) 
				&& ProgramResolver.TryValidateProgram(validationdata, item, itemName, ref itemTmp, out var pgmName)))
			{
				isValid = true;
			}

			// TryValidateProgram catches and logs its own exceptions, so this restore step is also
			// reached when it fails.
			validationdata.Context.Remove("Context_Validation_Supports_Missing_Object");
			validationdata.Flags = oldFlags;
			return isValid;
		}

		/// <summary>
		/// Rebuilds itemName as a BLAttributeName, validates it as a Procedure with the item's
		/// module path in context, and reports the resolved object's name. newName receives the
		/// rebuilt word, and a logged exception leaves the result false.
		/// </summary>
		internal static bool TryValidateProgram(IParserData validationdata, IParserObjectBase item, 
			IParserWordWithBlanks itemName, ref IParserObjectBase newName, out string newNameStr)
		{
			bool res = false;
			newNameStr = null;

			try
			{
				string modulePath;
				// Without a module path or a name word, nothing is built, so the result stays
				// false and newNameStr stays null.
				if (ModuleHelper.GetModulePath(item, out modulePath) && itemName != null)
				{
					// A trailing '(' marks a call with parameters, while FunctionValidator.GetName
					// supplies the bare name.
					bool hasParms = itemName.Text[itemName.Text.Length - 1] == '(';

					var att = new AttributeName();
					att.Text = FunctionValidator.GetName(itemName.Text);
					att.Row = itemName.Row;
					att.CharPosition = itemName.CharPosition;

					newNameStr = att.Text;
					var bl = new Jalnora.Common.Language.Parser.Objects.BLAttributeName(att);


					if (hasParms)
					{
						// The '(' is rebuilt as punctuation placed right after the name. For
						// example, a four-character name at position 10 puts it at 14, and it
						// carries the original blanks.
						var p = new Punctuation();
						p.Text = att.Text;
						p.CharPosition = att.CharPosition + att.Text.Length;
						p.Row = att.Row;
						p.Token = 0;

						var bp = new Jalnora.Common.Language.Parser.Objects.BLPunctuation(p);
						bp.Blanks = itemName.Blanks;
						bl.Blanks = bp;
					}
					else
						bl.Blanks = itemName.Blanks;
					// These two context keys are set only for the Validate call below and are
					// removed right after it.
					validationdata.Context.Add("Context_Support_Ambiguos_Object", true);
					validationdata.Context.Add("Context_Object_Module_Path", modulePath);
					res = bl.Validate(validationdata, ExpressionType.Procedure);
					// When validation tags a knowledge base object, its actual name replaces the
					// typed one, and the item's module path is resolved against that object.
					var o = bl.Tag as Jalnora.Architecture.Common.Objects.KBObject;
					if (o != null)
					{
						newNameStr = o.Name;
						ModuleHelper.ResolveModulePath(item, o);
					}
					validationdata.Context.Remove("Context_Support_Ambiguos_Object");
					validationdata.Context.Remove("Context_Object_Module_Path");
					newName = bl;
				}
			}
			catch (Exception e)
			{
				Jalnora.Common.Exceptions.ExceptionManager.LogException(e);
			}
			return res;
		}

		internal static ResolveResult GetAccessibleObjectByTypeName(IParserData validationData, Guid type, string name)
		{
			// The objects are first matched by type and name, then filtered to those the current
			// module can access.
			return GetAccessibleObject(validationData.Info, type, name, validationData.GetObjectByTypeName(type, name));
		}

		internal static ResolveResult GetAccessibleObjectByName(IParserData validationData, string name, bool includeLinkable = false)
		{
			return GetAccessibleObjectByName(validationData, name, ParserGetObject.None, includeLinkable);
		}

		internal static ResolveResult GetAccessibleObjectByName(IParserData validationData, string name, ParserGetObject options, bool includeLinkable = false)
		{
			// Callable matches come first. With includeLinkable, linkable matches are appended to
			// them, or used alone when there were no callable matches.
			ResolveResult rr = GetAccessibleObject(validationData.Info, null, name, validationData.GetCallableObjectByName(name, options));
			if (includeLinkable)
			{
				ResolveResult linkableRR = GetAccessibleObject(validationData.Info, null, name, validationData.GetLinkableObjectByName(name));
				if (linkableRR.IsMatch)
				{
					if (!rr.IsMatch)
						rr = linkableRR;
					else
					{
						foreach (KBObject o in linkableRR.Matches)
							rr.Matches.Add(o);
					}
				}
			}
			return rr;
		}

		/// <summary>
		/// Filtering happens only when there is a match and a current module; otherwise the input
		/// is returned unchanged. For example, with no current module every match is kept, while
		/// filtering can leave a result with no matches.
		/// </summary>
		private static ResolveResult GetAccessibleObject(ParserInfo pi, Guid? type, string name, ResolveResult objs)
		{
			Module mdl = pi != null ? pi.CurrentModule : null;
			if (objs.IsMatch && mdl != null)
			{
				return new ResolveResult(type, name, objs.Matches.Where(x => Module.CanAccess(mdl, x)));
			}
			else
				return objs;
		}
	}
}
