/*
 * Builds the XML description of the variables a piece of code uses, with one variable element per
 * variable under a variables element. Each element carries the variable's name, type, sizes, base
 * domain or attribute, and selected properties. GenerateVariablesXml fills a ColumnDefinition per
 * variable and hands it to WriteTypedObject and AddExtraVariableProperties, which only set
 * attributes on the element. Structured types are written as a JSON type name through
 * DataTypeToString instead of length and decimals.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Properties;
using System.Xml;
using System.Collections.Generic;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Util;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Patterns.SmartDevices.Common
{
	public class DataSerializationHelper
	{
		public const string VARIABLES_XMLNAME = "variables";
		public const string A_VARIABLE_XMLNAME = "variable";

		/// <summary>
		/// Describes one attribute or variable as a column; Length and Decimals apply to
		/// non-structured types and TypeDefinition to structured ones.
		/// </summary>
		protected class ColumnDefinition
		{
			public string Name; //user-friendly column name.
			public eDBType Type; //"physical" column type.
			public int Length; //length.
			public int Decimals; //decimal count.
			public SQLiteType InternalType; //column type in SQLite.
			public ExoItemGenexusType TypeDefinition;
			public KBObject TypeBasedOn; //Data type. (Domain or Attribute)
			public bool IsAttribute; //Is attribute or variable.
			public bool IsKey;

			public void CalculateInternalType()
			{
				this.InternalType = DataSerializationHelper.ColumnDefinition.GetInternalType(this);
			}

			/// <summary>
			/// NUMERIC depends on decimals: length 10 with 0 decimals maps to Integer, while 10
			/// with 2 maps to Float. Types not listed fall back to Character.
			/// </summary>
			static SQLiteType GetInternalType(ColumnDefinition column)
			{
				switch (column.Type)
				{
					case eDBType.CHARACTER:
					case eDBType.VARCHAR:
					case eDBType.LONGVARCHAR:
					case eDBType.GUID:
						return SQLiteType.Character;
					case eDBType.NUMERIC:
						if (column.Decimals == 0)
							return SQLiteType.Integer;
						else
							return SQLiteType.Float;
					case eDBType.DATE:
					case eDBType.DATETIME:
						return SQLiteType.Datetime;
					case eDBType.BOOLEAN:
						return SQLiteType.Boolean;
					case eDBType.BLOB:
						return SQLiteType.Blob;
					case eDBType.MULTIMEDIA_FILE_PATH:
						return SQLiteType.Uri;

					case eDBType.ExternalObject:
					case eDBType.StructSdt:
					case eDBType.StructUdt:
					case eDBType.Custom:
					case eDBType.ExoItem_FromExtRef:
						return SQLiteType.Structure;
				}
				return SQLiteType.Character;
			}
		}

		/// <summary>
		/// Values start at 1.
		/// </summary>
		protected enum SQLiteType
		{
			Character = 1,
			Integer,
			Float,
			Datetime,
			Boolean,
			Blob,
			Uri,
			Structure,
		}

		protected static void WriteTypedObject(KBModel model,
			System.Xml.XmlElement attvar, ColumnDefinition column)
		{
			attvar.SetAttribute("Name", column.Name);
			// Type is the lowercase enum name.
			attvar.SetAttribute("Type", column.Type.ToString().ToLower());
			if (StructureHelper.IsStructuredType(column.Type))
			{
				// A structured column without a TypeDefinition gets only Name and Type.
				if (column.TypeDefinition != null)
				{
					string sStructType = DataTypeToString(model, column.TypeDefinition);
					attvar.SetAttribute("TypeName", sStructType);
				}
			}
			else
			{
				// Booleans carry no Length or Decimals, and string types carry Length but no
				// Decimals.
				if (column.Type != eDBType.BOOLEAN)
				{
					attvar.SetAttribute("Length", column.Length.ToString());
					if (!eDBTypeConstants.IsString(column.Type))
					{
						attvar.SetAttribute("Decimals", column.Decimals.ToString());
					}
				}
				if (column.TypeBasedOn != null)
				{
					if (column.TypeBasedOn.Type == ObjClass.Domain)
					{
						attvar.SetAttribute("Domain", column.TypeBasedOn.QualifiedName.ToString());
					}
					else if (column.TypeBasedOn.Type == ObjClass.Attribute)
					{
						// An attribute base is written as the Attribute class value, a dash and
						// the attribute's qualified name, which keeps it apart from a plain domain
						// name.
						attvar.SetAttribute("Domain", String.Format("{0}-{1}", ObjClass.Attribute, column.TypeBasedOn.QualifiedName.ToString()));
					}
				}
			}
		}

		/// <summary>
		/// Signed is written only when true, and isCollection is always written. Multimedia path
		/// variables get only MaximumUploadSize. Others get isPassword and picture, plus the
		/// regular expression and its failure message only when those differ from their defaults.
		/// </summary>
		protected static void AddExtraVariableProperties(System.Xml.XmlElement varXml, Variable var)
		{
			if (var.Signed)
			{
				varXml.SetAttribute("Signed", true.ToString());
			}
			varXml.SetAttribute("isCollection", var.IsCollection.ToString());

			if (var.Type == eDBType.MULTIMEDIA_FILE_PATH)
			{
				varXml.SetAttribute("MaximumUploadSize", var.GetPropertyValue<string>("MaximumUploadSize"));
			}
			else
			{
				string isPasswordValue = var.GetPropertyValueString("IsPassword");
				varXml.SetAttribute("isPassword", isPasswordValue);
				varXml.SetAttribute("picture", var.GetPropertyValueString("ATT_PICTURE"));
				if (!var.IsPropertyDefault("AttRegEx"))
				{
					varXml.SetAttribute("RegularExpression", var.GetPropertyValueString("AttRegEx"));
				}
				if (!var.IsPropertyDefault("AttValidationFailedMsg"))
				{
					varXml.SetAttribute("ValidationFailedMessage", var.GetPropertyValueString("AttValidationFailedMsg"));
				}
			}
		}

		/// <summary>
		/// Variables already in definedVariables or not found in varPart are skipped, and written
		/// names are added to definedVariables. Passing the same set to later calls therefore
		/// writes each variable once, and a null set disables both steps. Returns null instead of
		/// an empty element when nothing was written.
		/// </summary>
		public static XmlElement GenerateVariablesXml(VariablesPart varPart, XmlDocument xmlDocument, HashSet<string> usedVariables, HashSet<string> definedVariables)
		{
			XmlElement variablesElement = xmlDocument.CreateElement(VARIABLES_XMLNAME);

			foreach (string sVarName in usedVariables)
			{
				if (definedVariables != null && definedVariables.Contains(sVarName))
					continue;

				Variable parmInfo = varPart.GetVariable(sVarName);
				if (parmInfo == null)
					continue;

				XmlElement newvar = xmlDocument.CreateElement(A_VARIABLE_XMLNAME);
				variablesElement.AppendChild(newvar);

				var column = new ColumnDefinition { Name = sVarName, Type = parmInfo.Type };

				if (StructureHelper.IsStructuredType(parmInfo.Type))
				{
					column.TypeDefinition = ExoItemGenexusType.Create(parmInfo, parmInfo.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE"));
				}
				else
				{
					column.Length = parmInfo.Length;
					column.Decimals = parmInfo.Decimals;
					// A domain base takes precedence over an attribute base.
					if (parmInfo.DomainBasedOn != null)
						column.TypeBasedOn = parmInfo.DomainBasedOn;
					else if (parmInfo.AttributeBasedOn != null)
						column.TypeBasedOn = parmInfo.AttributeBasedOn;
				}

				column.CalculateInternalType();

				WriteTypedObject(varPart.Model, newvar, column);
				AddExtraVariableProperties(newvar, parmInfo);

				if (definedVariables != null)
					definedVariables.Add(sVarName);
			}
			if (variablesElement.ChildNodes.Count == 0)
				return null;
			return variablesElement;
		}

		/// <summary>
		/// Converts the type to its JSON string form using the invariant culture; a null conversion
		/// result raises InvalidOperationException instead of giving an empty type name.
		/// </summary>
		internal static string DataTypeToString(KBModel model, IGenexusType type)
		{
			TypeDescriptorContext context = new TypeDescriptorContext(null, model);
			object value = new ExoItemGenexusTypeConverter().ConvertTo(context, System.Globalization.CultureInfo.InvariantCulture, type, typeof(JsonString));
			if (value == null)
			{
				throw new InvalidOperationException("Could not convert GenexusType to string");
			}
			return value.ToString();
		}
	}
}
