/*
 * Hooks the work-with pattern into its base build process. It resets cached settings when a build
 * starts and after resources are imported, and it names or skips objects before each is generated.
 * Before generated objects are saved, it applies master pages, the IsMain flag, theme and form
 * layout to them. ShouldBuild and AfterEndBuild work as a pair through two version-independent
 * outputs: each build stores the web form defaults value and the form layout, and the next
 * ShouldBuild compares them with current values, forcing a rebuild when either has changed.
 * Transaction parents are updated through WorkWithTransactionUpdater.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Engine;

namespace Jalnora.Patterns.WorkWith
{
	class WorkWithBuildProcess : PatternBuildProcess
	{
		//GeneXus' Property
		private const int WEB_FORM_DEFAULTS_PROPERTY_NOT_INHERITED = 2;
		
		//instance outputs 
		internal const int OUTPUT_ID_RWD = 1530;
		/// <summary>
		/// Ids under which AfterEndBuild stores the web form defaults byte and the form layout
		/// text, always at index 0; ShouldBuild reads them back under the same ids.
		/// </summary>
		internal const int OUTPUT_ID_FRMLYT = 1540;

		public override void BeforeStartBuild(PatternInstance instance)
		{
			base.BeforeStartBuild(instance);
			// Drops cached settings so this build reads the model's current values.
			WorkWithSettings.ResetCache(instance.Model);
		}

		public override void AfterImportResources(PatternInstance instance)
		{
			base.AfterImportResources(instance);

			//New settings. I have to do this because custom messages test for setting changes
			WorkWithSettings.ResetCache(instance.Model);
			// Read after the reset; when the settings name a theme, it is written into the target
			// model, which is then saved.
			WorkWithSettings settings = WorkWithSettings.Get(instance.Model);
			if (settings.Theme.Theme != null)
			{
				//change the model theme - workaround to 3.09 limitation when Responsive style set in pattern level (it use only model theme).
				var targetModel = instance.Model.Environment.TargetModel;
				targetModel.SetPropertyValue("Theme", new KBObjectReference(settings.Theme.Theme));
				targetModel.Save();
			}

			// Runs after the base import and after the theme update above.
			WorkWithResourcesUpdater.AfterImportResources(instance);
		}
		public override void BeforeGenerateObject(PatternInstance instance, InstanceObject instanceObject)
		{
			// Stays null for objects that have no instance element.
			WorkWithInstance workWithInstance = null;
			if (instanceObject.Instance != null)
			{
				workWithInstance = WorkWithInstance.Load(instanceObject.Instance);
			}

			WorkWithSettings settings = WorkWithSettings.Get(instanceObject.Model);

			//ExportSelection don't have an implementation object on this instance
			if (instanceObject.Object == WorkWithObject.ExportSelection || instanceObject.Object ==WorkWithObject.ExportTabGrid)
			{
				// Export procedures are not generated when their grid has no export action; the
				// early return leaves the name untouched.
				if (workWithInstance.GetElement<IGridObject>(instanceObject.Element).Actions.Export == null)
				{
					instanceObject.Generate = false;
					return;
				}
			}
			// Each of the following branches asks the settings for a name derived from the element
			// this object was generated for.
			if (instanceObject.Object == WorkWithObject.Selection)
			{
				instanceObject.Name = settings.Objects.SelectionName(workWithInstance.GetElement<SelectionElement>(instanceObject.Element));
			}
			if (instanceObject.Object == WorkWithObject.View)
			{
				instanceObject.Name = settings.Objects.ViewName(workWithInstance.GetElement<ViewElement>(instanceObject.Element));
			}
			if (instanceObject.Object == WorkWithObject.ExportSelection || instanceObject.Object ==  WorkWithObject.ExportTabGrid)
			{
				instanceObject.Name = settings.Objects.ExportProcedureName(workWithInstance.GetElement<IGridObject>(instanceObject.Element));
			}
			if (instanceObject.Object == WorkWithObject.GridSDT || instanceObject.Object == WorkWithObject.TabGridSDT)
			{
				instanceObject.Name = settings.Objects.GridSdtName(workWithInstance.GetElement<IGridObject>(instanceObject.Element));
			}
		}

		public override void BeforeSaveObjects(PatternInstance instance, InstanceObjects instanceObjects)
		{
			base.BeforeSaveObjects(instance, instanceObjects);

			WorkWithSettings settings = WorkWithSettings.Get(instance.Model);

			// Master pages are applied only when configured, and, like IsMain, only to objects
			// whose property is still at its default, so values set by hand are kept.
			SetObjectsMasterPage(instanceObjects.GetGroup(WorkWithObject.Selection), settings.MasterPages.Selection);
			SetObjectsMasterPage(instanceObjects.GetGroup(WorkWithObject.View), settings.MasterPages.View);
			if (settings.Template.SelectionIsMain)
			{
				SetObjectsProperty(instanceObjects.GetGroup(WorkWithObject.Selection), "IsMain", true);
			}

			// Theme and form layout apply to every generated web panel, with the parent
			// transaction used as the fallback source.
			SetObjectsStyle(instanceObjects.GeneratedObjects, settings.Theme.Theme, instance.Parent);

			SetObjectFormTemplate(instanceObjects.GeneratedObjects, settings.Template.FormTemplate, instance.Parent);
		}

		private void SetObjectsMasterPage(InstanceObjectsGroup group, WebPanel masterPage)
		{
			if (masterPage != null)
			{
				SetObjectsProperty(group, "MasterPage", new WebPanelReference(masterPage));
			}
		}

		private void SetObjectsStyle(IEnumerable<KBObject> generatedObjects, KBObject settingsStyle, KBObject transaction)
		{
			// With no theme on the transaction and none in the settings, panel themes are reset to
			// their default. Otherwise the settings theme takes precedence over the transaction's,
			// and a panel is rewritten only if it is still at default or points to another theme.
			if (transaction.IsPropertyDefault("Theme") && settingsStyle == null)
			{
				foreach (WebPanel panel in generatedObjects.OfType<WebPanel>())
				{
					if (!panel.IsPropertyDefault("Theme"))
						panel.ResetProperty("Theme");
				}
			}
			else
			{
				ThemeWebReference style; 
				if(settingsStyle == null)
				{
					style = TRN.GetTheme(transaction);
				}
				else
				{
					style = new ThemeWebReference(settingsStyle);
				}

				foreach (WebPanel panel in generatedObjects.OfType<WebPanel>())
				{
					if (panel.IsPropertyDefault("Theme") || WBP.GetTheme(panel)?.EntityKey != style.EntityKey)
						WBP.SetTheme(panel, style);
				}
			}
		}

		private void SetObjectFormTemplate(IEnumerable<KBObject> generatedObjects, string formTemplate, KBObject transaction)
		{
			string templateName;
			// Maps the configured template to a layout name; <default> takes the transaction's
			// layout, or null when the transaction keeps its own default, and any unlisted value
			// throws.
			switch (formTemplate)
			{
				case "<default>":
					templateName = transaction.IsPropertyDefault("idFormLayout") ? null : TRN.GetFormLayout(transaction);
					break;
				case "Carmine Template":
					templateName = "CarmineTemplate";
					break;
				case "Unanimo Template":
					templateName = "UnanimoTemplate";
					break;
				case "Flat Template":
					templateName = "FlatTemplate";
					break;
				case "Fiori Template":
					templateName = "FioriTemplate";
					break;
				default:
					throw new ArgumentOutOfRangeException("FormTemplate");
			}
			// With a layout name, panels that are at default or differ are set to it; with null,
			// every overridden panel layout is reset to default.
			if (templateName != null)
			{
				foreach (WebPanel panel in generatedObjects.OfType<WebPanel>())
				{
					if (panel.IsPropertyDefault("idFormLayout") || WBP.GetFormLayout(panel) != templateName)
						WBP.SetFormLayout(panel, templateName);
				}
			}
			else
			{
				foreach (WebPanel panel in generatedObjects.OfType<WebPanel>())
				{
					if (!panel.IsPropertyDefault("idFormLayout"))
						panel.ResetProperty("idFormLayout");
				}
			}
		}

		private void SetObjectsProperty(InstanceObjectsGroup group, string propName, object propValue)
		{
			if (group == null)
			{
				return;
			}
			// Only objects still at the default for this property are changed.
			foreach (KBObject obj in group.GeneratedObjects)
			{
				if (obj.IsPropertyDefault(propName))
					obj.SetPropertyValue(propName, propValue);
			}
		}

		public override void UpdateParentObject(KBObject parent, PatternInstance instance)
		{
			base.UpdateParentObject(parent, instance);

			// Only transaction parents receive the work-with changes; other parents get just the
			// base update.
			if(parent is Transaction)
			{
				Transaction transaction = (Transaction)parent;
				WorkWithTransactionUpdater.Apply(instance, transaction);
			}
		}


		public override bool? ShouldBuild(PatternInstance instance)
		{
			//Web Form Defaults verification
			byte[] buffer;
			DateTime timeStamp;
			byte lastWebFormDefaultsValue;
			// Reads the first byte stored by AfterEndBuild; if nothing is stored, the value is
			// taken as 1.
			if (instance.LoadVersionIndependentOutput(OUTPUT_ID_RWD, 0, out timeStamp, out buffer) && buffer != null && buffer.Length > 0)
			{
				lastWebFormDefaultsValue = buffer[0];
			}
			else
			{
				lastWebFormDefaultsValue = 1;
			}
			// The constant is what AfterEndBuild stores when the instance root overrides
			// webFormDefaults, so the model value is then not compared; otherwise a differing
			// model value, e.g. stored 1 and current 0, forces a rebuild.
			if (lastWebFormDefaultsValue != WEB_FORM_DEFAULTS_PROPERTY_NOT_INHERITED)
			{
				// The int property is narrowed to a byte, the same way AfterEndBuild stores it.
				byte currentWebFormDefaultsValue = (byte)instance.Model.GetDesignModel().GetPropertyValue<int>("WebFormDefaults");
				if (currentWebFormDefaultsValue != lastWebFormDefaultsValue)
				{
					return true;
				}
			}

			//Form Layout verification
			if (instance.LoadVersionIndependentOutput(OUTPUT_ID_FRMLYT, 0, out timeStamp, out buffer) && buffer != null && buffer.Length > 0)
			{
				// The stored text is compared with the template name, or for <default> with the
				// transaction's current layout; if no layout is stored, this check is skipped.
				string lastFormTemplateValue = Encoding.UTF8.GetString(buffer);

				string currentFormTemplateValue = WorkWithSettings.Get(instance.Model).Template.FormTemplate;

				if (currentFormTemplateValue == "<default>")
				{
					if (TRN.GetFormLayout(instance.Parent) != lastFormTemplateValue)
					{
						return true;
					}
				}
				else if(currentFormTemplateValue != lastFormTemplateValue)
				{
					return true;
				}
			}
			// Reached when neither check finds a change.
			return null;
		}


		public override void AfterEndBuild(PatternInstance instance)
		{
			byte instanceValue;
			// Stores the model's value while the instance inherits it, and the marker constant
			// otherwise, which tells the next ShouldBuild whether to compare.
			if (instance.PatternPart.RootElement.Attributes.IsPropertyDefault("webFormDefaults"))
			{
				instanceValue = (byte)instance.Model.GetDesignModel().GetPropertyValue<int>("WebFormDefaults");
			}
			else
			{
				instanceValue = WEB_FORM_DEFAULTS_PROPERTY_NOT_INHERITED;
			}
			instance.SaveVersionIndependentOutput(OUTPUT_ID_RWD, 0, DateTime.UtcNow, new byte[] { instanceValue });

			//Form Layout verification
			string formLayout;

			string formTemplate = WorkWithSettings.Get(instance.Model).Template.FormTemplate;
			// Stored the same way ShouldBuild compares it: the transaction's layout for <default>,
			// otherwise the template name itself.
			if (formTemplate == "<default>")
			{
				formLayout = TRN.GetFormLayout(instance.Parent);
			}
			else
			{
				formLayout = formTemplate;
			}
			instance.SaveVersionIndependentOutput(OUTPUT_ID_FRMLYT, 0, DateTime.UtcNow, Encoding.UTF8.GetBytes(formLayout));
		}
	}
}
