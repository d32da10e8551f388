/*
 * A warning fix that, once the info provider fills in and accepts the attribute list, builds a
 * unique ascending index over those attributes. The index is named IPK_ plus the object's external
 * name. Apply marks each listed attribute as primary key, adds the index to the table and
 * reanalyzes.
 */
using System;
using Jalnora.ReverseEngineering.Config.Logger;
using System.Xml.Serialization;
using System.Collections;
using Jalnora.ReverseEngineering.Core.Util;
using Jalnora.ReverseEngineering.Core.DB;
using Jalnora.ReverseEngineering.Core.Rules;

namespace Jalnora.ReverseEngineering.Core.Warnings
{
	/// <summary>
	/// CLASS ChoosePrimaryKeyFix : WarningFix
	/// </summary>
	public class ChoosePrimaryKeyFix : WarningFix
	{
		public ChoosePrimaryKeyFix()
		{
		}

		public ChoosePrimaryKeyFix(string objName):base(objName)
		{
			pkAttributes=new ArrayList();
		}
		
		public override string FixName
		{
			get
			{ 
				return "Choose Primary Key";
			}
			set
			{
			}
		}

		/* Attribute PKAttributes */
		private ArrayList pkAttributes;
		[XmlIgnore]
		public ArrayList PKAttributes
		{
			get
			{ 
				return pkAttributes; 
			} 
			set
			{
				this.pkAttributes = value; 
			}
		}


		public override void Apply()
		{
			if (infoProvider!=null && infoProvider.SetFixInformation(this))
			{
				DBObject dbObj=DVGSystemClass.Instance.GetSelectedObject(objectName);
				if (dbObj!=null)
				{
					DBIndex newPK=new DBIndex();
					// A table whose external name is CUSTOMER gets the index IPK_CUSTOMER.
					newPK.Name="IPK_"+dbObj.ExternalName;
					newPK.ExternalName=newPK.Name;
					newPK.UniqueDuplicate="Unique";
					AttributeOrder order;
					foreach (string att in pkAttributes)
					{
						// Names not found on the object are skipped, so the index may cover fewer
						// attributes than were listed.
						DBAttribute dbAtt=dbObj.GetAttribute(att);
						if (dbAtt!=null)
						{
							order=new AttributeOrder();
							order.attributeName=dbAtt.ExternalName;
							order.order="Ascending";
							newPK.AddAttribute(order);
							dbAtt.IsPrimaryKey=true;
						}
					}
					((DBTable)dbObj).Indexes.Add(newPK);
					DVGSystemClass.Instance.ReAnalyze();
				}
			}
		}
	}



}
