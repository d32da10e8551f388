/*
 * A warning fix that, once the info provider fills in and accepts the details, adds a
 * ChangeTypeRule. The rule maps the attribute's current type name to NewType, and the singleton is
 * then asked to reanalyze.
 */
using System;
using System.Xml.Serialization;
using Jalnora.ReverseEngineering.Core.Util;
using Jalnora.ReverseEngineering.Core.DB;
using Jalnora.ReverseEngineering.Core.Rules;
using Jalnora.ReverseEngineering.Config.Logger;

namespace Jalnora.ReverseEngineering.Core.Warnings
{
	/// <summary>
	/// CLASS ChangeTypeFix : WarningFix
	/// </summary>
	public class ChangeTypeFix : WarningFix
	{
		private string attributeName;

		public ChangeTypeFix()
		{
		}

		public ChangeTypeFix(string objName,string attName):base(objName)
		{
			attributeName=attName;
		}

		/* Attribute Name */
		public override string FixName
		{
			get
			{ 
				return "Change Type";
			} 
			set
			{
			}
		}

		/* Attribute NewType */
		private string newType;
		/// <summary>
		/// XmlSerializer skips NewType, so the chosen type is not saved with the fix.
		/// </summary>
		[XmlIgnore]
		public string NewType
		{
			get
			{ 
				return newType; 
			} 
			set
			{
				newType = value; 
			}
		}

		public override void Apply()
		{
			// Short-circuits, so nothing changes without a provider or if the provider declines.
			// An unknown object or attribute name also leaves everything unchanged.
			if (infoProvider!=null && infoProvider.SetFixInformation(this))
			{
				DBObject dbObj=DVGSystemClass.Instance.GetSelectedObject(objectName);
				if (dbObj!=null)
				{
					DBAttribute dbAtt=dbObj.GetAttribute(attributeName);
					if (dbAtt!=null)
					{
						ChangeTypeRule		newRule=new ChangeTypeRule();
						newRule.OldType=dbAtt.Type.Name;
						newRule.NewType=this.newType;
						DVGSystemClass.Instance.AttributeRules.Add(newRule);
						DVGSystemClass.Instance.ReAnalyze();
					}
				}
			}
		}
	}



}
