/*
 * Takes a snapshot of a prototype model's generation settings at construction. Most values come
 * from the KB and from the model's BeldeLia view: target path, namespace, generator type and build
 * property. The read-only properties then carry them without going back to the model, except
 * Moddel, which keeps the model itself.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using System.IO;

namespace Jalnora.Elderen.Common.Services
{
	public sealed class NemoGenerationData
	{
		public NemoGenerationData(KBModel model)
		{
			// Any model type other than Prototype is rejected before anything is read.
			if (model.Type != ModelType.Prototype) throw new System.Exception("It must be a prototype model");
			this.KBLocation = model.KB.Location;
			this.Version = model.KBVersion.Name;
			this.ModelId = model.Id;
			this.Environment = model.Name;

			BeldeLia beldelia = model.GetAs<BeldeLia>();

			this.DestinationPath = beldelia.WebTargetFullPath;
			this.Namespace = beldelia.GetGeneratorNamespace();
			this.Generator = beldelia.Generator.GeneratorType;
			// For example, KB location "C:\kb" and version "v1" give "C:\kb\SDTs\v1".
			this.SpecLocation = Path.Combine(this.KBLocation, Path.Combine(SDT_FOLDER, this.Version));
			// True only when PROTOTYPE_BUILD equals "MSBUILD" exactly; the comparison is ordinal
			// and case-sensitive.
			this.MSBuildCompilation = beldelia.Generator.Properties.GetPropertyValue<string>("PROTOTYPE_BUILD") == "MSBUILD";
			this.Moddel = model;
		}

		private const string SDT_FOLDER = "SDTs";

		public KBModel Moddel { get; private set; }
		public string Namespace { get; private set; }
		public string KBLocation { get; private set; }
		public int ModelId { get; private set; }
		public string Environment { get; private set; }
		public string Version { get; private set; }
		public GeneratorType Generator { get; private set; }
		public string DestinationPath { get; private set; }
		public string SpecLocation { get; private set; }
		public bool MSBuildCompilation { get; private set; }
	}
}
