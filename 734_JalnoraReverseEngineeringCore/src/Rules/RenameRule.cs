/*
 * Rule that sets the whole name of an attribute, foreign-key attribute, index, table or view to
 * NewName once IsOKWithConditions accepts it. Because MatchObjectName returns true, an object
 * inside the scope is accepted only when its name equals ObjName exactly, whatever the Matching
 * mode. ToXml and FromXml round-trip the settings under a RenameRule element.
 * InitializeProperties, ObjectToProperties and PropertiesToObject move the settings between the
 * fields and the string values of an editable property set, and RefreshProperties hides the table
 * filter when the scope is Table.
 */
using System;
using System.Xml;
using Jalnora.ReverseEngineering.Config;
using Jalnora.ReverseEngineering.Config.Properties;
using Jalnora.ReverseEngineering.Core.Resources;

namespace Jalnora.ReverseEngineering.Core.Rules
{
	public class RenameRule : Rule
	{
		/// <summary>
		/// Replacement name written over the object's Name. It starts empty.
		/// </summary>
		private string newName;

		public RenameRule() : base()
		{
			this.newName = "";
		}

		public string NewName
		{
			get
			{
				return this.newName;
			}
			set
			{
				this.newName = value;
			}
		}

		/// <summary>
		/// Returning true makes IsOKWithConditions compare ObjName with the object's name by plain,
		/// untrimmed, case-sensitive equality, with no regex.
		/// </summary>
		public override bool MatchObjectName()
		{
			return true;
		}

		/// <summary>
		/// Types are compared exactly with GetType().Equals, so only these five concrete types are
		/// renamed. An attribute or foreign-key attribute is handled as a DBAttribute, and a table
		/// or view as a DBObject.
		/// </summary>
		public override void Apply(object obj, string tblName)
		{
			if (this.IsOKWithConditions(obj, tblName))
			{
				if (obj.GetType().Equals(typeof(Jalnora.ReverseEngineering.Core.DB.DBAttribute)) || obj.GetType().Equals(typeof(Jalnora.ReverseEngineering.Core.DB.DBFKAttribute)))
				{
					((Jalnora.ReverseEngineering.Core.DB.DBAttribute)obj).Name = this.newName;
				}
				else if (obj.GetType().Equals(typeof(Jalnora.ReverseEngineering.Core.DB.DBIndex)))
				{
					((Jalnora.ReverseEngineering.Core.DB.DBIndex)obj).Name = this.newName;
				}
				else if (obj.GetType().Equals(typeof(Jalnora.ReverseEngineering.Core.DB.DBTable)) || obj.GetType().Equals(typeof(Jalnora.ReverseEngineering.Core.DB.DBView)))
				{
					((Jalnora.ReverseEngineering.Core.DB.DBObject)obj).Name = this.newName;
				}
			}
		}

		/// <summary>
		/// A rename is not reverted: Undo leaves the object unchanged.
		/// </summary>
		public override void Undo(object obj, string tblName)
		{
		}

		/// <summary>
		/// Example: scope ATTRIBUTE, ObjName "CUST_ID", NewName "CustomerId", table "ORDERS" with
		/// exact matching gives: Rename the attribute "CUST_ID" to "CustomerId" in table "ORDERS".
		/// A scope outside 0 to 3 leaves only "Rename ".
		/// </summary>
		public override string ToString()
		{
			string x = "Rename ";
			if (this.ruleScope == Scopes.GLOBAL)
			{
				x = x + "ocurrences of \"" + this.objName + "\" to \"" + this.newName + "\"";
			}
			else if (this.ruleScope == Scopes.ATTRIBUTE)
			{
				x = x + "the attribute \"" + this.objName + "\" to \"" + this.newName + "\"";
			}
			else if (this.ruleScope == Scopes.INDEX)
			{
				x = x + "the index \"" + this.objName + "\" to \"" + this.newName + "\"";
			}
			else if (this.ruleScope == Scopes.TABLE)
			{
				x = x + "the table \"" + this.objName + "\" to \"" + this.newName + "\"";
			}
			// The table clause is left out when the table filter is blank or the scope is Table.
			if (!this.tableName.Trim().Equals("") && this.matching == ScopeMatching.EXACT_MATCH && this.ruleScope != Scopes.TABLE)
			{
				x = x + " in table \"" + this.tableName + "\"";
			}
			if (!this.tableName.Trim().Equals("") && this.matching == ScopeMatching.REGULAR_EXPRESION && this.ruleScope != Scopes.TABLE)
			{
				x = x + " in table with regular expresion: \"" + this.tableName + "\"";
			}
			return x;
		}

		/// <summary>
		/// Matching is written as "1" for exact and "2" otherwise, and Scope as its integer.
		/// FromXml parses both values back.
		/// </summary>
		public override void ToXml(XmlTextWriter writer)
		{
			writer.WriteStartElement("RenameRule");
			writer.WriteElementString("ObjectName", this.objName);
			writer.WriteElementString("TableName", this.tableName);
			writer.WriteElementString("Matching", (this.matching == ScopeMatching.EXACT_MATCH) ? "1" : "2");
			writer.WriteElementString("Scope", this.ruleScope.ToString());
			writer.WriteElementString("NewName", this.newName);
			writer.WriteEndElement();
		}

		/// <summary>
		/// Reads child elements until the RenameRule end tag. Unknown elements are skipped and
		/// missing ones keep their current values. Any Matching number other than 1 becomes regex.
		/// Non-numeric Matching or Scope text throws FormatException.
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
					if (name.Equals("NewName"))
					{
						this.newName = reader.ReadString();
					}
				}
				// Stopping at this end tag leaves any elements that follow for the caller's
				// reader.
				if (nodeType.Equals(XmlNodeType.EndElement) && reader.Name.Equals("RenameRule"))
				{
					break;
				}
			}
		}

		/// <summary>
		/// Rule's constructor calls this before this class's constructor body runs, so it must not
		/// read newName. It must also create the collection, because the base constructor adds the
		/// Matching entry to it afterwards.
		/// </summary>
		public override void InitializeProperties()
		{
			CustomProperty customProperty = null;
			this.properties = new CustomPropertyCollection();
			customProperty = new CustomProperty("ObjName", CustomProperties.ObjNameRename, CustomProperties.ObjNameRenameDescription, CustomProperties.CategoryRuleInformation, "", false, true, 0);
			this.properties.Add(customProperty);
			customProperty = new CustomProperty("NewName", CustomProperties.NewName, CustomProperties.NewNameDescription, CustomProperties.CategoryRuleInformation, "", false, true, 0);
			this.properties.Add(customProperty);
			customProperty = new CustomProperty("RuleScope", CustomProperties.RuleScopeObjectType, CustomProperties.RuleScopeObjectTypeDescription, CustomProperties.CategoryRuleScope, "", false, true, 0)
			{
				Converter = new ScopeConverter()
			};
			this.properties.Add(customProperty);
			customProperty = new CustomProperty("TableName", CustomProperties.TableNameRename, CustomProperties.TableNameRenameDescription, CustomProperties.CategoryRuleScope, "", false, true, 0);
			this.properties.Add(customProperty);
		}

		/// <summary>
		/// Turns the fields into the display strings offered by the converters. A scope outside 0
		/// to 3 leaves the RuleScope entry unchanged.
		/// </summary>
		public override void ObjectToProperties()
		{
			this.properties.GetProperty("ObjName").Value = this.objName;
			this.properties.GetProperty("NewName").Value = this.newName;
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
		/// Reverse of ObjectToProperties. Strings it does not recognise leave matching and
		/// ruleScope as they were.
		/// </summary>
		public override void PropertiesToObject()
		{
			this.objName = (string)this.properties.GetProperty("ObjName").Value;
			this.newName = (string)this.properties.GetProperty("NewName").Value;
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
		/// Both entries are made visible first, so that they reappear when the scope moves away
		/// from Table. They are then hidden while the scope is Table.
		/// </summary>
		public override void RefreshProperties()
		{
			this.properties.GetProperty("TableName").Visible = true;
			this.properties.GetProperty("Matching").Visible = true;
			if (((string)this.properties.GetProperty("RuleScope").Value).Equals("Table"))
			{
				this.properties.GetProperty("TableName").Visible = false;
				this.properties.GetProperty("Matching").Visible = false;
			}
		}
	}
}
