/*
 * Sets one generator property on the open KB's target model, or switches the generator itself when
 * the property name is "Generator". Execute resolves the generator through GetGenerator.
 * GetGenerator searches the model's BeldeLia by category name, falls back to a legacy name map,
 * and returns the generator's properties object. Both successful change paths end with
 * model.Save(). Errors are written to output and return false, while a missing KB only warns and
 * returns true.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.MsBuild.Common;

using Elderen.MsBuild.Tasks.Abstract;

using Microsoft.Build.Framework;

namespace Elderen.MsBuild.Tasks
{
	/// <summary>
	/// MsBuild Task Wrapper for SetGeneratorProperty
	/// </summary>
	public class SetGeneratorProperty : SetPropertyTask
	{
		/// <summary>
		/// IMplements the task logic.
		/// </summary>
		/// <returns>true if this task executed successfully.</returns>
		public override bool Execute()
		{
			try
			{
				OutputSubscribe();
				// With no open KB the task only warns and still returns true, which MSBuild treats
				// as success.
				if (KB != null)
				{
					// Get generator model part to work with
					KBModel model;
					GxGenerator generator;
					PropertiesObject genProperties;
					if (GetGenerator(KB, Generator, out model, out generator, out genProperties))
					{
						// Case-insensitive, so "generator" also takes this branch, and Value is
						// then read as a generator name rather than a property value.
						if (StringComparer.InvariantCultureIgnoreCase.Equals(Name, GENERATOR_PROPERTY))
						{
							// Setting a new generator
							GeneratorDefinition generatorDef = ModelDefinitionsManager.GetGeneratorFromName(Value);
							// An unknown name logs an error, skips the save and falls through to
							// return false.
							if (generatorDef == null)
							{
								CommonServices.Output.AddErrorLine(Resources.Messages.FormatGTM0025_GeneratorNotFound(Value));
							}
							else
							{
								// This category setting generator properties
								if (Generator == DEFAULT_CATEGORY)
								{
									// For the Default category no generator identifier is stored;
									// instead the model gets the language and user interface
									// definitions derived from the chosen generator.
									model["GeneratedLanguage"] = new GeneratedLanguage() { Definition = ModelDefinitionsManager.GetLanguageFor(generatorDef) };
									model["UserInterface"] = new UserInterfaceType() { Definition = ModelDefinitionsManager.GetUserInterfaceFor(generatorDef) };
								}
								else
								{
									generator.Generator = generatorDef.Identifier;
								}

								model.Save();
								return true;
							}
						}
						else if (SetPropertyValueFromString(genProperties, GetFormatPropertyStatusMessage(null), Name, Value ?? string.Empty))
						{
							// Saves only when SetPropertyValueFromString reports success; a null
							// Value has been passed on as an empty string.
							model.Save();
							return true;
						}
					}
				}
				else
				{
					CommonServices.Output.AddWarningLine(Resources.Messages.GTM0001_MissingKB);
					return true;
				}
			}
			catch (Exception genException)
			{
				CommonServices.Output.AddErrorLine(genException);
			}
			finally
			{
				OutputUnsubscribe();
			}
			// Reached when the lookup fails, the generator name is unknown, the property cannot be
			// set, or an exception was caught.
			return false;
		}

		/// <summary>
		/// Maps old category names to current ones, ignoring case, so "swift" resolves to the
		/// category "Apple".
		/// </summary>
		private static readonly IDictionary<string, string> m_LegacyNameMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
		{
			{ "SmartDevices", "Frontend" },
			{ "Swift", "Apple" }
		};

		/// <summary>
		/// Category name of the generator to change; "Default" selects the model-level language and
		/// interface instead.
		/// </summary>
		public string Generator { get; set; } = DEFAULT_CATEGORY;

		/// <summary>
		/// Gets a formatting string to inform the changed property.
		/// </summary>
		/// <param name="obj">Modified object</param>
		/// <returns>Formatted string</returns>
		protected override string GetFormatPropertyStatusMessage(PropertiesObject obj)
		{
			return Resources.Messages.FormatGTM0028_GeneratorPropertySet(Generator);
		}

		// Not used by the overridden Execute, as in GetGeneratorProperty and ResetGeneratorProperty.
		protected override bool GetPropertiesObject(KBModel model, out PropertiesObject obj)
		{
			obj = null;
			return false;
		}

		internal const string GENERATOR_PROPERTY = "Generator";
		internal const string DEFAULT_CATEGORY = "Default";

		internal static bool GetGenerator(KnowledgeBase kb, string generatorName, out KBModel model, out GxGenerator genDefinition, out PropertiesObject genProperties)
		{
			genDefinition = null;
			genProperties = null;
			// Works on the environment's target model, not on the design model itself.
			model = kb.DesignModel.Environment.TargetModel;
			if (model.IsValid)
			{
				BeldeLia beldeLia = model.GetAs<BeldeLia>();
				genDefinition = GetGeneratorByName(beldeLia, generatorName);
				if (genDefinition == null)
				{
					genDefinition = GetGeneratorByLegacyName(beldeLia, generatorName);
				}

				if (genDefinition != null)
				{
					genProperties = PropertiesObject.GetFrom(genDefinition);
				}

				// Covers both a name that matches no generator and a GetFrom that yields null;
				// both log the same not-found error.
				if (genProperties == null)
				{
					CommonServices.Output.AddErrorLine(Resources.Messages.FormatGTM0025_GeneratorNotFound(generatorName));
				}
			}
			else
			{
				CommonServices.Output.AddErrorLine(Resources.Messages.GTM0004_InvalidEnvironment);
			}

			// True only when properties were found; model is assigned even when this returns
			// false.
			return (genProperties != null);
		}

		private static GxGenerator GetGeneratorByName(BeldeLia beldelia, string generatorName)
		{
			return beldelia.GetGenerator((x) => StringComparer.OrdinalIgnoreCase.Equals(x.Category.Name, generatorName));
		}

		private static GxGenerator GetGeneratorByLegacyName(BeldeLia beldelia, string legacyGeneratorName)
		{
			string generatorName;
			// A name absent from the legacy map yields null with no further search.
			if (!m_LegacyNameMap.TryGetValue(legacyGeneratorName, out generatorName))
			{
				return null;
			}

			return GetGeneratorByName(beldelia, generatorName);
		}
	}
}
