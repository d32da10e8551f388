/*
 * Build task that imports a .NET assembly file into the design model of the loaded KB through
 * DotNetAssemblyInspector, using the task's Name, Description, Prefix and reflection flag. If no
 * KB is loaded, nothing runs and the task reports success. Output subscription is opened first and
 * released in the finally block, so it is undone on every path, including an exception.
 */
using System;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.EldeRen.Inspectors.Common;
using Jalnora.MsBuild.Common;
using Jalnora.Udm.Framework;

namespace Jalnora.EldeRen.Inspectors
{
	public class AssemblyImport: JalnoraTask
	{
		public string AssemblyFileName { get; set; }
		public string Prefix { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public bool InspectByReflection { get; set; }

		public override bool Execute()
		{
			bool ok = true;

			if (KB != null)
			{
				OutputSubscribe();
				try
				{
					CommonServices.Output.StartSection("Import Assembly", "Import Assembly");

					if (string.IsNullOrEmpty(AssemblyFileName) || !File.Exists(AssemblyFileName))
					{
						CommonServices.Output.AddErrorLine("AssemblyFileName '" + AssemblyFileName + "' does not exist");
						// The finally block still runs after this return, closing the output
						// section and unsubscribing.
						return false;
					}

					DotNetAssemblyInspector inspector = new DotNetAssemblyInspector();
					inspector.InspectBatch(AssemblyFileName, KB.DesignModel, Name, Description, Prefix, InspectByReflection);
				}
				catch (Exception ex)
				{
					CommonServices.Output.AddErrorLine(ex.Message);
					if (ex.InnerException != null)
						CommonServices.Output.AddErrorLine(ex.InnerException.Message);
					ok = false;
				}
				finally
				{
					CommonServices.Output.EndSection("Import Assembly", "Import Assembly", ok);
					OutputUnsubscribe();
				}
			}

			return ok;
		}
	}
}
