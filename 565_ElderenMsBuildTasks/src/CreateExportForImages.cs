/*
 * MSBuild task that turns the images in Folder, optionally filtered, into an export string for a
 * module of the design model and writes it to OutputFile. Any exception is logged and gives false,
 * and the finally block always ends the section and unsubscribes output.
 */
using Jalnora.Architecture.Common;
namespace Elderen.MsBuild.Tasks
{
	using System;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.MsBuild.Common;
	using Microsoft.Build.Framework;
	using Jalnora.Architecture.Common.Services;
	using System.IO;
	using Helper;
	using Resources;

	public class CreateExportForImages : JalnoraTask
	{
		[Required]
		public string Folder { get; set; }

		[Required]
		public string OutputFile { get; set; }

		public string Filter { get; set; }

		public string Parent { get; set; }

		public string RenderingMode { get; set; } = "Automatic";

		public override bool Execute()
		{
			OutputSubscribe();
			bool result = false;
			CommonServices.Output.StartSection("Create Export For Images", Messages.CreateExportForImages);
			try
			{
				// A null Parent falls back to the name of the design model's root module.
				Module module = Module.Get(KB.DesignModel, new QualifiedName(Parent ?? KB.DesignModel.RootModule.Name));
				File.WriteAllText(OutputFile, AssetsToXpz.ToXpzString(Folder, Filter, module, RenderingMode));
				result = true;
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddErrorLine(ex);
				result = false;
			}
			finally
			{
				CommonServices.Output.EndSection("Create Export For Images", Messages.CreateExportForImages, result);
				OutputUnsubscribe();
			}
			return result;
		}
	}
}
