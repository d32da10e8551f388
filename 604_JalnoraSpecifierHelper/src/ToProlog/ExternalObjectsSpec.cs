/*
 * Emits Prolog facts describing an external object: its name, filtered properties, an abstract
 * flag for interfaces, then each external property, each method and event, and each method
 * parameter, every item numbered by position within its owner. A single list of name fragments
 * decides which properties are dropped, derived from the current generator and, for SD objects,
 * from the model's SD generators. AssertExternalObjectItem writes the shared name, type,
 * collection and property facts for properties, methods, events and parameters alike, using a
 * format string that already carries the owner and position.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Events;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Specifier.Helper.Resources;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Specifier.Helper.Requests;
using Jalnora.Udm.Framework;
using Jalnora.Common.IPC;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Elderen.Common.Services;
using System.ComponentModel;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common.Parts.ExternalObject;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common;
using Jalnora.Common.Helpers;

namespace Jalnora.Specifier.Helper.ToProlog
{
	public class ExternalObjectsSpec
	{
		/// <summary>
		/// fmtMethodInfo is a format with a slot for the predicate name and one for the value; each
		/// fact fills both, so the caller's format decides which item the facts belong to.
		/// </summary>
		private static void AssertExternalObjectItem(KBModel model, string fmtMethodInfo, IExternalObjectItem externalItem, PropertiesSpec.Filter propertiesFilter, string name, ICollection<EntityKey> defined)
		{
			#region "method_i"
			Global.Prolog.Assert(String.Format(fmtMethodInfo, AssertLines.method_name, PrologFormat.ToProlog(name)));
			#endregion

			#region "methodP_i"
			Global.Prolog.Assert(String.Format(fmtMethodInfo, AssertLines.methodParm_name, PrologFormat.ToProlog(externalItem.Name)));
			#endregion

			#region "methodP_exttype"
			Global.Prolog.Assert(String.Format(fmtMethodInfo, AssertLines.methodParm_exttype_name, PrologFormat.ToProlog(externalItem.ExternalType)));
			#endregion            

			// Type info
			StructureSpec.AssertTypeProperty(model, fmtMethodInfo, defined, externalItem, externalItem.InternalType);
			// The collection fact is only written for collections; non-collection items get no
			// counterpart fact.
			if (externalItem.IsCollection)
			{
				#region "methodP_collection"
				Global.Prolog.Assert(String.Format(fmtMethodInfo, AssertLines.methodParm_collection_name, PrologFormat.ToProlog(AssertLines.True)));
				#endregion
			}

			// Properties
			PropertiesSpec.AssertProperties(externalItem, null, propertiesFilter, fmtMethodInfo, false, true);
		}
        
		internal static void AssertExternalObject(KBModel model, ICollection<EntityKey> defined, KBObject externalObject)
		{
			if (externalObject!=null)
			{
				// Starts with every featured fragment; the switch removes the one paired with the
				// current generator so that generator's properties survive the filter, while an
				// unlisted generator clears the list and nothing is dropped by name.
				List<string> featured = new List<string>(
						ModuleComponentsList.EXO_FEATURED);
				List<string> imported_from_sdk = new List<string>();

				switch (Global.CurrentGenerator)
				{
					case 11:
					case 12:
						featured.Remove(AssertLines.Java_EXO_FEATURED);
						break;
					case 15:
					case 18:
						featured.Remove(AssertLines.CSharp_EXO_FEATURED);
						break;
					case 41:
						featured.Remove(AssertLines.Phyton_EXO_FEATURED);
						break;
					case 22:
						featured.Remove(AssertLines.JavaScript_EXO_FEATURED);
						break;
					case 27:
					case 31:
						featured.Remove(AssertLines.SwiftIOS_EXO_FEATURED);
						break;
					case 28:
						featured.Remove(AssertLines.SwiftTvOS_EXO_FEATURED);
						break;
					default:
						featured.Clear();
						break;
				}
				// For SD objects, Swift fragments still in the list for one of the model's SD
				// generators move to imported_from_sdk: they stop being dropped outright and, for
				// items only, are dropped just when empty. A fragment already removed by the
				// generator switch is not moved, since Remove returns false.
				if (Global.CurrentObjectKey!=null && KBObjectHelper.IsSDObject(Global.CurrentObjectKey))
				{
					foreach(int sdgen in ModelInfo.i_sdgens(model.Id)){
						switch (sdgen)
						{
							case 27:
							case 31:
								if (featured.Remove(AssertLines.SwiftIOS_EXO_FEATURED))
								{
									imported_from_sdk.Add(AssertLines.SwiftIOS_EXO_FEATURED);
								}
								break;
							case 28:
								if (featured.Remove(AssertLines.SwiftTvOS_EXO_FEATURED))
								{
									imported_from_sdk.Add(AssertLines.SwiftTvOS_EXO_FEATURED);
								}
								break;
						}
					}
				}
				// Both filters keep a property when ExcludeProperty returns false; only the item
				// filter applies the drop-when-empty rule.
				PropertiesSpec.Filter externalObjectFilter = (property) => !ExcludeProperty(property, externalObject, featured, imported_from_sdk, false);
				PropertiesSpec.Filter externalItemFilter = (property) => !ExcludeProperty(property, externalObject, featured, imported_from_sdk, true);

				string index = StructureInfoProvider.GetKeyToProlog(externalObject.Key);
				string fmtStructureInfo = string.Format(Messages.ExternalObjectStructureInfo_Format_ExternalObject, index);

				// External Object 
				#region "i_methodL_structure"
				Global.Prolog.Assert(String.Format(fmtStructureInfo, AssertLines.method_name, PrologFormat.ToProlog(KBObjectHelper.QualifiedNameForProlog(externalObject))));
				#endregion

				// Properties.
				PropertiesSpec.AssertProperties((PropertiesObject)externalObject, null, externalObjectFilter, fmtStructureInfo, false, true);

				// The cast requires the object to be an ExternalObject; its structure part
				// supplies the properties, methods and events.
				EXOStructurePart exoStructure = ((ExternalObject)externalObject).EXOStructure;
				if (externalObject.IsInterface)
				{
					#region "methoD_abstract"
					Global.Prolog.Assert(String.Format(fmtStructureInfo, AssertLines.methodD_method_name, PrologFormat.ToString(AssertLines.True)));
					#endregion
				}

				// External Object properties
				int propertyIndex = 1;
				foreach (ExternalObjectProperty externalProperty in exoStructure.ExternalProperties)
				{
					fmtStructureInfo = string.Format(Messages.ExternalObjectStructureInfo_Format_ExternalObjectProperty, index, propertyIndex++);
					AssertExternalObjectItem(model, fmtStructureInfo, externalProperty, externalItemFilter, Normalize.PropertyName(externalProperty.Name), defined);
				}

				// External Object Methods + External Object Events
				propertyIndex = 1;
				// Events are appended after methods so both share one numbering: with two methods
				// and one event, the event gets position 3.
				List<ExternalObjectMethod> list = new List<ExternalObjectMethod>();
				list.AddRange(exoStructure.ExternalMethods);
				foreach (ExternalObjectEvent item in exoStructure.ExternalEvents)
				{
					list.Add(item);
				}
				foreach (ExternalObjectMethod externalMethod in list)
				{
					// Taken before the increment on the next line, so parameter formats use the
					// same position as their method.
					string methodIndex = StructureInfoProvider.GetKeyToProlog(externalObject.Key, propertyIndex);

					fmtStructureInfo = string.Format(Messages.ExternalObjectStructureInfo_Format_ExternalObjectMethod, index, propertyIndex++);
					AssertExternalObjectItem(model, fmtStructureInfo, externalMethod, externalItemFilter, Normalize.MethodName(externalMethod.Name), defined);

					// This runs before the parameter loop because that loop overwrites
					// fmtStructureInfo with parameter formats.
					if (externalMethod is ExternalObjectEvent)
					{
						#region "methoD_abstract"
						Global.Prolog.Assert(String.Format(fmtStructureInfo, AssertLines.methodD_event_method_name, PrologFormat.ToString(AssertLines.True)));
						#endregion
					}

					// Parameter positions restart at 1 for each method.
					int parameterIndex = 1;
					foreach (ExternalObjectParameter externalParameter in externalMethod.Parameters)
					{
						#region "methodP_defaultvalue"
						fmtStructureInfo = string.Format(Messages.ExternalObjectStructureInfo_Format_ExternalObjectMethodParameter, methodIndex, parameterIndex++);
						AssertExternalObjectItem(model, fmtStructureInfo, externalParameter, externalItemFilter, Normalize.ParameterName(externalParameter.Name), defined);
						#endregion
					}
				}
			}
		}

		/// <summary>
		/// Matches each fragment case-insensitively as a prefix or suffix of the property name:
		/// with "Abc" in the list, "AbcName" and "NameAbc" are dropped but "NaAbcme" is not.
		/// Fragments in isExceptedWhenEmpty only drop a property when excludeProperty is set and
		/// the value read from owningObject is null, empty or not a string.
		/// </summary>
		private static bool ExcludeProperty(PropertyDescriptor property, object owningObject, List<string> exceptions, List<String> isExceptedWhenEmpty, bool excludeProperty)
		{
			//Culture neutral
			string propertyName = property.Name;
			foreach(string exception in exceptions)
			{
				if (propertyName.EndsWith(exception,StringComparison.OrdinalIgnoreCase) || propertyName.StartsWith(exception,StringComparison.OrdinalIgnoreCase))
				{
					return true;
				}
			}
			if (excludeProperty)
			{
				foreach(string exception in isExceptedWhenEmpty)
				{
					if (propertyName.EndsWith(exception, StringComparison.OrdinalIgnoreCase) || propertyName.StartsWith(exception, StringComparison.OrdinalIgnoreCase))
					{
						String value = property.GetValue(owningObject) as string;
						if (String.IsNullOrEmpty(value))
						{
							return true;
						}
					}
				}
			}

			// By default is not a plattform property.
			return false;
		}
	}
}
