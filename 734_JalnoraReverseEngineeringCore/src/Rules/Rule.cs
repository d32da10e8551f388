/*
 * Abstract base for name rules applied to database attributes, indexes, tables and views. It holds
 * an object-name filter, a table-name filter, an integer scope and a matching mode, and builds an
 * editable property set from them. NewRule creates a subclass from a numeric type.
 * IsOKWithConditions is the shared check that the shown subclasses call at the start of Apply. It
 * tests the table filter first, then the scope against the object's type, then the name, either by
 * plain equality when MatchObjectName is true or by the Matching mode. The constructor sets
 * defaults, calls the subclass's InitializeProperties, and then appends the Matching property.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using Jalnora.ReverseEngineering.Config;
using Jalnora.ReverseEngineering.Config.Properties;
using Jalnora.ReverseEngineering.Core.DB;
using Jalnora.ReverseEngineering.Core.Resources;

namespace Jalnora.ReverseEngineering.Core.Rules
{
	public abstract class Rule : UIBindableObject
	{
		public class MatchingConverter : Jalnora.ReverseEngineering.Config.Properties.CustomStringConverter
		{
			public MatchingConverter()
			{
				this.valuesArray = new string[]
				{
					"Exact matching",
					"Regular expression"
				};
			}
		}

		/// <summary>
		/// Subclasses translate these strings by name: Any means GLOBAL, and Attribute, Index and
		/// Table mean the matching Scopes constants.
		/// </summary>
		public class ScopeConverter : Jalnora.ReverseEngineering.Config.Properties.CustomStringConverter
		{
			public ScopeConverter()
			{
				this.valuesArray = new string[]
				{
					"Any",
					"Attribute",
					"Index",
					"Table"
				};
			}
		}

		public class CaseSensitiveConverter : Jalnora.ReverseEngineering.Config.Properties.CustomStringConverter
		{
			public CaseSensitiveConverter()
			{
				this.valuesArray = new string[]
				{
					"True",
					"False"
				};
			}
		}

		/// <summary>
		/// Type codes that NewRule accepts.
		/// </summary>
		public struct RulesTypes
		{
			public const int RENAME = 1;

			public const int REPLACE = 2;

			public const int CHANGE_TYPE = 3;

			public const int ADD_RELATION = 4;
		}

		public enum ScopeMatching
		{
			EXACT_MATCH = 1,
			REGULAR_EXPRESION
		}

		/// <summary>
		/// Plain int constants rather than an enum, so ruleScope can hold any integer. Values
		/// outside 0 to 3 pass no scope branch in IsOKWithConditions.
		/// </summary>
		public struct Scopes
		{
			public const int ATTRIBUTE = 0;

			public const int INDEX = 1;

			public const int TABLE = 2;

			public const int GLOBAL = 3;
		}

		protected string objName;

		protected string tableName;

		protected int ruleScope;

		protected Rule.ScopeMatching matching;

		/// <summary>
		/// Defaults to true. In ReplaceRule, true selects literal replacement.
		/// </summary>
		private bool caseSensitive = true;

		public string ObjName
		{
			get
			{
				return this.objName;
			}
			set
			{
				this.objName = value;
			}
		}

		public string TableName
		{
			get
			{
				return this.tableName;
			}
			set
			{
				this.tableName = value;
			}
		}

		public int RuleScope
		{
			get
			{
				return this.ruleScope;
			}
			set
			{
				this.ruleScope = value;
			}
		}

		public Rule.ScopeMatching Matching
		{
			get
			{
				return this.matching;
			}
			set
			{
				this.matching = value;
			}
		}

		public bool CaseSensitive
		{
			get
			{
				return this.caseSensitive;
			}
			set
			{
				this.caseSensitive = value;
			}
		}

		/// <summary>
		/// Defaults are no filters, GLOBAL scope and exact matching. InitializeProperties is a
		/// virtual call that runs before the derived constructor body, and it must assign
		/// properties, because the Matching entry is added to that collection next.
		/// </summary>
		public Rule()
		{
			this.objName = "";
			this.tableName = "";
			this.ruleScope = 3;
			this.matching = Rule.ScopeMatching.EXACT_MATCH;
			this.InitializeProperties();
			CustomProperty customProperty = new CustomProperty("Matching", CustomProperties.Matching, CustomProperties.MatchingDescription, CustomProperties.CategoryRuleScope, "", false, true, 0);
			customProperty.Converter = new Rule.MatchingConverter();
			this.properties.Add(customProperty);
		}

		/// <summary>
		/// Any type other than 1 to 4 returns null.
		/// </summary>
		public static Rule NewRule(int ruleType)
		{
			Rule result;
			switch (ruleType)
			{
			case 1:
				result = new RenameRule();
				return result;
			case 2:
				result = new ReplaceRule();
				return result;
			case 3:
				result = new ChangeTypeRule();
				return result;
			case 4:
				result = new AddRelationRule();
				return result;
			}
			result = null;
			return result;
		}

		public abstract bool MatchObjectName();

		public abstract void Apply(object obj, string tblName);

		/// <summary>
		/// Example: table filter "^ORD" as regex, scope ATTRIBUTE, ObjName "ID$", MatchObjectName
		/// false. An attribute "CUST_ID" in table "ORDERS" passes the table regex
		/// case-insensitively, takes "CUST_ID" as its text, and matches "ID$", so the result is
		/// true. The same attribute in "CUSTOMERS" fails at the table step.
		/// </summary>
		public bool IsOKWithConditions(object obj, string tblName)
		{
			bool flag = true;
			try
			{
				// A blank table filter accepts any table. An exact filter is trimmed on the rule
				// side only and compared case-sensitively.
				if (!this.tableName.Trim().Equals(""))
				{
					switch (this.matching)
					{
					case Rule.ScopeMatching.EXACT_MATCH:
						flag = this.tableName.Trim().Equals(tblName);
						break;
					case Rule.ScopeMatching.REGULAR_EXPRESION:
					{
						Regex regex = new Regex(this.tableName.Trim(), RegexOptions.IgnoreCase);
						flag = regex.IsMatch(tblName);
						break;
					}
					}
				}
				// An object outside the scope leaves text empty, so a non-blank ObjName is then
				// compared with "".
				if (flag)
				{
					string text = "";
					if (obj.GetType().Equals(typeof(DBAttribute)) || obj.GetType().Equals(typeof(DBFKAttribute)))
					{
						if (this.RuleScope == 0 || this.RuleScope == 3)
						{
							// Compares the untrimmed ObjName case-sensitively and ignores the
							// Matching mode.
							if (this.MatchObjectName())
							{
								bool result = this.objName.Equals(((DBAttribute)obj).Name);
								return result;
							}
							text = ((DBAttribute)obj).Name;
						}
					}
					else if (obj.GetType().Equals(typeof(DBIndex)))
					{
						if (this.RuleScope == 1 || this.RuleScope == 3)
						{
							if (this.MatchObjectName())
							{
								bool result = this.objName.Equals(((DBIndex)obj).Name);
								return result;
							}
							text = ((DBIndex)obj).Name;
						}
					}
					else if ((obj.GetType().Equals(typeof(DBTable)) || obj.GetType().Equals(typeof(DBView))) && (this.RuleScope == 2 || this.RuleScope == 3))
					{
						if (this.MatchObjectName())
						{
							bool result = this.ObjName.Equals(((DBObject)obj).Name);
							return result;
						}
						text = ((DBObject)obj).Name;
					}
					// A blank ObjName accepts the object with no name check at all.
					if (!this.objName.Trim().Equals(""))
					{
						switch (this.matching)
						{
						case Rule.ScopeMatching.EXACT_MATCH:
						{
							bool result = this.objName.Trim().Equals(text);
							return result;
						}
						case Rule.ScopeMatching.REGULAR_EXPRESION:
						{
							Regex regex2 = new Regex(this.objName.Trim(), RegexOptions.IgnoreCase);
							bool result = regex2.IsMatch(text);
							return result;
						}
						}
						// Reached only when matching holds a value other than the two enum
						// members.
						return false;
					}
					return true;
				}
			}
			catch
			{
			}
			// Reached when the table filter rejects the object or when an exception is swallowed,
			// for example from an invalid regex pattern or a null tblName given to a regex.
			return false;
		}

		public abstract void Undo(object obj, string tblName);

		public abstract void ToXml(XmlTextWriter writer);

		/// <summary>
		/// The shown subclasses read child elements until the end tag of the element their ToXml
		/// writes.
		/// </summary>
		public abstract void FromXml(XmlTextReader reader);
	}
}
