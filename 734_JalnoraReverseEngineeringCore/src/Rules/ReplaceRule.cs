/*
 * Rule that rewrites part of an object's name by replacing ToReplace with ReplaceWith, applied to
 * attributes, foreign-key attributes, indexes, tables and views that pass IsOKWithConditions.
 * Because MatchObjectName returns false, ObjName here acts as a filter tested with the Matching
 * mode, either exact or regex, and a blank ObjName accepts every object in scope. CaseSensitive
 * chooses how the replacement works. When false, ToReplace is a case-insensitive regex pattern.
 * When true, ToReplace is a literal substring. Serialization and property mapping follow the same
 * shape as RenameRule, with three extra fields.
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
	public class ReplaceRule : Rule
	{
		/// <summary>
		/// Treated as a regex pattern when CaseSensitive is false, and as literal text otherwise.
		/// </summary>
		private string toReplace;
		/// <summary>
		/// On the regex path, Regex.Replace expands substitutions such as $1. On the literal path
		/// they are copied as they are.
		/// </summary>
		private string replaceWith;

		public ReplaceRule() : base()
		{
			this.toReplace = "";
			this.replaceWith = "";
		}

		public string ToReplace
		{
			get
			{
				return this.toReplace;
			}
			set
			{
				this.toReplace = value;
			}
		}

		public string ReplaceWith
		{
			get
			{
				return this.replaceWith;
			}
			set
			{
				this.replaceWith = value;
			}
		}

		/// <summary>
		/// Returning false makes IsOKWithConditions test ObjName against the object's name using
		/// the rule's Matching mode.
		/// </summary>
		public override bool MatchObjectName()
		{
			return false;
		}

		/// <summary>
		/// Example: name "CUST_NAME" with "_" replaced by "" becomes "CUSTNAME" on either path.
		/// With ToReplace "cust", the case-insensitive path gives "_NAME" and the case-sensitive
		/// path leaves the name unchanged. An empty ToReplace throws ArgumentException on the
		/// literal path.
		/// </summary>
		public override void Apply(object obj, string tblName)
		{
			if (this.IsOKWithConditions(obj, tblName))
			{
				if (obj.GetType().Equals(typeof(Jalnora.ReverseEngineering.Core.DB.DBAttribute)) || obj.GetType().Equals(typeof(Jalnora.ReverseEngineering.Core.DB.DBFKAttribute)))
				{
					// Here "." and other metacharacters in ToReplace act as regex syntax. An
					// invalid pattern throws ArgumentException, and Apply does not catch it.
					if (!this.CaseSensitive)
					{
						((Jalnora.ReverseEngineering.Core.DB.DBAttribute)obj).Name = Regex.Replace(((Jalnora.ReverseEngineering.Core.DB.DBAttribute)obj).Name, this.toReplace, this.replaceWith, RegexOptions.IgnoreCase);
					}
					else
					{
						((Jalnora.ReverseEngineering.Core.DB.DBAttribute)obj).Name = ((Jalnora.ReverseEngineering.Core.DB.DBAttribute)obj).Name.Replace(this.toReplace, this.replaceWith);
					}
				}
				else if (obj.GetType().Equals(typeof(Jalnora.ReverseEngineering.Core.DB.DBIndex)))
				{
					if (!this.CaseSensitive)
					{
						((Jalnora.ReverseEngineering.Core.DB.DBIndex)obj).Name = Regex.Replace(((Jalnora.ReverseEngineering.Core.DB.DBIndex)obj).Name, this.toReplace, this.replaceWith, RegexOptions.IgnoreCase);
					}
					else
					{
						((Jalnora.ReverseEngineering.Core.DB.DBIndex)obj).Name = ((Jalnora.ReverseEngineering.Core.DB.DBIndex)obj).Name.Replace(this.toReplace, this.replaceWith);
					}
				}
				else if (obj.GetType().Equals(typeof(Jalnora.ReverseEngineering.Core.DB.DBTable)) || obj.GetType().Equals(typeof(Jalnora.ReverseEngineering.Core.DB.DBView)))
				{
					if (!this.CaseSensitive)
					{
						((Jalnora.ReverseEngineering.Core.DB.DBObject)obj).Name = Regex.Replace(((Jalnora.ReverseEngineering.Core.DB.DBObject)obj).Name, this.toReplace, this.replaceWith, RegexOptions.IgnoreCase);
					}
					else
					{
						((Jalnora.ReverseEngineering.Core.DB.DBObject)obj).Name = ((Jalnora.ReverseEngineering.Core.DB.DBObject)obj).Name.Replace(this.toReplace, this.replaceWith);
					}
				}
			}
		}

		public string DoReplace(Match m)
		{
			return m.ToString().Replace(this.toReplace, this.replaceWith);
		}

		/// <summary>
		/// A replacement is not reverted: Undo leaves the object unchanged.
		/// </summary>
		public override void Undo(object obj, string tblName)
		{
		}

		/// <summary>
		/// Example: ToReplace "TBL_", ReplaceWith "", scope Table gives: Replace ocurrences of
		/// "TBL_" with "" in tables. Global scope adds no scope phrase, and Table scope never adds
		/// the table clause.
		/// </summary>
		public override string ToString()
		{
			string text = "Replace ocurrences of \"" + this.toReplace + "\" with \"" + this.replaceWith + "\"";
			if (this.ruleScope == Scopes.ATTRIBUTE)
			{
				text += " in attributes";
			}
			else if (this.ruleScope == Scopes.INDEX)
			{
				text += " in indexes";
			}
			else if (this.ruleScope == Scopes.TABLE)
			{
				text += " in tables";
			}
			if (!this.tableName.Trim().Equals("") && this.matching == ScopeMatching.EXACT_MATCH && this.ruleScope != Scopes.TABLE)
			{
				text = text + " in table \"" + this.tableName + "\"";
			}
			if (!this.tableName.Trim().Equals("") && this.matching == ScopeMatching.REGULAR_EXPRESION && this.ruleScope != Scopes.TABLE)
			{
				text = text + " in table with regular expresion: \"" + this.tableName + "\"";
			}
			return text;
		}

		/// <summary>
		/// CaseSensitive is written through bool.ToString as "True" or "False", which bool.Parse in
		/// FromXml accepts.
		/// </summary>
		public override void ToXml(XmlTextWriter writer)
		{
			writer.WriteStartElement("ReplaceRule");
			writer.WriteElementString("ObjectName", this.objName);
			writer.WriteElementString("TableName", this.tableName);
			writer.WriteElementString("Matching", (this.matching == ScopeMatching.EXACT_MATCH) ? "1" : "2");
			writer.WriteElementString("Scope", this.ruleScope.ToString());
			writer.WriteElementString("ToReplace", this.toReplace);
			writer.WriteElementString("ReplaceWith", this.replaceWith);
			writer.WriteElementString("CaseSensitive", this.CaseSensitive.ToString());
			writer.WriteEndElement();
		}

		/// <summary>
		/// Same reading loop as RenameRule. A CaseSensitive value that bool.Parse does not accept
		/// throws FormatException.
		/// </summary>
		public override void FromXml(XmlTextReader reader)
		{
			while (reader.Read())
			{
				XmlNodeType nodeType = reader.NodeType;
				if (nodeType.Equals(XmlNodeType.Element))
				{
					string name = reader.Name;
					if (name.Equals("ObjectName"))
					{
						this.objName = reader.ReadString();
					}
					if (name.Equals("TableName"))
					{
						this.tableName = reader.ReadString();
					}
					if (name.Equals("Matching"))
					{
						this.matching = ((int.Parse(reader.ReadString()) != 1) ? ScopeMatching.REGULAR_EXPRESION : ScopeMatching.EXACT_MATCH);
					}
					if (name.Equals("Scope"))
					{
						this.ruleScope = int.Parse(reader.ReadString());
					}
					if (name.Equals("ToReplace"))
					{
						this.toReplace = reader.ReadString();
					}
					if (name.Equals("ReplaceWith"))
					{
						this.replaceWith = reader.ReadString();
					}
					if (name.Equals("CaseSensitive"))
					{
						this.CaseSensitive = bool.Parse(reader.ReadString());
					}
				}
				if (nodeType.Equals(XmlNodeType.EndElement) && reader.Name.Equals("ReplaceRule"))
				{
					break;
				}
			}
		}

		/// <summary>
		/// Called from Rule's constructor before this class sets its fields, so it must not read
		/// them. CaseSensitive starts as true, which matches the field default. ObjName is placed
		/// in the scope category because here it filters objects instead of naming the one to
		/// change.
		/// </summary>
		public override void InitializeProperties()
		{
			CustomProperty customProperty = null;
			this.properties = new CustomPropertyCollection();
			customProperty = new CustomProperty("ToReplace", CustomProperties.ToReplace, CustomProperties.ToReplaceDescription, CustomProperties.CategoryRuleInformation, "", false, true, 0);
			this.properties.Add(customProperty);
			customProperty = new CustomProperty("ReplaceWith", CustomProperties.ReplaceWith, CustomProperties.ReplaceWithDescription, CustomProperties.CategoryRuleInformation, "", false, true, 0);
			this.properties.Add(customProperty);
			customProperty = new CustomProperty("CaseSensitive", CustomProperties.CaseSensitive, CustomProperties.CaseSensitiveDescription, CustomProperties.CategoryRuleInformation, true, false, true, 0)
			{
				Converter = new CaseSensitiveConverter()
			};
			this.properties.Add(customProperty);
			customProperty = new CustomProperty("RuleScope", CustomProperties.RuleScopeObjectType, CustomProperties.RuleScopeObjectTypeDescription, CustomProperties.CategoryRuleScope, "", false, true, 0)
			{
				Converter = new ScopeConverter()
			};
			this.properties.Add(customProperty);
			customProperty = new CustomProperty("ObjName", CustomProperties.ObjNameReplace, CustomProperties.ObjNameReplaceDescription, CustomProperties.CategoryRuleScope, "", false, true, 0);
			this.properties.Add(customProperty);
			customProperty = new CustomProperty("TableName", CustomProperties.TableNameReplace, CustomProperties.TableNameReplaceDescription, CustomProperties.CategoryRuleScope, "", false, true, 0);
			this.properties.Add(customProperty);
		}

		/// <summary>
		/// CaseSensitive is stored as a bool. PropertiesToObject reads it back through ToString and
		/// bool.Parse, so either a bool or a "True" or "False" string from the converter works.
		/// </summary>
		public override void ObjectToProperties()
		{
			this.properties.GetProperty("ToReplace").Value = this.toReplace;
			this.properties.GetProperty("ReplaceWith").Value = this.replaceWith;
			this.properties.GetProperty("CaseSensitive").Value = this.CaseSensitive;
			this.properties.GetProperty("ObjName").Value = this.objName;
			this.properties.GetProperty("TableName").Value = this.tableName;
			if (this.matching == ScopeMatching.EXACT_MATCH)
			{
				this.properties.GetProperty("Matching").Value = "Exact matching";
			}
			else if (this.matching == ScopeMatching.REGULAR_EXPRESION)
			{
				this.properties.GetProperty("Matching").Value = "Regular expression";
			}
			if (this.ruleScope == Scopes.GLOBAL)
			{
				this.properties.GetProperty("RuleScope").Value = "Any";
			}
			else if (this.ruleScope == Scopes.ATTRIBUTE)
			{
				this.properties.GetProperty("RuleScope").Value = "Attribute";
			}
			else if (this.ruleScope == Scopes.INDEX)
			{
				this.properties.GetProperty("RuleScope").Value = "Index";
			}
			else if (this.ruleScope == Scopes.TABLE)
			{
				this.properties.GetProperty("RuleScope").Value = "Table";
			}
		}

		/// <summary>
		/// Unrecognised Matching or RuleScope strings leave the current fields unchanged.
		/// </summary>
		public override void PropertiesToObject()
		{
			this.toReplace = (string)this.properties.GetProperty("ToReplace").Value;
			this.ReplaceWith = (string)this.properties.GetProperty("ReplaceWith").Value;
			this.CaseSensitive = bool.Parse(this.properties.GetProperty("CaseSensitive").Value.ToString());
			this.objName = (string)this.properties.GetProperty("ObjName").Value;
			this.tableName = (string)this.properties.GetProperty("TableName").Value;
			string text = (string)this.properties.GetProperty("Matching").Value;
			if (text.Equals("Exact matching"))
			{
				this.matching = ScopeMatching.EXACT_MATCH;
			}
			else if (text.Equals("Regular expression"))
			{
				this.matching = ScopeMatching.REGULAR_EXPRESION;
			}
			string text2 = (string)this.properties.GetProperty("RuleScope").Value;
			if (text2.Equals("Any"))
			{
				this.ruleScope = Scopes.GLOBAL;
			}
			else if (text2.Equals("Attribute"))
			{
				this.ruleScope = Scopes.ATTRIBUTE;
			}
			else if (text2.Equals("Index"))
			{
				this.ruleScope = Scopes.INDEX;
			}
			else if (text2.Equals("Table"))
			{
				this.ruleScope = Scopes.TABLE;
			}
		}

		/// <summary>
		/// Only TableName is hidden for Table scope. Matching stays visible because it still
		/// decides how ObjName is compared.
		/// </summary>
		public override void RefreshProperties()
		{
			this.properties.GetProperty("TableName").Visible = true;
			if (((string)this.properties.GetProperty("RuleScope").Value).Equals("Table"))
			{
				this.properties.GetProperty("TableName").Visible = false;
			}
		}
	}
}
