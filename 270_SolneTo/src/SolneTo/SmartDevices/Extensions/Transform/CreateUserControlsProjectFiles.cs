/*
 * At the root metadata node, writes every entry of UserControlsProjectFiles as a text file under
 * TargetProjectDirectory, creating folders as needed and overwriting existing files.
 */
using System;
using System.IO;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.KB.Common;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class CreateUserControlsProjectFiles : MetadataVisitor
	{
		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;

			if (path == "/")
			{
				var metadata = o as KBModelMetadata;

				foreach (var source in metadata.UserControlsProjectFiles)
				{
					string filePath = normalizePath(Path.Combine(metadata.TargetProjectDirectory, source.Name));
					string directory = Path.GetDirectoryName(filePath);
					if (!Directory.Exists(directory))
					{
						Directory.CreateDirectory(directory);
					}

					File.WriteAllText(filePath, source.Source);
				}
			}
			return true;
		}

		private static string normalizePath(string p)
		{
			// Turns both slash styles into the platform separator, so "a/b\c.ts" becomes a\b\c.ts
			// on Windows and a/b/c.ts elsewhere.
			return p.Replace("/", "\\").Replace('\\', Path.DirectorySeparatorChar);
		}
	}
}
