/*
 * An attribute-scope rule that rewrites the data type of each attribute it accepts whose type
 * name, length and decimals match an old pattern. In the old pattern, "Any" and -1 act as
 * wildcards; in the new values, "Same" and -1 mean keep that part unchanged. Apply saves the prior
 * type in OriginalType and flags the attribute as changed by a rule. The fields round-trip through
 * XML, where -1 is written as a number, and through the property grid, where -1 appears as an
 * empty string and blank or unparsable text turns back into -1.
 */
using System;
using System.Xml;
using System.ComponentModel;
using Jalnora.ReverseEngineering.Config.Properties;
using Jalnora.ReverseEngineering.Core.DB;
using Jalnora.ReverseEngineering.Core.Util;
using Jalnora.ReverseEngineering.Core.Util.Records;
using Jalnora.ReverseEngineering.Core.Prolog;
using Jalnora.ReverseEngineering.Core.Util.Types;

namespace Jalnora.ReverseEngineering.Core.Rules
{	
	public class ChangeTypeRule : Rule
	{	
		/// <summary>
		/// Offers the keys of DataTypeConverter.Converter.TypesMap as choices, in that collection's
		/// enumeration order, while still accepting free text.
		/// </summary>
		public class DBDataTypesConverter : CustomStringConverter
		{
			public DBDataTypesConverter() : base()
			{
				// get the number of types
				int numOfTypes = DataTypeConverter.Converter.TypesMap.Keys.Count;
				this.valuesArray = new string[numOfTypes];			

				int cpos = 0;
				foreach(string type in DataTypeConverter.Converter.TypesMap.Keys)
				{
					this.valuesArray[cpos++] = type;
				}				
			}

			public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
			{
				// let the user type values that are not in the list
				return false;
			}
		}

		/// <summary>
		/// Offers the entries of DataTypeConverter.Converter.GXTypes; the conversion to a string
		/// array throws InvalidCastException if any entry is not a string.
		/// </summary>
		public class GXDataTypesConverter : CustomStringConverter
		{
			public GXDataTypesConverter() : base()
			{
				this.valuesArray = (string[])DataTypeConverter.Converter.GXTypes.ToArray(typeof(string));
			}

			public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
			{
				// let the user type values that are not in the list
				return false;
			}
		}

		/// <summary>
		/// Pattern the attribute's current type must match; -1 for a number and "Any" for the name
		/// match any value.
		/// </summary>
		string oldType;
		int oldLength;
		int oldDecimals;
		
		/// <summary>
		/// Replacement values; "Same" for the name and -1 for a number keep that part of the type.
		/// </summary>
		string newType;
		int newLength;
		int newDecimals;
		

		public string OldType
		{
			get
			{
				return this.oldType;
			}
			set
			{
				this.oldType = value;
			}
		}

		public int OldLength
		{
			get
			{
				return this.oldLength;
			}
			set
			{
				this.oldLength = value;
			}
		}

		public int OldDecimals
		{
			get
			{
				return this.oldDecimals;
			}
			set
			{
				this.oldDecimals = value;
			}
		}

		public string NewType
		{
			get
			{
				return this.newType;
			}
			set
			{
				this.newType = value;
			}
		}

		public int NewLength
		{
			get
			{
				return this.newLength;
			}
			set
			{
				this.newLength = value;
			}
		}

		public int NewDecimals
		{
			get
			{
				return this.newDecimals;
			}
			set
			{
				this.newDecimals = value;
			}
		}

		/// <summary>
		/// With these defaults every accepted attribute matches and no part of its type changes,
		/// yet Apply still records OriginalType and sets TypeChangedByRule.
		/// </summary>
		public ChangeTypeRule()
		{			
			this.oldType = "Any";
			this.oldLength = -1;
			this.oldDecimals = -1;
			
			this.newType = "Same";
			this.newLength = -1;
			this.newDecimals = -1;

			// set the default scope
			this.ruleScope = Rule.Scopes.ATTRIBUTES;
		}

		public override bool MatchObjectName()
		{
			// In this rule we MUST ignore the object name
			return false;
		}

		/// <summary>
		/// The object must be a DBAttribute, and the name test uses case-sensitive string equality.
		/// Example: old Char, -1, -1 and new VarChar, 100, -1 turn a Char(20) attribute into
		/// VarChar(100) with its decimals untouched, while a Numeric(10.2) attribute is left alone.
		/// On a match, OriginalType is set from the type as it stands before this call's edits, so
		/// applying the rule again records the already-changed type.
		/// </summary>
		public override void Apply(object obj, string tblName)
		{
			if(this.IsOKWithConditions(obj, tblName))
			{
				if(this.oldType.Equals(((DBAttribute)obj).Type.Name) || this.oldType.Equals("Any"))
				{								
					if(this.oldLength == ((DBAttribute)obj).Type.Length || this.oldLength == -1)
					{
						if(this.oldDecimals == ((DBAttribute)obj).Type.Decimals || this.oldDecimals == -1)
						{
							((DBAttribute)obj).OriginalType = new DBDataType(((DBAttribute)obj).Type);
							if(!newType.Equals("Same"))
								((DBAttribute)obj).Type.Name = newType;
							if(this.newLength != -1)
								((DBAttribute)obj).Type.Length = newLength;
							if(this.newDecimals != -1)
								((DBAttribute)obj).Type.Decimals = newDecimals;

							((DBAttribute)obj).TypeChangedByRule = true;
						}
					}
				}
			}
		}

		public override void Undo(object obj, string tblName)
		{
		}

		/// <summary>
		/// Example: old Numeric, 10, 2, new Same, -1, -1, table ORDERS and an empty attribute name
		/// give: Change type Numeric(10.2) to Same in table "ORDERS".
		/// </summary>
		public override string ToString()
		{
			string ruleString = "Change type " + oldType + OldValuesStr() + " to " + newType + NewValuesStr();
			if(!(tableName.Trim().Equals("")))
			{
				ruleString += " in table \"" + tableName + "\"";
			}			
			if(!(objName.Trim().Equals("")))
			{
				ruleString += " for the attribute \"" + objName + "\"";
			}
			
			return ruleString;
		}

		/// <summary>
		/// There are four cases. Neither value set gives an empty string, length 10 alone gives
		/// (10), length 10 with decimals 2 gives (10.2), and decimals 2 alone gives (*.2).
		/// </summary>
		private string OldValuesStr()
		{
			string str = "";
			if(this.oldLength != -1)
			{
				str = "(" + oldLength.ToString();
				if(this.oldDecimals != -1)
					str += "." + oldDecimals.ToString() +  ")";
				else
					str += ")";					
			}
			else if(this.oldDecimals != -1)
				str = "(*." + oldDecimals.ToString() + ")";

			return str;
		}

		/// <summary>
		/// Same format as OldValuesStr, applied to the new length and decimals.
		/// </summary>
		private string NewValuesStr()
		{
			string str = "";
			if(this.newLength != -1)
			{
				str = "(" + newLength.ToString();
				if(this.newDecimals != -1)
					str += "." + newDecimals.ToString() + ")";
				else
					str += ")";					
			}
			else if(this.newDecimals != -1)
				str = "(*." + newDecimals.ToString() + ")";

			return str;
		}
		
		/// <summary>
		/// Matching is stored as 1 for exact matching and 2 for anything else; lengths and decimals
		/// are stored as integers, including -1.
		/// </summary>
		public override void ToXml(XmlTextWriter writer)
		{						
			writer.WriteStartElement("ChangeTypeRule");

			writer.WriteElementString("ObjectName", objName);
			writer.WriteElementString("TableName", tableName);			
			writer.WriteElementString("Matching", (matching == Rule.ScopeMatching.EXACT_MATCH)?"1":"2");

			writer.WriteElementString("OldType", this.oldType);
			writer.WriteElementString("OldLength", this.oldLength.ToString());
			writer.WriteElementString("OldDecimals", this.oldDecimals.ToString());

			writer.WriteElementString("NewType", this.newType);
			writer.WriteElementString("NewLength", this.newLength.ToString());
			writer.WriteElementString("NewDecimals", this.newDecimals.ToString());

			writer.WriteEndElement();
		}

		/// <summary>
		/// Reads until the closing ChangeTypeRule tag, and absent elements leave current values in
		/// place. Numeric elements go through int.Parse, so non-integer text throws
		/// FormatException. A Matching value of 1 selects exact matching; any other integer selects
		/// a regular expression.
		/// </summary>
		public override void FromXml(XmlTextReader reader)
		{
			while(reader.Read())
			{
				XmlNodeType nType = reader.NodeType;
				if(nType == System.Xml.XmlNodeType.Element)
				{
					string str = reader.Name;
					
					if(str.Equals("ObjectName"))
						objName = reader.ReadString();

					if(str.Equals("TableName"))
						tableName = reader.ReadString();

					if(str.Equals("Matching"))
						matching = (int.Parse(reader.ReadString()) == 1)?ScopeMatching.EXACT_MATCH:ScopeMatching.REGULAR_EXPRESION;

					if(str.Equals("OldType"))
						this.oldType = reader.ReadString();
					if(str.Equals("OldLength"))
						this.oldLength = int.Parse(reader.ReadString());
					if(str.Equals("OldDecimals"))
						this.oldDecimals = int.Parse(reader.ReadString());

					if(str.Equals("NewType"))
						this.newType = reader.ReadString();
					if(str.Equals("NewLength"))
						this.newLength = int.Parse(reader.ReadString());
					if(str.Equals("NewDecimals"))
						this.newDecimals = int.Parse(reader.ReadString());
				}

				if(nType == System.Xml.XmlNodeType.EndElement)
				{
					if(reader.Name.Equals("ChangeTypeRule"))
						break;
				}
			}
		}
		
		/// <summary>
		/// Builds eight properties and adds no Matching entry here. The length and decimals
		/// properties have no converter, so they take free text that PropertiesToObject parses; the
		/// AttributeName property carries objName.
		/// </summary>
		public override void InitializeProperties()
		{
			CustomProperty prop = null;
			this.properties = new CustomPropertyCollection();
		
			prop = new CustomProperty("OldType", Resources.CustomProperties.OldType, Resources.CustomProperties.OldTypeDescription, Resources.CustomProperties.CategoryRuleInformation, "", false, true, 0);
			prop.Converter = new DBDataTypesConverter();
			this.properties.Add(prop);			

			prop = new CustomProperty("OldLength", Resources.CustomProperties.OldLength, Resources.CustomProperties.OldLengthDescription, Resources.CustomProperties.CategoryRuleInformation, "", false, true, 0);						
			this.properties.Add(prop);

			prop = new CustomProperty("OldDecimals", Resources.CustomProperties.OldDecimals, Resources.CustomProperties.OldDecimalsDescription, Resources.CustomProperties.CategoryRuleInformation, "", false, true, 0);
			this.properties.Add(prop);
			
			prop = new CustomProperty("NewType", Resources.CustomProperties.NewType, Resources.CustomProperties.NewTypeDescription, Resources.CustomProperties.CategoryRuleInformation, "", false, true, 0);
			prop.Converter = new GXDataTypesConverter();
			this.properties.Add(prop);			

			prop = new CustomProperty("NewLength", Resources.CustomProperties.NewLength, Resources.CustomProperties.NewLengthDescription, Resources.CustomProperties.CategoryRuleInformation, "", false, true, 0);
			this.properties.Add(prop);

			prop = new CustomProperty("NewDecimals", Resources.CustomProperties.NewDecimals, Resources.CustomProperties.NewDecimalsDescription, Resources.CustomProperties.CategoryRuleInformation, "", false, true, 0);
			this.properties.Add(prop);

			prop = new CustomProperty("TableName", Resources.CustomProperties.TableName, Resources.CustomProperties.TableNameDescription, Resources.CustomProperties.CategoryRuleScope, "", false, true, 0);
			this.properties.Add(prop);

			prop = new CustomProperty("AttributeName", Resources.CustomProperties.AttributeName, Resources.CustomProperties.AttributeNameDescription, Resources.CustomProperties.CategoryRuleScope, "", false, true, 0);
			this.properties.Add(prop);

		}

		// Copy all the values attributes TO the properties
		public override void ObjectToProperties()
		{
			// A -1 number is shown as an empty string so the grid cell looks blank;
			// PropertiesToObject turns a blank cell back into -1.
			this.properties.GetProperty("OldType").Value = oldType;
			if(oldLength != -1)
				this.properties.GetProperty("OldLength").Value = oldLength;
			else
				this.properties.GetProperty("OldLength").Value = "";
			if(oldDecimals != -1)
				this.properties.GetProperty("OldDecimals").Value = oldDecimals;
			else
				this.properties.GetProperty("OldDecimals").Value = "";
			this.properties.GetProperty("NewType").Value = newType;
			if(newLength != -1)
				this.properties.GetProperty("NewLength").Value = newLength;
			else
				this.properties.GetProperty("NewLength").Value = "";
			if(newDecimals != -1)
				this.properties.GetProperty("NewDecimals").Value = newDecimals;
			else
				this.properties.GetProperty("NewDecimals").Value = "";

			this.properties.GetProperty("TableName").Value = tableName;
			this.properties.GetProperty("AttributeName").Value = objName;

			// These two display strings must stay identical to the ones PropertiesToObject
			// compares against.
			if(matching == ScopeMatching.EXACT_MATCH)
				this.properties.GetProperty("Matching").Value = "Exact matching";
			else if(matching == ScopeMatching.REGULAR_EXPRESION)
				this.properties.GetProperty("Matching").Value = "Regular expression";
		}

		// Copy all the value of the properties TO the object attributes
		public override void PropertiesToObject()
		{
			// Each length and decimals cell becomes -1 when blank or when int.Parse fails.
			// int.Parse accepts surrounding spaces and a sign, so " 12 " gives 12, "-5" gives -5,
			// and "abc" gives -1. Type names are taken as typed, without checking them against the
			// lists.
			this.oldType = this.properties.GetProperty("OldType").Value.ToString();
			string strLen = this.properties.GetProperty("OldLength").Value.ToString();
			if(strLen.Trim().Equals(""))
				this.oldLength = -1;
			else
			{
				try
				{
					this.oldLength = int.Parse(strLen);
				}
				catch
				{
					this.oldLength = -1;
				}
			}
			string strDec = this.properties.GetProperty("OldDecimals").Value.ToString();
			if(strDec.Trim().Equals(""))
				this.oldDecimals = -1;
			else
			{
				try
				{
					this.oldDecimals = int.Parse(strDec);
				}
				catch
				{
					this.oldDecimals = -1;
				}
			}
			
			this.newType = this.properties.GetProperty("NewType").Value.ToString();
			strLen = this.properties.GetProperty("NewLength").Value.ToString();
			if(strLen.Trim().Equals(""))
				this.newLength = -1;
			else
			{
				try
				{
					this.newLength = int.Parse(strLen);
				}
				catch
				{
					this.newLength = -1;
				}
			}
			strDec = this.properties.GetProperty("NewDecimals").Value.ToString();
			if(strDec.Trim().Equals(""))
				this.newDecimals = -1;
			else
			{
				try
				{
					this.newDecimals = int.Parse(strDec);
				}
				catch
				{
					this.newDecimals = -1;
				}
			}
			
			
			this.tableName = this.properties.GetProperty("TableName").Value.ToString();
			this.objName = this.properties.GetProperty("AttributeName").Value.ToString();

			// Text other than the two known strings leaves matching unchanged.
			string strMatching = properties.GetProperty("Matching").Value.ToString();
			if(strMatching.Equals("Exact matching"))
			{	
				matching = ScopeMatching.EXACT_MATCH;
			}
			else if(strMatching.Equals("Regular expression"))
			{		
				matching = ScopeMatching.REGULAR_EXPRESION;
			}
		}
		

		public override void RefreshProperties()
		{
		}
	}

}
