/*
 * Fills derived fields on user control metadata and normalizes its properties as the visitor walks
 * them. For a UserControlMetadata node, it sets the names derived from its Id and builds one
 * component event entry per declared event. Control types also get a data-binding change event,
 * and any dependencies cause the ".run.install" file in the target project directory to be
 * deleted. For a UserControlProperty node, it fills an empty default and replaces a property whose
 * Id is "AttID" with a data-binding property handed back through oNew.
 */
namespace SolneTo.SmartDevices.Extensions.Transform
{
	using System;
	using System.Linq;
	using System.IO;
	using Jalnora.Common.Diagnostics;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Elderen.Common.Objects.UserControls;
	using Jalnora.Generators;
	using Jalnora.Generators.Extensions;
	using Jalnora.Generators.Metadata.KB.Common;
	using Jalnora.Generators.Metadata.UC.Common;
	using Jalnora.Generators.Metadata.WWSD.Common;
	using Web.Generator.Services;
	using SolneTo.SmartDevices.Extensions.Types;

	public class PrepareUserControl : MetadataVisitor
	{
		public override bool Visitor(string path, Type t, object o, out object oNew)
		{
			oNew = o;

			if (o is UserControlMetadata)
			{
				var metadata = o as UserControlMetadata;
				metadata.FullName = TypesManager.TypeToObjectName(metadata.Id);
				metadata.OnlyName = TypesManager.OnlyName(metadata.Id);
				metadata.ComponentEvents = metadata.Events.Select(evt =>
				{
					string eventName = evt.Name;
					string eventScriptName = null;
					// EventScriptName is kept only when the component name differs. "OnClick"
					// becomes "gxClick", so it keeps "OnClick"; "change" stays "change", so it
					// remains null.
					if (eventName != UCHelpers.ToComponentEventName(eventName))
					{
						eventScriptName = eventName;
					}
					return new UserControlComponentEvent()
					{
						Name = eventName,
						CamelCaseName = UCHelpers.ToComponentCamelCaseName(eventName),
						ComponentHandlerName = UCHelpers.ToComponentEventHandlerName(eventName),
						ComponentEventName = UCHelpers.ToComponentEventName(eventName),
						EventScriptName = eventScriptName
					};
				}).ToList();

				// The added event is named "OndatabindingvalueChange", so its handler is
				// "handledatabindingvalueChange" and its component event is
				// "databindingvalueChange". It gets no script name.
				if (metadata.IsControlType)
				{
					metadata.ComponentEvents.Add(new UserControlComponentEvent()
					{
						Name = UCHelpers.DATA_BINDING_EVENT_NAME,
						CamelCaseName = UCHelpers.ToComponentCamelCaseName(UCHelpers.DATA_BINDING_EVENT_NAME),
						ComponentHandlerName = UCHelpers.ToComponentEventHandlerName(UCHelpers.DATA_BINDING_EVENT_NAME),
						ComponentEventName = UCHelpers.ToComponentEventName(UCHelpers.DATA_BINDING_EVENT_NAME)
					});
				}

				// A single dependency is enough to remove the marker file.
				if (metadata.Dependencies.Count > 0)
				{
					enforcePackagesUpdate();
				}


			}
			if (o is UserControlProperty)
			{
				var metadata = o as UserControlProperty;
				// An empty default becomes "" for string properties and null for every other type,
				// so an empty string never survives on a non-string property.
				if (string.IsNullOrEmpty(metadata.Default))
				{
					if (metadata.Type == "string")
					{
						metadata.Default = "";
					}else
					{
						metadata.Default = null;
					}
				}
				// Runs after the default fix above, so the replacement carries the fixed default.
				// Id and Name both become "databindingvalue", and Type is kept.
				if (metadata.Id == "AttID") {
					oNew = new UserControlProperty {
						Id = UCHelpers.DATA_BINDING_PROPERTY_NAME,
						Name = UCHelpers.DATA_BINDING_PROPERTY_NAME,
						Default = metadata.Default,
						Type = metadata.Type
					};
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Deletes the marker file only when both the directory and the file exist. Any exception
		/// from the lookup or the deletion is swallowed, and the visit continues.
		/// </summary>
		private static void enforcePackagesUpdate()
		{

			string fileName = ".run.install";
			try
			{
				string targetDirectory = MainServices.AppDataManager.TargetProjectDirectory;
				if (Directory.Exists(targetDirectory))
				{
					var runFile = Path.Combine(targetDirectory, fileName);
					if (File.Exists(runFile)) {
						File.Delete (runFile);
					}
				}
			}
			catch { }
		}

	}
}
