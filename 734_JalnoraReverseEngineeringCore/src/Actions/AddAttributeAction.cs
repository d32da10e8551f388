/*
 * Turns one column of a database object into a GXAttribute and places it in the shared model.
 * Execute, unless Canceled, builds the attribute with CreateAttribute. It registers the attribute
 * globally by name when no attribute of that name exists yet. It then adds the attribute to the
 * containers found under objectName: table, data view, group report, transaction and transaction
 * level. With AddOnlySubtype set, all of that is skipped and only ParticularExecute runs, the hook
 * a subclass overrides. Headings, texts and descriptions come from database values or from the
 * names, depending on settings.
 */
using System.Collections;
using Jalnora.ReverseEngineering.Core.GX;
using Jalnora.ReverseEngineering.Core.DB;
using Jalnora.ReverseEngineering.Config.Util;


namespace Jalnora.ReverseEngineering.Core.Actions
{
	/// <summary>
	/// Summary description for AddAttributeAction.
	/// </summary>
	public class AddAttributeAction: AddAction
	{
		private string externalName;
		private string attributeName;
		private string columnHeading;
		private string columnText;
		private string attributeDescription;
		private string attributeType;
		private long attributeLength;
		private int attributeDecimals;
		private bool isPrimaryKey;
		private bool isForeignKey;
		private bool allowNulls;
		private bool autonumber;
		private bool enumerated;
		private ArrayList enumValues;
		private string valueRange;
		private int attributePosition;
		/// <summary>
		/// AddSubtypeAttributeAction.InstanciateFrom sets this on the action it copies from, so
		/// Execute on that action does nothing, not even ParticularExecute.
		/// </summary>
		protected bool canceled;
		/// <summary>
		/// When true, Execute skips building and placing the attribute and runs only
		/// ParticularExecute.
		/// </summary>
		protected bool addOnlySubtype;

		private bool isSigned;
		private string ddsType;


		public AddAttributeAction()
		{
			canceled = false;
			addOnlySubtype = false;
			enumValues = new ArrayList();
            this.valueRange = "";
		}

		public string ExternalName
		{
			get{return externalName;}
			set{externalName = value;}
		}
        
		public string AttributeName
		{
			get{return attributeName;}
			set{attributeName = value;}
		}

		public string ColumnHeading
		{
			get{return columnHeading;}
			set{columnHeading = value;}
		}

		public string ColumnText
		{
			get{return columnText;}
			set{columnText = value;}
		}

		public string AttributeDescription
		{
			get{return attributeDescription;}
			set{attributeDescription = value;}
		}

		public string AttributeType
		{
			get{return attributeType;}
			set{attributeType = value;}
		}

		public long AttributeLength
		{
			get{return attributeLength;}
			set{attributeLength = value;}
		}

		public int AttributeDecimals
		{
			get{return attributeDecimals;}
			set{attributeDecimals = value;}
		}

		public bool IsPrimaryKey
		{
			get{return isPrimaryKey;}
			set{isPrimaryKey = value;}
		}

		public bool IsForeignKey
		{
			get{return isForeignKey;}
			set{isForeignKey = value;}
		}


		public bool AllowNulls
		{
			get {return allowNulls;}
			set {allowNulls = value;}
		}

		public bool Autonumber
		{
			get{return autonumber;}
			set{autonumber = value;}
		}

		public bool Enumerated
		{
			get{return enumerated;}
			set{enumerated = value;}
		}

		public ArrayList EnumValues
		{
			get{return enumValues;}
			set{enumValues = value;}
		}

		public string ValueRange
		{
			get{return valueRange;}
			set{valueRange = value;}
		}


		public int AttributePosition
		{
			get{return attributePosition;}
			set{attributePosition = value;}
		}

		public bool Canceled
		{
			get{return canceled;}
			set{canceled = value;}
		}

		public bool AddOnlySubtype
		{
			get{return addOnlySubtype;}
			set{addOnlySubtype = value;}
		}

		public bool IsSigned
		{
			get{return isSigned;}
			set{isSigned = value;}
		}

		public string DdsType
		{
			get{return ddsType;}
			set{ddsType = value;}
		}


		public override string Message
		{
			get
			{
				return "Adding attribute " + attributeName + " to " + objectName;
			}
		}

		public override void Execute()
		{
			if(!canceled)
			{
				if(!addOnlySubtype)
				{
					// For a foreign key the supplied name is replaced by the analysis key name of
					// the matching database column, so the lookup and registration below use that
					// name.
					if(isForeignKey)
						RefreshAttributeName();

					GXAttribute newAttribute = CreateAttribute();
					GXAttribute tempAttribute = DVGSystemClass.Instance.GetGXAttribute(newAttribute.Name);

					// Attributes are global and unique by name. The first occurrence is
					// registered, and a later one with the same name changes the stored attribute
					// only by turning Autonumber on, never off.
					if(tempAttribute == null)
					{
						DVGSystemClass.Instance.GXAttributes.Add(newAttribute);
					}
					else
					{
						// The attribute already exists: only carry over the autonumber flag.
						if(newAttribute.Autonumber)
							tempAttribute.Autonumber = true;
					}

					//Store the attribute in the Table where this attribute belongs to.
					//The incoming ObjectName should be the same for all the attributes,
					//since ObjectName has the Name of the Table/View
					GXTable table = GetTable(this.objectName);
					// Each lookup below may return null, and that container is then skipped. The
					// new instance, not tempAttribute, is what the table, report, transaction and
					// level receive and what the data view entry wraps.
					if(table!=null)
						table.Attributes.Add(newAttribute);
					
					//Add the attribute in the DataView that is informed in the AddAttribute 
					//action(objectName=table_name, Add(attribute))
					GXDVAttribute dvAttribute = new GXDVAttribute();
                    dvAttribute.ExtName = this.externalName;
                    dvAttribute.Name= attributeName;
					dvAttribute.Attribute = newAttribute;
                    // This is set after the attribute was registered, but the registered entries
                    // hold this same object, so they see the external name too.
                    newAttribute.ExternalName = externalName;
                    GXDataView dataView = GetDataView(this.objectName);
					if(dataView!=null)
					{
						dataView.Attributes.Add(dvAttribute);
					}

					//For vallevan we should add this attribute to a Report,
					//we recognize it based in the dataview's AssociatedTableName property (empty)
					//which indicates that the DataView is GROUP.
					GXTransaction transaction;
					// A data view with a blank AssociatedTableName is a GROUP view, and for
					// VALLEVAN the attribute also goes to the same-named report that CreateAction
					// makes for such views.
					if(dataView!=null && dataView.AssociatedTableName.Trim().Equals(""))
					{
						if(DVGSystemClass.Product.Equals(DVGSystemClass.Products.VALLEVAN))
						{
							GXReport report = GetReport(this.objectName);
							if(report!=null)
							{
								report.Attributes.Add(newAttribute);
							}
						}
					}
					transaction = GetTransaction(this.objectName);
					if(transaction!=null)
					{
						transaction.Attributes.Add(newAttribute);
					}
					// Transaction levels receive the attribute only when IdentifyMLevelTrns is on,
					// while the transaction itself is looked up regardless.
					if(DVGSystemClass.Instance.Settings.IdentifyMLevelTrns)
					{
						GXTransactionLevel level = GetTransactionLevel(this.objectName);
						if(level!=null)
						{
							level.Attributes.Add(newAttribute);
						}
					}
				
				}
				
				//Particular situations regarding Subtypes - see subclass where method is overrided
				ParticularExecute();
			}
		}

		public virtual void ParticularExecute()
		{}

		private GXAttribute CreateAttribute()
		{
			GXAttribute attribute = new GXAttribute();

			GXDataType dataType = new GXDataType();
			dataType.Type = attributeType;
			dataType.Length = attributeLength;
			dataType.Decimals = attributeDecimals;

			attribute.DataType = dataType;
			attribute.Name = attributeName;

            // An empty heading falls back to the attribute name passed through
            // SeparateLowersUppers, and column text below follows the same rule. Both fields start
            // as null, so they must be assigned before Execute.
            if (!this.columnHeading.Equals(""))
                attribute.ColumnHeading = this.columnHeading;
            else
                attribute.ColumnHeading = StringUtil.SeparateLowersUppers(this.attributeName);

            if (!columnText.Equals(""))
				attribute.ColumnText = this.columnText;
			else
                attribute.ColumnText = StringUtil.SeparateLowersUppers(this.attributeName);

            //Description-------------          
			if(this.attributeDescription == null)
				attributeDescription = "";

			// A non-empty database description wins when UseDatabaseDescriptions is on. With the
			// setting on and no description, the external name is used if present, and otherwise
			// the attribute name. For example, with the setting off, a description of "Total" is
			// ignored and the attribute name is used. The null-to-empty step above also rewrites
			// the field itself.
			if(!attributeDescription.Equals("") && DVGSystemClass.Instance.Settings.UseDatabaseDescriptions)
            {
				attribute.Description = this.attributeDescription;
            }
            else if (attributeDescription.Equals("") && DVGSystemClass.Instance.Settings.UseDatabaseDescriptions && this.externalName !=null &&externalName.Length>0)
			{
                attribute.Description = StringUtil.SeparateLowersUppers(this.externalName);
			}
			else
			{
                attribute.Description = StringUtil.SeparateLowersUppers(this.attributeName);
			}
            //Local Description---------------
			if(DVGSystemClass.Product == DVGSystemClass.Products.VALLEVAN)
			{
				// The local description exists only for VALLEVAN and is built from the description
				// chosen just above.
				attribute.LocalDescription = GetLocalDescription(attribute.Description);
			}
            
			attribute.IsPrimaryKey = this.isPrimaryKey;
			attribute.IsForeignKey = this.isForeignKey;
			attribute.Position = this.attributePosition;
			attribute.AllowNulls = this.allowNulls;
			attribute.Autonumber = this.autonumber;
			attribute.Enumerated = this.enumerated;
			attribute.EnumValues = enumValues;
            attribute.ValueRange = this.valueRange;

			attribute.IsSigned = this.isSigned;
			attribute.DdsType = ddsType;

			return attribute;
		}

		/// <summary>
		/// With UseDatabaseDescriptions on, the source is the attribute name with objectName
		/// removed, and otherwise the description with objectName removed. A result equal to the
		/// incoming description means nothing was removed, and an empty string is returned instead.
		/// </summary>
		private string GetLocalDescription(string description)
		{
			string lDescription = "";

			if(DVGSystemClass.Instance.Settings.UseDatabaseDescriptions)
            {
                lDescription = StringUtil.SeparateLowersUppers(StringUtil.RemoveSubstring(this.attributeName, objectName));
            }
			else
            {
                lDescription = StringUtil.RemoveSubstring(description, objectName);
            }

			// If nothing was removed, there is no local description.
			if(lDescription.Equals(description))
				lDescription = "";

			return lDescription;
		}

		/// <summary>
		/// Neither lookup result is checked, so the selected object for externalObjectName and its
		/// column externalName must exist before Execute runs for a foreign key.
		/// </summary>
		private void RefreshAttributeName()
		{
			DBObject dbObject = DVGSystemClass.Instance.GetSelectedObject(this.externalObjectName);
			DBAttribute dbAtt = dbObject.GetAttribute(this.externalName);
			this.attributeName = dbAtt.AnalysisKeyName;
		}

		public override string ToString()
		{
			return "Add " + this.attributeName + ", type: " + this.attributeType + " in " + ObjectName;
		}

	}
}
