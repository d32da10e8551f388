/*
 * A warning fix named "Add Table" that brings a named database object into the selection.
 */
using Jalnora.ReverseEngineering.Config.Logger;
using System.Xml.Serialization;
using Jalnora.ReverseEngineering.Core.Util;
using Jalnora.ReverseEngineering.Core.DB;
using Jalnora.ReverseEngineering.Core.Rules;

namespace Jalnora.ReverseEngineering.Core.Warnings
{
	/// <summary>
	/// CLASS SelectObjectFix : WarningFix
	/// </summary>
	public class SelectObjectFix : WarningFix
	{
		
		public SelectObjectFix()
		{
		}

		public SelectObjectFix(string objName):base(objName)
		{
		}

		public override string FixName
		{
			get
			{ 
				return "Add Table";
			}
			set
			{
			}
		}

		public override void Apply()
		{
			DBObject dbObj=DVGSystemClass.Instance.GetSelectedObject(objectName);
			// Only an object not already selected is fetched from all database objects, added to
			// SelectedObjects and followed by a reanalysis.
			if (dbObj==null)
			{
				dbObj=DVGSystemClass.Instance.GetDBObject(objectName);
				DVGSystemClass.Instance.SelectedObjects.Add(dbObj);
				DVGSystemClass.Instance.ReAnalyze();
			}
		}
		
	}



}
