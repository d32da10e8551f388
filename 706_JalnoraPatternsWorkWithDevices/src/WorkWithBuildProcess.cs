/*
 * Build hooks for this pattern. A generator is registered on the model before the build starts. A
 * Transaction parent is set up as a business component exposed as a REST web service. Generated
 * objects are named from their element, and only data providers and SDTs are accepted. After the
 * objects are saved, the procedures called from panels' server events are marked as REST. For
 * metadata, instances are written as JSON plus two side files, and each object reports its
 * synchronizer and stencils as dependencies.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.SmartDevices.Common;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Patterns.WorkWithDevices.Objects;
using Newtonsoft.Json;

namespace Jalnora.Patterns.WorkWithDevices
{
	class WorkWithBuildProcess : PatternBuildProcess, IPatternCustomBuildProcess
	{
		public override void BeforeStartBuild(PatternInstance instance)
		{
			BuildHelper.AddGenerator(instance.Model);
			base.BeforeStartBuild(instance);
		}

		public override void UpdateParentObject(KBObject parent, PatternInstance instance)
		{
			// Only a Transaction parent gets these three settings; any other parent goes straight
			// to the base class unchanged.
			Transaction sourceTransaction = parent as Transaction;
			if (sourceTransaction != null)
			{
				BuildHelper.SetPropertyValue(sourceTransaction, "idISBUSINESSCOMPONENT", true);
				BuildHelper.SetPropertyValue(sourceTransaction, "idISBCWEBSERVICE", true);
				BuildHelper.SetPropertyValue(sourceTransaction, "WEBSERVICE_PROTOCOL", "REST");
			}

			base.UpdateParentObject(parent, instance);
		}

		public override void BeforeGenerateObject(PatternInstance instance, InstanceObject instanceObject)
		{
			// The base class runs first, so the name it leaves is overwritten here; any type other
			// than DataProvider or SDT throws instead of being named.
			base.BeforeGenerateObject(instance, instanceObject);

			if (instanceObject.Type == ObjClass.DataProvider)
			{
				instanceObject.Name = ObjectNames.DataProvider(instanceObject.Element);
			}
			else if (instanceObject.Type == ObjClass.SDT)
			{
				instanceObject.Name = ObjectNames.Sdt(instanceObject.Element);
			}
			else
			{
				throw new ArgumentOutOfRangeException("instanceObject.Type");
			}
		}

		public override void AfterSaveObjects(PatternInstance instance, InstanceObjects instanceObjects)
		{
			base.AfterSaveObjects(instance, instanceObjects);
			SetCalledProceduresAsRest(instance);
		}

		internal static void SetCalledProceduresAsRest(PatternInstance instance)
		{
			// Both lists are created once and passed to every panel's call, so whatever
			// BuildHelper records in them carries over from one panel to the next.
			List<int> calledRules = new List<int>();
			List<int> nonRestRules = new List<int>();
			foreach (PatternInstanceElement element in instance.GetPanels())
			{
				var parserInfo = WorkWithDevicesSources.GetParserInfoForElement(element, ParserType.Event);
				// Panels with no event parser info are skipped entirely.
				if (parserInfo != null)
				{
					string eventSection = element.Attributes.GetPropertyValueString("events");
					// The raw events text is narrowed using
					// ActionSerializationHelper.IsServerEvent as the filter before procedures are
					// looked up.
					eventSection = WorkWithDevicesSources.GetEventSection(eventSection, parserInfo, ActionSerializationHelper.IsServerEvent, false);
					BuildHelper.SetCalledProceduresAsRest(instance, eventSection, parserInfo, calledRules, nonRestRules);
				}
			}
		}

		bool IPatternCustomBuildProcess.WriteMetadata(PatternInstance instance, string location, IDictionary<string, object> outputData)
		{
			// The cache scope stays open until the JSON and both side files are written.
			using (new ScopedValuesCache())
			{
				var helper = new SerializationHelper(instance, outputData);
				File.WriteAllText(location, InstanceToJson.ToJson(instance, helper));
				// Side files share the metadata path with the extension swapped, e.g. location
				// "x.json" becomes "x.usercontrols" and "x.externalobjects".
				WriteGenXpad(helper.UserControls, ".usercontrols");
				WriteGenXpad(helper.ExternalObjects, ".externalobjects");
				return helper.Success;
			}

			void WriteGenXpad<T>(HashSet<T> value, string extension)
			{
				string filePath = Path.ChangeExtension(location, extension);
				// An empty set deletes the file so no output from an earlier build is left behind;
				// File.Delete does nothing when the file is absent.
				if (value.Count == 0)
				{
					File.Delete(filePath);
				}
				else
				{
					// StreamWriter with only a path overwrites any existing file rather than
					// appending.
					using (TextWriter writer = new StreamWriter(filePath))
					{
						JsonSerializer serializer = new JsonSerializer();
						serializer.Serialize(writer, value);
						writer.Flush();
					}
				}
			}
		}

		/// <summary>
		/// As an iterator, nothing here runs until the caller enumerates the result.
		/// </summary>
		IEnumerable<KBObject> IPatternCustomBuildProcess.GetMetadataDependencies(KBObject obj)
		{
			//Synchronizer
			KBObjectReference synchRef = obj.GetPropertyValue<KBObjectReference>("Synchronizer");
			if (synchRef != null)
			{
				yield return synchRef.GetKBObject(obj.Model);
			}

			//Stencils
			if (obj is SDPanel panel)
			{
				// Stencils are collected from the whole pattern's root element, not only from this
				// panel.
				var root = panel.PatternPart.Pattern.PatternPart.RootElement;
				foreach (var stencilRef in GxmlSerializer.GetStencilsReferences(root, panel.Model))
				{
					yield return stencilRef;
				}
			}
		}
	}
}
