/*
 * Collects the options for a new environment: two maps that mark which generator definitions and
 * which extensions are selected, plus flags for cloud use and for setting it as the target.
 */
using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Packages.Generators;

namespace Jalnora.Packages.Elderen.UI.ToolWindows
{
	public class NewEnvironmentSettings
	{
		public NewEnvironmentSettings() { }

		public Dictionary<GeneratorDefinition, bool> FrontendGens { get; } = new Dictionary<GeneratorDefinition, bool>();

		public Dictionary<GeneratorExtension, bool> ExtensionGens { get; } = new Dictionary<GeneratorExtension, bool>();

		public bool HasFrontend
		{
			get
			{
				// True when any frontend or extension entry is true. Two empty maps, or maps
				// holding only false values, give false.
				if (!FrontendGens.Any(pair => pair.Value))
				{
					return ExtensionGens.Any(pair=>pair.Value);
				}

				return true;
			}
		}

		public bool Cloud { get; set; }

		public bool SetAsTarget { get; set; }
	}
}
