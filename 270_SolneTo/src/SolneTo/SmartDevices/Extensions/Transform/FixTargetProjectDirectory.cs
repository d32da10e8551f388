/*
 * At the root metadata node, rewrites TargetProjectDirectory to use forward slashes, so C:\out\app
 * becomes C:/out/app; an empty directory is left unchanged.
 */
using System;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.KB.Common;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class FixTargetProjectDirectory : MetadataVisitor
	{
		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;

			if (path == "/")
			{
				var metadata = o as KBModelMetadata;

				if (metadata.TargetProjectDirectory != "")
				{
					metadata.TargetProjectDirectory = metadata.TargetProjectDirectory.Replace("\\", "/");								
				}

			}
			return true;
		}		
	}
}
