/*
 * Names each media query by passing its query text to a helper, and returns the same object as the
 * visitor result.
 */
namespace SolneTo.SmartDevices.Extensions.Transform
{
	using System;
	using Jalnora.Generators.Metadata.Theme.Common;

	public class ProcessMedia : Jalnora.Generators.Extensions.MetadataVisitor
	{
		public override bool Visitor(string path, Type t, object o, out object oNew)
		{
			oNew = o;
			MediaQuery metadata = o as MediaQuery;
			if (metadata != null)
			{
				metadata.Name = DesignSystemHelper.GenerateMediaName(metadata.Query);
				return true;
			}

			return false;
		}
	}
}
