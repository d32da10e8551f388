/*
 * Writes and reads System.IO.Packaging packages for deployment. CreatePackage writes the manifest
 * as "/manifest.xml". It then adds one part per manifest file item, expanding directory items
 * recursively. References and the startup object become package-level relationships.
 * ExtractPackage writes every part, including the manifest, back out as a file under an output
 * directory. GetRelativePath turns absolute paths into the relative names used for part URIs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using Jalnora.Architecture.Common.Deployment;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Common.Deployment
{
	public class PackageManager
	{
		public static void ExtractPackage(string inputPackage, string outputDirectory)
		{
			using (Package package = Package.Open(inputPackage, FileMode.Open))
			{
				foreach (PackagePart part in package.GetParts())
					ExtractPart(part, outputDirectory);
			}

		}

		/// <summary>
		/// The part URI's leading slash is trimmed and resolved against the target, so "/bin/a.dll"
		/// with "C:\out\" becomes "C:\out\bin\a.dll"; under Uri rules a target without a trailing
		/// separator has its last segment replaced.
		/// </summary>
		private static void ExtractPart(PackagePart packagePart, string targetDirectory)
		{
			if (!Directory.Exists(targetDirectory))
			{
				Directory.CreateDirectory(targetDirectory);
			}
			Uri relativeUri = new Uri(packagePart.Uri.ToString().TrimStart(new char[] { '/' }), UriKind.Relative);
			Uri relativeTargetDirectoryUri = new Uri(targetDirectory, UriKind.Absolute);
			Uri absolute = new Uri(relativeTargetDirectoryUri, relativeUri);
			Directory.CreateDirectory(Path.GetDirectoryName(absolute.LocalPath));
			using (FileStream streamTarget = File.Create(absolute.LocalPath))
			{
				// Existing files are overwritten because File.Create truncates them.
				packagePart.GetStream().CopyTo(streamTarget);
			}
		}

		private class RelationshipManager
		{
			public const string REFERENCE = "Reference";
			public const string FILE = "File";
			public const string STARTUP = "StartUP";
		}

		static string _baseDirectory = "";
		/// <summary>
		/// FileMode.Create replaces any existing output file. The manifest is added first through
		/// the stream overload; because the file overload skips existing parts, an input file named
		/// manifest.xml is then left out.
		/// </summary>
		public static void CreatePackage(Manifest manifest, string inputDirectory, string outputFile)
		{
			_baseDirectory = inputDirectory;
			// Create the Package

			using (Package package = Package.Open(outputFile, FileMode.Create))
			{
				// add manifest
				AddPart(package, manifest.GetStream(), new Uri("/manifest.xml", UriKind.Relative));

				// Add the application memeber
				AddItems(package, manifest, inputDirectory);

				AddReferenceRelations(package, manifest, inputDirectory);
				AddStartUpObject(package, manifest);
			}
		}

		/// <summary>
		/// Plain string replacement of parent plus a backslash, so "C:\web\bin\a.dll" with parent
		/// "C:\web" gives "bin\a.dll"; the match is case-sensitive and a path outside parent is
		/// returned unchanged.
		/// </summary>
		public static string GetRelativePath(string file, string parent)
		{
			return file.Replace(parent + "\\", string.Empty);
		}

		static void AddItems(Package package, Manifest manifest, string inputDirectory)
		{
			foreach (Item item in manifest.Items)
			{
				AddItem(package, item, inputDirectory);
			}
		}

		static void AddItem(Package package, Item item, string inputDirectory)
		{
			if (item.Kind == ItemKind.File)
				AddItemFile(package, item, inputDirectory);
			else
				AddItemDirectory(package, item, inputDirectory);
		}

		/// <summary>
		/// item.Name is used as a search pattern over immediate subdirectories. Any directory whose
		/// path ends in "bin" is skipped. Each other match adds its files and then recurses into
		/// all its subdirectories.
		/// </summary>
		static void AddItemDirectory(Package package, Item item, string inputDirectory)
		{
			foreach (var dir in Directory.GetDirectories(inputDirectory, item.Name))
			{
				if (!dir.EndsWith("bin"))
				{
					AddItem(package, new DeploymentFile("*.*"), dir);
					AddItem(package, new DeploymentDirectory("*"), dir);
				}
			}
		}

		static void AddItemFile(Package package, Item item, string inputDirectory)
		{
			var folder = new DirectoryInfo(inputDirectory);
			var fileInfo = new FileInfo(Path.Combine(inputDirectory, item.Name));
			Uri partUri = PackUriHelper.CreatePartUri(new Uri(GetRelativePath(fileInfo.FullName, inputDirectory), UriKind.Relative));
			AddPart(package, fileInfo.FullName, partUri);
		}

		/// <summary>
		/// When a part with the same URI already exists, nothing is added, so the first file added
		/// for a name wins and repeats do not throw.
		/// </summary>
		static void AddPart(Package package, string file, Uri partNameUri)
		{
			// If the part exists in the package, return immediately.
			if (package.PartExists(partNameUri))
				return;

			using (FileStream fileStream = File.OpenRead(file))
			{
				AddPart(package, fileStream, partNameUri);
			}
		}

		static void AddPart(Package package, Stream stream, Uri partNameUri)
		{
			// Every part is stored as text/plain with normal compression, whatever the file type.
			PackagePart packagePart = package.CreatePart(partNameUri,
													   System.Net.Mime.MediaTypeNames.Text.Plain,
													   CompressionOption.Normal);

			stream.CopyTo(packagePart.GetStream());
		}

		static void AddRelationship(Package package, Uri refUri, string relationType)
		{
			package.CreateRelationship(refUri, TargetMode.Internal, relationType);
		}

		/// <summary>
		/// References become relationships of type "Reference" pointing at the reference name as a
		/// relative URI; no part is written for them.
		/// </summary>
		static void AddReferenceRelations(Package package, Manifest manifest, string inputDir)
		{
			foreach (Item item in manifest.References)
			{
				AddRelationship(package, new Uri(item.Name, UriKind.Relative), RelationshipManager.REFERENCE);
			}
		}

		static void AddFileRelations(Package package, Manifest manifest, string inputDir)
		{
			foreach (Item item in manifest.Items)
			{
				AddRelationship(package, new Uri(item.Name, UriKind.Relative), RelationshipManager.FILE);
			}
		}

		static void AddStartUpObject(Package package, Manifest manifest)
		{
			// A missing startup object only produces a warning; the package is still written
			// without a startup relationship.
			if (string.IsNullOrEmpty(manifest.StartupObject))
				CommonServices.Output.AddWarningLine(Messages.NoStartupObjectFound);
			else
				AddRelationship(package, new Uri(manifest.StartupObject, UriKind.Relative), RelationshipManager.STARTUP);
		}
	}
}
