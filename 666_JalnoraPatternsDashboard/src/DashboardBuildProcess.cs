/*
 * Ties the dashboard pattern into the build. Before a build starts, a generator is registered with
 * the model. After objects are saved, the Events part is parsed and passed to
 * BuildHelper.SetCalledProceduresAsRest. For metadata, the instance is written as JSON with a
 * sidecar file of external objects. SerializationHelper serves both writing and dependency lookup,
 * and gets null output data for the lookup.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.Dashboard.Helpers;
using Jalnora.Patterns.SmartDevices.Common;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;

namespace Jalnora.Patterns.Dashboard
{
	internal class DashboardBuildProcess : PatternBuildProcess, IPatternCustomBuildProcess
	{
		public override void BeforeStartBuild(PatternInstance instance)
		{
			// The generator is registered before the base call, so it is in place when the base
			// build begins.
			BuildHelper.AddGenerator(instance.Model);
			base.BeforeStartBuild(instance);
		}

		public override void AfterSaveObjects(PatternInstance instance, InstanceObjects instanceObjects)
		{
			base.AfterSaveObjects(instance, instanceObjects);
			SetCalledProceduresAsRest(instance);
		}

		private void SetCalledProceduresAsRest(PatternInstance instance)
		{
			var calledInsideLoadProcedures = new List<int>();
			var calledInsideNotLoadProcedures = new List<int>();
			var eventsPart = instance.Parts.Get<EventsPart>();
			var parsInfo = new ParserInfo(instance, ParserType.OutputData, PartType.Events);
			BuildHelper.SetCalledProceduresAsRest(instance, eventsPart.Source, parsInfo, calledInsideLoadProcedures, calledInsideNotLoadProcedures);
		}

		public bool WriteMetadata(PatternInstance instance, string location, IDictionary<string, object> outputData)
		{
			// The scoped cache is disposed when the block ends, so cached values last only for
			// this one metadata write.
			using (new Common.Helpers.ScopedValuesCache())
			{
				var serializationHelper = new SerializationHelper(instance, outputData);
				File.WriteAllText(location, InstanceToJson.ToJson(instance, serializationHelper));

				// The sidecar path swaps the extension of the metadata file, so Dash.json becomes
				// Dash.externalobjects.
				WriteExternalObjectJson(serializationHelper.ExternalObjects, ".externalobjects", location);

				return serializationHelper.Success;
			}
		}

		static void WriteExternalObjectJson<T>(HashSet<T> value, string extension, string location)
		{
			string filename = Path.ChangeExtension(location, extension);

			// An empty set deletes the sidecar left by an earlier build. File.Delete does not
			// throw when the file is absent.
			if (value.Count == 0)
			{
				File.Delete(filename);
				return;
			}

			using (TextWriter writer = new StreamWriter(filename))
			{
				new JsonSerializer().Serialize(writer, value);
				writer.Flush();
			}
		}

		public IEnumerable<KBObject> GetMetadataDependencies(KBObject obj)
		{
			var instance = obj as PatternInstance;
			var serializationHelper = new SerializationHelper(instance, null);

			return InstanceToJson.GetDependencies(instance, serializationHelper);
		}
	}
}
