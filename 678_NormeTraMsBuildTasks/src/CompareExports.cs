/*
 * Compares two zipped exports by unpacking each into a temporary directory and reading the
 * export.xml at the root of each. Objects from both files are matched by guid in one dictionary:
 * the left pass fills the Left slot and the right pass fills the Right slot, so each entry holds
 * one side or both. The task then writes three output sections: objects on both sides whose
 * checksums differ, objects only in the left export, and objects only in the right.
 */
using System;
using System.Collections.Generic;
using Jalnora.MsBuild.Common;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using NormeTra.MsBuild.Tasks.Resources;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Zip;
using System.IO;
using System.Xml;
using Jalnora.Common.Helpers.Guids;

namespace NormeTra.MsBuild.Tasks
{
	public class CompareExports : NormeTraTask
	{
		public string LeftExportFile { get; set; }
        public string RightExportFile { get; set; }

		/// <summary>
		/// Holds the three attributes read from one Object element; Guid keeps the attribute text
		/// as written, not the parsed value used as the dictionary key.
		/// </summary>
		private class ExportResume
		{
			public string FullyQualifiedName { get; private set; }
			public string Checksum { get; private set; }
			public string Guid { get; private set; }

			public ExportResume(string name, string checksum, string guid)
			{
				FullyQualifiedName = name;
				Checksum = checksum;
				Guid = guid;
			}

			/// <summary>
			/// Writes a separator line and then the name, checksum and guid, one per line, into
			/// whatever output section is open.
			/// </summary>
			public void Print()
			{
				CommonServices.Output.AddLine("///////////////////////");
				CommonServices.Output.AddLine("Name: " + FullyQualifiedName);
				CommonServices.Output.AddLine("Checksum: " + Checksum);
				CommonServices.Output.AddLine("Guid: " + Guid);
			}
		}

		/// <summary>
		/// Holds the same object from each side; a null side means that export did not list the
		/// object.
		/// </summary>
		private class Pair<T> where T : class
        {
            public T Left { get; set; }
            public T Right { get; set; }
        }

        public override bool Execute()
        {
			bool executeOk = true;

            try
            {
				OutputSubscribe();
				CommonServices.Output.StartSection(Messages.BringChanges);
				CheckServiceAvailability();
                
                // Both paths are required; returning here skips extraction, but the finally block
                // still closes the section and unsubscribes.
                if (string.IsNullOrEmpty(LeftExportFile) || string.IsNullOrEmpty(RightExportFile))
				{
                    return false;
				}

				// Both archives are extracted before either is parsed; export.xml is expected at
				// the root of each extracted tree.
				string leftTempDirectory = PathHelper.CreateTemporaryPath("ExpTemp");
				Zipper.ExtractZip(LeftExportFile, leftTempDirectory);

				string rightTempDirectory = PathHelper.CreateTemporaryPath("ExpTemp");
                Zipper.ExtractZip(RightExportFile, rightTempDirectory);



                // If either archive lacks export.xml at its root, the task returns false without
                // comparing anything.
                if (!File.Exists(leftTempDirectory + "/export.xml") || !File.Exists(rightTempDirectory + "/export.xml"))
                {
                    return false;
                }

                Dictionary<Guid, Pair<ExportResume>> objects = new Dictionary<Guid, Pair<ExportResume>>();
                // The left pass creates entries, and the right pass either completes them or
                // creates right-only entries.
                parseExportFile(leftTempDirectory + "/export.xml", ref objects, true);
                parseExportFile(rightTempDirectory + "/export.xml", ref objects, false);

                List<ExportResume> orphansLeft = new List<ExportResume>();
                List<ExportResume> orphasRight = new List<ExportResume>();

				CommonServices.Output.StartSection("Different Objects");
				// Example: guid A in both files with checksums 1 and 2 is printed as a difference;
				// guid B only on the left goes to orphansLeft; guid C only on the right goes to
				// orphasRight; a guid with equal checksums prints nothing.
				foreach (var kvp in objects)
                {
                    Pair<ExportResume> pair = kvp.Value;
                    if (pair.Left == null)
                    {
                        orphasRight.Add(pair.Right);
                        continue;
                    }
                    if (pair.Right == null)
                    {
                        orphansLeft.Add(pair.Left);
                        continue;
                    }

                    // Checksums are compared as plain strings, so a missing checksum attribute on
                    // both sides (null and null) counts as equal.
                    if (pair.Left.Checksum != pair.Right.Checksum)
                    {
						CommonServices.Output.AddLine("DIFFERENCE FOUND: ");
						CommonServices.Output.AddLine("Left: ");
                        pair.Left.Print();
						CommonServices.Output.AddLine("Right: ");
                        pair.Right.Print();
                    }
                }
				CommonServices.Output.EndSection("Different Objects", true);

				CommonServices.Output.StartSection("Left Orphans");
				foreach (ExportResume orph in orphansLeft)
                {
                    orph.Print();
                }
				CommonServices.Output.EndSection("Left Orphans", true);

				CommonServices.Output.StartSection("Right Orphans");
				foreach (ExportResume orph in orphasRight)
                {
                    orph.Print();
                }
				CommonServices.Output.EndSection("Right Orphans", true);



			}
			catch (Exception ex)
			{
				// Any failure during extraction, parsing or output marks the task as failed and is
				// reported instead of being thrown to MSBuild.
				executeOk = false;
				ShowException(ex);
			}
			finally
			{
				CommonServices.Output.EndSection(Messages.BringChanges, executeOk);
				OutputUnsubscribe();
			}
            return executeOk;
        }

        /// <summary>
        /// Streams the XML instead of loading it whole: it scans forward to the first node named
        /// ExportFile, then walks only that subtree and records each Object element whose guid
        /// parses.
        /// </summary>
        private void parseExportFile(string filePath, ref Dictionary<Guid, Pair<ExportResume>> objects, bool isLeft)
        {
            using (XmlTextReader reader = new XmlTextReader(filePath))
            {
                // Turns off resolution of external resources such as DTDs that the document
                // references.
                reader.XmlResolver = null;
                XmlReader exportFileReader = null;
                while (reader.Read())
                {
                    if (reader.Name == "ExportFile")
                    {
                        exportFileReader = reader.ReadSubtree();
                        break;
                    }
                }

                if (exportFileReader != null)
                {
                    while (exportFileReader.Read())
                    {
                        if (exportFileReader.Name == "Object")
                        {
                            string guidStr = exportFileReader.GetAttribute("guid");
                            Guid guid;
                            // When the guid attribute is missing or does not parse, the object is
                            // skipped.
                            if (GuidHelper.TryParse(guidStr, out guid))
                            {
                                string fullyQualifiedName = exportFileReader.GetAttribute("fullyQualifiedName");
                                string checksum = exportFileReader.GetAttribute("checksum");

                                Pair<ExportResume> pair;
                                // Creates the pair the first time a guid is seen, and TryGetValue
                                // below fetches it whether it was just added or came from the
                                // other file's pass. If one file lists a guid twice, the later
                                // element replaces the earlier one on that side.
                                if (!objects.ContainsKey(guid))
                                {
                                    pair = new Pair<ExportResume>();
                                    objects.Add(guid, pair);
                                }

                                var resume = new ExportResume(fullyQualifiedName, checksum, guidStr);

                                objects.TryGetValue(guid, out pair);
                                if (isLeft)
                                {
                                    pair.Left = resume;
                                }
                                else
                                {
                                    pair.Right = resume;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
