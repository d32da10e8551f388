/*
 * Renders one StringTemplate template against page metadata and writes the result to a file. The
 * constructor sets the input, the template file and the template name. Output is not set there and
 * must be assigned before Play. Play loads the group file, fills the template's page attribute,
 * renders it and writes one file.
 */
using System;
using System.IO;
using System.ServiceProcess;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;

using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Generators;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Packages.Patterns.Objects;
using Antlr4.StringTemplate;
using Jalnora.Generators.Tools.UIGenerator;
using Newtonsoft.Json;
using Jalnora.Generators.Tools;

namespace SolneTo.SmartDevices.Win8
{
	[JsonObject]
	public class GenerateTemplateAction : RecordableAction
	{
		public override string Name
		{
			get
			{
				// For Input "pages/Home.gxpage" and Template "Page.stg" this yields "Home - Page".
				return Path.GetFileNameWithoutExtension(Input) + " - " + Path.GetFileNameWithoutExtension(Template);
			}
		}
		public string Input { get; set; }
		public string Output { get; set; }
		public string Template { get; set; }
		public string GroupName { get; set; }
		public GenerateTemplateAction(string inputFile, string templateFile, string groupName)
		{
			Input = inputFile;
			Template = templateFile;
			GroupName = groupName;
		}
		public void Play(string outputDir)
		{
			TemplateGroup group = new TemplateGroupFile(Template);
			group.Listener = new GXSTErrorListener();			
			Template t = group.GetInstanceOf(this.GroupName);
			// Only the exact name genViewPage loads the metadata as MPage; any other template name
			// loads it as MDashboardPage.
			if (GroupName == "genViewPage")
				t.Add("page", Metadata.Load<MPage>(Input));
			else
				t.Add("page", Metadata.Load<MDashboardPage>(Input));
			// This removes every occurrence of ".gxpage", so Input "pages/Home.gxpage" with Output
			// "out/Views" writes to outputDir/Views/Home with no extension.
			string baseOutput = Input.Replace(".gxpage", "");
			string partialOutputDir = Path.Combine(outputDir, Path.GetFileName(Output));
			Directory.CreateDirectory(partialOutputDir);
			File.WriteAllText(Path.Combine(partialOutputDir, Path.GetFileName(baseOutput))	, t.Render());
		}
	}
}
