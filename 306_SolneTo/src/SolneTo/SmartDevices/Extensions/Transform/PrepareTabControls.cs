using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using System;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	/// <summary>
	/// This class iterates over the component definition and normalizes TabControls so they can easily be processed by the
	/// frontend rendering
	/// </summary>
	public class PrepareTabControls : MetadataVisitor
	{
		public PrepareTabControls()
		{
			RegisterRules("*");
		}

		/// <summary>
		/// Sets the tab page control name and enabled state from its item properties,
		/// clears empty captions and images and converts images to image names.
		/// </summary>
		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			bool result = false;
			oOut = o;
			if (o is TabPageDefinition)
			{
				TabPageDefinition tab = o as TabPageDefinition;
				tab.ControlName = tab.ItemControlName;
				tab.Enabled = tab.ItemEnabled;
				// Empty strings become null so that only real values remain set.
				if (string.IsNullOrEmpty(tab.Caption))
					tab.Caption = null;
				if (!string.IsNullOrEmpty(tab.Image))
				{
					tab.Image = MetadataVariablesManager.ToImageName(tab.Image);
				}
				else
					tab.Image = null;
				if (!string.IsNullOrEmpty(tab.UnselectedImage))
				{
					tab.UnselectedImage = MetadataVariablesManager.ToImageName(tab.UnselectedImage);
				}
				else
					tab.UnselectedImage = null;
			}
			// Always false.
			return result;
		}

	}
}
