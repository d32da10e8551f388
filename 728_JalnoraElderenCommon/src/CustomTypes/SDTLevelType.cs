/*
 * Represents a variable, optionally narrowed to a member path inside it, together with a
 * property-grid converter that lists these choices and converts them both ways. The list starts
 * with NONE, then adds each collection variable, each recursive structured variable, and every
 * collection member reachable in a variable's structure. Values are stored as "id" or "id,member"
 * and displayed as "&name" or "&name.member"; ConvertFrom reads both forms. For SpecString, the
 * display text is parsed to Prolog with the SpecItems parser.
 */
#region Imports

using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.ComponentModel;
using System.Linq;

using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Properties;
using Jalnora.Common.Controls;

using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Helpers.Structure;

#endregion

namespace Jalnora.Elderen.Common.CustomTypes
{
	/// <summary>
	/// Provides a Variable and Member bundle
	/// </summary>
	[TypeConverter(typeof(SDTLevelConverter))]
	public class SDTLevelType
	{
		/// <summary>
		/// Sentinel with no variable; ConvertTo and ConvertFrom compare against this instance by
		/// reference.
		/// </summary>
		public static SDTLevelType NONE = new SDTLevelType(null, null);

		private readonly Variable m_Variable;
		private readonly string m_Member;
		public const char SEPARATOR = ',';

		public SDTLevelType(Variable var, string member)
		{
			m_Variable = var;
			m_Member = member;
		}

		public Variable Variable 
		{
			get { return m_Variable; }
		}

		public string Member 
		{
			get { return m_Member;}
		}

		/// <summary>
		/// For example, variable id 7 with member "Lines" gives "7,Lines", without a member gives
		/// "7", and NONE gives an empty string.
		/// </summary>
		public string ObjectData
		{
			get 
			{
				if (m_Variable == null)
					return string.Empty;
				return m_Member == null ? m_Variable.Id.ToString() : (m_Variable.Id.ToString() + ',' + m_Member);
			}
		}

		/// <summary>
		/// For example, variable Cust with member "Lines" displays as "&amp;Cust.Lines";
		/// ConvertFrom parses this text back.
		/// </summary>
		public override string ToString()
		{
			return m_Variable == null ? "(none)" :
				"&" + m_Variable.Name + (m_Member == null ? "" : "." + m_Member);
		}
	}

	public class SDTLevelConverter : TypeConverter
	{
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; }
		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) { return true; }

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			ArrayList levels = new ArrayList();

			levels.Add(SDTLevelType.NONE);

			VariablesPart parts = ContextWebProp.GetVariables(context);
			if (parts != null && parts.Variables != null)
			{
				foreach (Variable var in parts.Variables)
				{
					if (var.IsCollection)
					{
						levels.Add(new SDTLevelType(var, null));
					}

					bool isRecursive;
					IStructureItem rootItem = StructureHelper.GetAssociatedLevelForItem(var, out isRecursive);
					if (rootItem != null)
					{
						// A structured variable that is not a collection is offered as a whole
						// only when its structure is recursive.
						if (!var.IsCollection && isRecursive)
						{
							//Agrega el SDT como opción
							levels.Add(new SDTLevelType(var, null));
						}

						// The stack holds the path from the root to the current item. It builds
						// the full member name and blocks recursion into an item already on the
						// path.
						Stack<IStructureItem> itemPath = new Stack<IStructureItem>();
						itemPath.Push(rootItem);
						AddCollectionMembers(levels, var, itemPath, rootItem);
					}
				}
			}

			return new StandardValuesCollection(levels);
		}

		/// <summary>
		/// Depth-first walk. Each collection item adds an entry named by its full path, and the
		/// walk continues beneath every item, collection or not; Push and Pop keep the stack equal
		/// to the current path.
		/// </summary>
		private static void AddCollectionMembers(ArrayList levels, Variable var, Stack<IStructureItem> itemPath, IStructureItem currLevel)
		{
			IEnumerable<IStructureItem> sonItems = StructureHelper.Items(currLevel);
			if (sonItems == null)
				return;

			foreach (IStructureItem item in sonItems)
			{
				if (ContainsItem(itemPath, item))
					continue;

				itemPath.Push(item);

				if (StructureHelper.IsCollection(item))
				{
					levels.Add(new SDTLevelType(var, StructureHelper.GetFullMemberName(itemPath)));
				}

				AddCollectionMembers(levels, var, itemPath, item);
				itemPath.Pop();
			}
		}

		/// <summary>
		/// Items are matched by Content rather than by reference, so a structure that contains
		/// itself again is detected and skipped.
		/// </summary>
		private static bool ContainsItem(IEnumerable<IStructureItem> itemPath, IStructureItem item)
		{
			return Enumerable.Any(itemPath, itemFromPath => itemFromPath.Content.Equals(item.Content));
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return (sourceType == typeof(string) || sourceType ==  typeof(StringStorage));
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return(destinationType == typeof(string) 
				|| destinationType ==  typeof(StringStorage)
				|| destinationType == typeof(SpecString));
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (value == null)
				return null;

			if (destinationType == typeof(string))
			{
				return value.ToString();
			}
			if (destinationType == typeof(StringStorage))
			{
				return new StringStorage(((SDTLevelType)value).ObjectData);
			}
			if (destinationType == typeof(SpecString))
			{
				// NONE becomes null instead of a parsed spec.
				if (value == SDTLevelType.NONE)
				    return null;

				ParserInfo info = new ParserInfo(ContextWebProp.GetKBObject(context), SDTItemType.Parser);
				IParserEngine engine = CalroRaServices.Language.CreateEngine();
				// The display form "&var.member" is parsed, not the stored id form.
				string parsedSource = engine.ConvertSourceToProlog(info, value.ToString(), true);

	           return new SpecString(string.Format("t({0},{1})", parsedSource, 29));
			}
			
			return base.ConvertTo(context, culture, value, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value == null)
				return null;

			//Data has the var id + "," + the member separated by ','
			string[] datas = null;
			Variable var = null;
			if (value is StringStorage)
			{
				// Splits into at most two parts, so everything after the first comma is kept whole
				// as the member.
				datas = ((StringStorage)value).Data.Split(new char[]{','}, 2);
				int varId;
				// An empty or non-numeric id leaves var null, and the result is NONE.
				if (datas[0].Length > 0 && int.TryParse(datas[0], out varId))
				{
					var = ContextWebProp.GetVariables(context).GetVariable(varId);
				}
			}
			else if (value is string)
			{
				//"&var.member"
				datas = ((string)value).Split(new char[]{'.'}, 2);
				// "(none)" means no variable. Otherwise the leading character is dropped and the
				// rest is looked up as the variable name.
				if (! datas[0].Equals(SDTLevelType.NONE.ToString()))
				{
					var = ContextWebProp.GetVariables(context).GetVariable(datas[0].Substring(1));
				}
			}

			if (var != null)
			{
				// Without a member part, the whole variable is selected.
				return datas.Length > 1 ? new SDTLevelType(var, datas[1]) : new SDTLevelType(var, null);
			}

			return SDTLevelType.NONE;
		}
	}
}
