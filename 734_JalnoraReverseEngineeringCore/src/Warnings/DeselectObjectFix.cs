/*
 * A warning fix named "Deselect Object" bound to an object name. Its Apply looks that name up
 * among the selected objects.
 */
using System;

namespace Jalnora.ReverseEngineering.Core.Warnings
{
	/// <summary>
	/// CLASS DeselectObjectFix : WarningFix
	/// </summary>
	public class DeselectObjectFix : WarningFix
	{
		
		public DeselectObjectFix()
		{
		}

		public DeselectObjectFix(string objName):base(objName)
		{
		}

		public override string FixName
		{
			get
			{ 
				return "Deselect Object";
			}
			set
			{
			}
		}

		public override void Apply()
		{
			DVGSystemClass.Instance.GetSelectedObject(objectName);
		}
		
	}
}
