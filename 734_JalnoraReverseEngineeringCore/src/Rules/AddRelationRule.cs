/*
 * A table-scope rule that adds a user-defined foreign key from the table it is applied to, whose
 * name is kept in objName, to the table named in toTableName, built from source-to-target
 * attribute name pairs. Apply turns each listed source attribute into a foreign-key attribute and
 * records one DBForeignKey and one ascending index under a shared name. The nested types let a
 * property grid edit the rule, with the pair list going through AttributesEditor to the static
 * PropertyEditor. State round-trips through ToXml/FromXml and
 * ObjectToProperties/PropertiesToObject.
 */
using System;
using System.Collections;
using System.Xml;
using System.ComponentModel;
using System.Drawing.Design;

using Jalnora.ReverseEngineering.Config.Properties;
using Jalnora.ReverseEngineering.Core.DB;
using Jalnora.ReverseEngineering.Core.Util;
using Jalnora.ReverseEngineering.Core.Util.Records;
using Jalnora.ReverseEngineering.Core.Prolog;

namespace Jalnora.ReverseEngineering.Core.Rules
{
	public class AddRelationRule : Rule
	{
		
		/// <summary>
		/// For the DBObjects converter
		/// </summary>
		public class DBObjectsConverter : Jalnora.ReverseEngineering.Config.Properties.CustomStringConverter
		{
			/// <summary>
			/// Sizes the array to every selected object but fills it only with table names. If
			/// non-table objects are selected, the slots after the last table stay null: three
			/// selected objects of which two are tables give two names and one null.
			/// </summary>
			public DBObjectsConverter() : base()
			{
				// get the number of tables
				int numOfTables = DVGSystemClass.Instance.SelectedObjects.Count;								
				this.valuesArray = new string[numOfTables];			

				int cpos = 0;
				foreach(DBObject obj in DVGSystemClass.Instance.SelectedObjects)
				{
					if(obj.IsTable())
						this.valuesArray[cpos++] = obj.ExternalName;
				}													
			}
		}

		/// <summary>
		/// GetValue and SetValue ignore the component and read or write the wrapped
		/// CustomProperty's Value; PropertyType reports ForeignKeyAttributes so the grid treats the
		/// value as that collection.
		/// </summary>
		public class AttributesDescriptor : CustomPropertyDescriptor
		{
			CustomProperty prop;
			public AttributesDescriptor(CustomProperty prop):base(ref prop, new Attribute[]{})
			{
				this.prop = prop;
			}

			public override object GetValue(object component)
			{
				return prop.Value;
			}

			public override void SetValue(object component, object value)
			{
				prop.Value = value;
			}

			public override Type PropertyType
			{
				get
				{
					return typeof(ForeignKeyAttributes);
				}
			}
		}

		public class AttributesEditor : CustomPropertyEditor
		{
			CustomProperty prop;
			public AttributesEditor(CustomProperty prop):base(UITypeEditorEditStyle.None, System.Windows.Forms.DialogResult.Retry)
			{
				this.prop = prop;
			}

			/// <summary>
			/// Passes the property to the shared static editor, which is expected to update
			/// prop.Value, and returns that value; when no editor has been assigned, the incoming
			/// value comes back unchanged.
			/// </summary>
			public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
			{				
				if(propertyEditor != null)
				{
					propertyEditor.EditProperty(prop);	
					value = prop.Value;
				}
				
				return value;
			}
		}

		/// <summary>
		/// Typed list of attribute pairs; the indexer casts each entry to ForeignKey, so an entry
		/// of another type raises InvalidCastException when read.
		/// </summary>
		public class ForeignKeyAttributes : CollectionBase
		{
			public void Add(ForeignKey fk)
			{
				this.List.Add(fk);
			}

			public ForeignKey this[int index]
			{
				get
				{
					return (ForeignKey)List[index];
				}
				set
				{
					this.List[index] = value;
				}
			}
		}

		public class ForeignKey
		{
			public string fromAttName;
			public string toAttName;

			public ForeignKey()
			{
				fromAttName = "";
				toAttName = "";
			}

			public ForeignKey(string fromAtt, string toAtt)
			{
				fromAttName = fromAtt;
				toAttName = toAtt;
			}
		}

		string toTableName;
		ForeignKeyAttributes attributes;
		/// <summary>
		/// Static, so one editor set through PropertyEditor serves every AddRelationRule and every
		/// AttributesEditor.
		/// </summary>
		static IPropertyEditor propertyEditor;


		public static IPropertyEditor PropertyEditor
		{
			get
			{				
				return propertyEditor;
			}
			set
			{
				propertyEditor = value;
			}
		}


		public string ToTableName
		{
			get
			{
				return this.toTableName;
			}
			set
			{
				this.toTableName = value;
			}
		}

		public ForeignKeyAttributes Attributes
		{
			get
			{
				return this.attributes;
			}
		}

		public AddRelationRule()
		{			
			this.toTableName = "";
			this.attributes = new ForeignKeyAttributes();
			
			// set the default scope
			this.ruleScope = Rule.Scopes.TABLE;

			// remove the attribute matching property, because this rule is a table scope rule
			this.properties.Remove("Matching");
		}

		/// <summary>
		/// Returns true, the opposite of ChangeTypeRule, whose override states that it must ignore
		/// the object name.
		/// </summary>
		public override bool MatchObjectName()
		{
			return true;
		}

		/// <summary>
		/// Runs only when IsOKWithConditions accepts the object, which must be a DBTable or the
		/// casts throw. Pairs whose source attribute is not found are skipped. A source that is
		/// already a foreign key gets one more DBAttributeFK entry; any other is wrapped in a
		/// DBFKAttribute that replaces it in the table. Example: pairs (CustId, Id) and (Gone, X),
		/// with GetFKId giving 3, produce index USERFK_3 over CustId only and a foreign key with
		/// one attribute.
		/// </summary>
		public override void Apply(object obj, string tblName)
		{			
			if(this.IsOKWithConditions(obj, tblName))
			{
				DBIndex index = new DBIndex();
				// The index, the DBForeignKey and every DBAttributeFK entry share this name, which
				// links them.
				index.Name = "USERFK_" + ((DBTable)obj).GetFKId().ToString();				
				index.ExternalName = index.Name;
				index.UniqueDuplicate = "Duplicate";

				DBForeignKey fk = new DBForeignKey(index.Name, toTableName);

				foreach(ForeignKey fkaux in attributes)
				{
					DBAttribute att = ((DBTable)obj).GetAttribute(fkaux.fromAttName);

					if(att == null)
						continue;

					DBFKAttribute fkatt = null;
					if(att.IsForeignKey)
						fkatt = (DBFKAttribute)att;
					else
					{
						fkatt = new DBFKAttribute(att);
						fkatt.IsForeignKey = true;
						((DBTable)obj).Attributes.Replace(att, fkatt);
					}

					fkatt.ForeignKeys.Add(new DBAttributeFK(index.Name, toTableName, fkaux.toAttName));
					fk.FKAttributes.Add(fkatt);					
					 
					this.AddIndexAttribute(index, fkaux.fromAttName);
				}				

				((DBTable)obj).ForeignKeys.Add(fk);
				// The foreign key above is added even when no pair matched; the index is added
				// only when it received at least one column.
				if(index.Attributes.Count > 0)
					((DBTable)obj).Indexes.Add(index);
			}
		}

		private void AddIndexAttribute(DBIndex index, string attName)
		{
			AttributeOrder newAtt = new AttributeOrder();
			newAtt.attributeName = attName;
			newAtt.order = "Ascending";
			index.Attributes.Add(newAtt);
		}

		public override void Undo(object obj, string tblName)
		{
		}

		public override string ToString()
		{
			return "Add Relation from " + objName + " to " + toTableName;
		}
		
		/// <summary>
		/// Writes FromTableName, ToTableName and a Relations element with one Relation per pair; no
		/// Matching or TableName element is written for this rule.
		/// </summary>
		public override void ToXml(XmlTextWriter writer)
		{						
			writer.WriteStartElement("AddRelationRule");

			writer.WriteElementString("FromTableName", objName);
			writer.WriteElementString("ToTableName", toTableName);

			writer.WriteStartElement("Relations");
			foreach(ForeignKey fk in this.attributes)
			{
				writer.WriteStartElement("Relation");
				writer.WriteElementString("FromAttribute", fk.fromAttName);
				writer.WriteElementString("ToAttribute", fk.toAttName);
				writer.WriteEndElement();
			}
			writer.WriteEndElement();

			writer.WriteEndElement();
		}

		/// <summary>
		/// Reads until the closing AddRelationRule tag. Pairs read from Relations are appended to
		/// the current collection, which is not cleared first.
		/// </summary>
		public override void FromXml(XmlTextReader reader)
		{
			while(reader.Read())
			{
				XmlNodeType nType = reader.NodeType;
				if(nType == System.Xml.XmlNodeType.Element)
				{
					string str = reader.Name;
					
					if(str.Equals("FromTableName"))
						objName = reader.ReadString();

					if(str.Equals("ToTableName"))
						toTableName = reader.ReadString();

					if(str.Equals("Relations"))
						this.ReadRuleRelations(reader);

				}

				if(nType == System.Xml.XmlNodeType.EndElement)
				{
					if(reader.Name.Equals("AddRelationRule"))
						break;
				}
			}
		}

		/// <summary>
		/// A ForeignKey is created at each Relation start tag, filled from FromAttribute and
		/// ToAttribute, and added at the Relation end tag. The loop stops at the Relations end tag.
		/// Until the first Relation start, fk is null, so an attribute element outside a Relation
		/// throws NullReferenceException.
		/// </summary>
		private void ReadRuleRelations(XmlTextReader reader)
		{				
			XmlNodeType nType;
			ForeignKey fk = null;
			while(reader.Read())
			{
				nType = reader.NodeType;
				if(nType == System.Xml.XmlNodeType.Element)
				{
					string str = reader.Name;
					if(str.Equals("Relation"))
					{
						fk = new ForeignKey();					
					}

					if(str.Equals("FromAttribute"))
					{
						fk.fromAttName = reader.ReadString();
					}

					if(str.Equals("ToAttribute"))
					{
						fk.toAttName = reader.ReadString();
					}
				}

				if(nType == System.Xml.XmlNodeType.EndElement)
				{
					string tag = reader.Name;
					if(tag.Equals("Relation"))
					{
						this.attributes.Add(fk);						
					}
					if(tag.Equals("Relations"))
						break;
				}
			}		
		}
		
		/// <summary>
		/// Replaces the property collection with three entries and no Matching entry. The
		/// Attributes property holds this.attributes itself, so grid edits change the rule's
		/// collection directly. Both table lists are taken from the selection as it stands at this
		/// call.
		/// </summary>
		public override void InitializeProperties()
		{
			CustomProperty prop = null;
			this.properties = new CustomPropertyCollection();
		
			prop = new CustomProperty("FromTableName", Resources.CustomProperties.FromTableName, Resources.CustomProperties.FromTableNameDescription, Resources.CustomProperties.CategoryRuleInformation, "", false, true, 0);			
			prop.Converter = new DBObjectsConverter();
			this.properties.Add(prop);

			prop = new CustomProperty("ToTableName", Resources.CustomProperties.ToTableName, Resources.CustomProperties.ToTableNameDescription, Resources.CustomProperties.CategoryRuleInformation, "", false, true, 0);						
			prop.Converter = new DBObjectsConverter();
			this.properties.Add(prop);

			prop = new CustomProperty("Attributes", Resources.CustomProperties.RelationAttributes, Resources.CustomProperties.RelationAttributesDescription, Resources.CustomProperties.CategoryRuleInformation, "", false, true, 0);
			prop.Value = this.attributes;
			prop.Editor = new AttributesEditor(prop);

			prop.Descriptor = new AttributesDescriptor(prop);
			this.properties.Add(prop);
		}

		// Copy all the values attributes TO the properties
		public override void ObjectToProperties()
		{
			this.properties.GetProperty("FromTableName").Value = objName;
			this.properties.GetProperty("ToTableName").Value = toTableName;
			this.properties.GetProperty("Attributes").Value = attributes;
		}

		// Copy all the value of the properties TO the object attributes
		public override void PropertiesToObject()
		{
			// ToString is called on both table-name values, so a null value there throws; the
			// Attributes value is cast back to ForeignKeyAttributes.
			objName = ((CustomProperty)this.properties.GetProperty("FromTableName")).Value.ToString();
			toTableName = ((CustomProperty)this.properties.GetProperty("ToTableName")).Value.ToString();
			attributes = (ForeignKeyAttributes)((CustomProperty)this.properties.GetProperty("Attributes")).Value;
		}

		public override void RefreshProperties()
		{
		}
	}
}
