/*
 * Supplies the code-completion choices for the rules editor. The constructor picks the list of
 * choice types from the object class. When a bare identifier is completed (no dot index and no
 * leading "&"), AddChoices moves Variable and Attribute to the front of that list. It then sets up
 * a shared dictionary of control names, but only for the duration of its base call. While that
 * dictionary exists, GetChoices answers Variable with the document's controls and drops Attribute
 * choices whose names match a control. This works only if the base class asks for types in array
 * order, so Variable fills the dictionary before Attribute reads it.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.TextEditor.RulesLanguage
{
	internal class RulesChoiceManager : BaseChoiceManager
	{
		/// <summary>
		/// Lower-cased control name to control; non-null only while the reordered base.AddChoices
		/// call runs, and null at every other time.
		/// </summary>
		private Dictionary<string,IGxControl> m_ControlAttributeCollisions;

		public RulesChoiceManager(ILanguageManager languageManager, Guid objClass, Guid partGuid) :
			base(languageManager, GetChoiceInfo(objClass))
		{		
		}

		/// <summary>
		/// Work With Devices, SD panel and dashboard objects get the SD list; every other class
		/// gets the non-SD list.
		/// </summary>
		private static ChoiceInfo.ChoiceType[] GetChoiceInfo(Guid objClass)
		{
			if (objClass == ObjClass.WorkWithDevices || objClass == ObjClass.SDPanel || objClass == ObjClass.Dashboard)
				return SDChoiceInfo;
			return NonSDChoiceInfo;
		}

		/// <summary>
		/// A fresh array is built on each access, so a caller can change its copy without affecting
		/// other callers; this list adds the SD property and result types and leaves out
		/// Physical_Name, Event, GridProperties and Attribute_Value_Reference.
		/// </summary>
		public static ChoiceInfo.ChoiceType[] SDChoiceInfo
		{
			get
			{
				return new ChoiceInfo.ChoiceType[]  { 
						ChoiceInfo.ChoiceType.Attribute,
						ChoiceInfo.ChoiceType.Table,
						ChoiceInfo.ChoiceType.For_Column,
						ChoiceInfo.ChoiceType.Function,
						ChoiceInfo.ChoiceType.Startup_Exit_Point,
						ChoiceInfo.ChoiceType.Constant,
						ChoiceInfo.ChoiceType.Exit_In_WhenDuplicateCallableObject,
						ChoiceInfo.ChoiceType.Call_PgmName,
						ChoiceInfo.ChoiceType.Call_WebPanel,
						ChoiceInfo.ChoiceType.DataProvider,
						ChoiceInfo.ChoiceType.Change_LogicalName,
						ChoiceInfo.ChoiceType.Variable,
						ChoiceInfo.ChoiceType.DataProviderFields,
						ChoiceInfo.ChoiceType.DataProviderStandaloneFields,
						ChoiceInfo.ChoiceType.XNVProperties,
						ChoiceInfo.ChoiceType.SDPanelProperties,
						ChoiceInfo.ChoiceType.SDTransactionProperties,
						ChoiceInfo.ChoiceType.SDTransactionResult,
						ChoiceInfo.ChoiceType.Theme,
						ChoiceInfo.ChoiceType.Transaction,
						ChoiceInfo.ChoiceType.Reference
					};
			}
		}

		public static ChoiceInfo.ChoiceType[] NonSDChoiceInfo
		{
			get
			{
				return new ChoiceInfo.ChoiceType[]  { 
						ChoiceInfo.ChoiceType.Attribute,
						ChoiceInfo.ChoiceType.Table,
						ChoiceInfo.ChoiceType.For_Column,
						ChoiceInfo.ChoiceType.Function,
						ChoiceInfo.ChoiceType.Startup_Exit_Point,
						ChoiceInfo.ChoiceType.Constant,
						ChoiceInfo.ChoiceType.Exit_In_WhenDuplicateCallableObject,
						ChoiceInfo.ChoiceType.Call_PgmName,
						ChoiceInfo.ChoiceType.Call_WebPanel,
						ChoiceInfo.ChoiceType.Physical_Name,
						ChoiceInfo.ChoiceType.Event,
						ChoiceInfo.ChoiceType.DataProvider,
						ChoiceInfo.ChoiceType.GridProperties,
						ChoiceInfo.ChoiceType.Change_LogicalName,
						ChoiceInfo.ChoiceType.Variable,
						ChoiceInfo.ChoiceType.DataProviderFields,
						ChoiceInfo.ChoiceType.DataProviderStandaloneFields,
                        ChoiceInfo.ChoiceType.XNVProperties,
						ChoiceInfo.ChoiceType.Theme,
						ChoiceInfo.ChoiceType.Transaction,
						ChoiceInfo.ChoiceType.Reference,
                        ChoiceInfo.ChoiceType.Attribute_Value_Reference
					};
			}
		}

        /// <summary>
        /// The reordering applies only when both Attribute and Variable are present; because
        /// &amp;&amp; short-circuits, Variable is not even removed if Attribute is missing, and on
        /// any failure the untouched original types array is used; e.g. [Attribute, Table,
        /// Variable] becomes [Variable, Attribute, Table].
        /// </summary>
        public override void AddChoices(ICodeDocument document, string context, ChoiceInfo.ChoiceType[] types, List<ChoiceInfo> choices, int lstIdxOfPto)
		{
			if (lstIdxOfPto == -1 && !context.StartsWith("&"))					
			{
				List<ChoiceInfo.ChoiceType> infoTypes = new List<ChoiceInfo.ChoiceType>(types);

				if (infoTypes.Remove(ChoiceInfo.ChoiceType.Attribute) && infoTypes.Remove(ChoiceInfo.ChoiceType.Variable))
				{
					// Inserting Attribute first and then Variable at index 0 leaves Variable ahead
					// of Attribute, so controls are gathered before attributes are filtered.
					infoTypes.Insert(0, ChoiceInfo.ChoiceType.Attribute);
					infoTypes.Insert(0, ChoiceInfo.ChoiceType.Variable);

					// Created before the base call so that every GetChoices call made during it
					// sees a non-null dictionary and takes the collision path.
					m_ControlAttributeCollisions = new Dictionary<string, IGxControl>();

					base.AddChoices(document, context, infoTypes.ToArray(), choices, lstIdxOfPto);

					// Cleared afterwards so that later, unrelated GetChoices calls pass straight
					// through to the base behaviour.
					m_ControlAttributeCollisions = null;
					return;
				}
			}
			// Also cleared on this path, so no leftover dictionary changes the plain base call.
			m_ControlAttributeCollisions = null;
			base.AddChoices(document, context, types, choices, lstIdxOfPto);
		}

		/// <summary>
		/// Reaches the base implementation directly, skipping this class's override, so the
		/// iterator below can fetch the unfiltered choices.
		/// </summary>
		private IEnumerable<ChoiceInfo> GetBaseChoices(ICodeDocument document, string context, ChoiceInfo.ChoiceType type, int lstIdxOfPto)
		{
			return base.GetChoices(document, context, type, lstIdxOfPto);
		}

		/// <summary>
		/// This is a lazy iterator, so the dictionary is read on the first MoveNext, not when the
		/// method is called; the caller must enumerate while AddChoices still holds the dictionary.
		/// </summary>
		public override IEnumerable<ChoiceInfo> GetChoices(ICodeDocument document, string context, ChoiceInfo.ChoiceType type, int lstIdxOfPto)
		{
			if (m_ControlAttributeCollisions != null)
			{
				switch (type)
				{
					// Matching ignores case, e.g. an attribute "CustomerName" is dropped when a
					// control named "customername" was collected; if no controls were collected,
					// every base attribute is returned.
					case ChoiceInfo.ChoiceType.Attribute:
						if (m_ControlAttributeCollisions != null && m_ControlAttributeCollisions.Count > 0)
						{
							foreach (ChoiceInfo choice in GetBaseChoices(document, context, type, lstIdxOfPto))
							{
								if (!m_ControlAttributeCollisions.ContainsKey(choice.Name.ToLowerInvariant()))
									yield return choice;
							}							
							yield break;
						}
						foreach (ChoiceInfo choice in GetBaseChoices(document, context, type, lstIdxOfPto))
						{
							yield return choice;
						}
						yield break;

					// Here the Variable slot is filled from the document's controls rather than
					// from base variables; a repeated control name keeps the last control, and if
					// there are no named controls nothing is yielded.
					case ChoiceInfo.ChoiceType.Variable:
						if (m_ControlAttributeCollisions != null)
						{
							foreach (IGxControl ctrl in ChoiceInfoHelper.GetControls(document))
							{
								if (ctrl != null && !string.IsNullOrEmpty(ctrl.Name))
								{
									m_ControlAttributeCollisions[ctrl.Name.ToLowerInvariant()] = ctrl;
								}
							}
							if (m_ControlAttributeCollisions.Count > 0)
							{
								foreach (ChoiceInfo choice in ChoiceInfoHelper.GetChoices(m_ControlAttributeCollisions.Values, type, context))
								{
									yield return choice;
								}								
							}
							yield break;
						}
						foreach (ChoiceInfo choice in GetBaseChoices(document, context, type, lstIdxOfPto))
						{
							yield return choice;
						}
						yield break;

					default:
						foreach (ChoiceInfo choice in GetBaseChoices(document, context, type, lstIdxOfPto))
						{
							yield return choice;
						}
						yield break;					
				}
			}
			// Normal path with no collision tracking: the base choices are returned unchanged.
			foreach (ChoiceInfo choice in GetBaseChoices(document, context, type, lstIdxOfPto))
			{
				yield return choice;
			}
		}
	}
}
