/*
 * Builds a GeneratorExtension from a generator definition XML file whose root element is
 * Generator. LoadGeneratorDefinition reads the root's simple settings and loads an optional icon.
 * It then loads each imported definition recursively and merges its operations. After that it
 * turns ForEachObject and ForModel elements into operations, template sections into instruction
 * lists, and the Generators, MetadataTransforms and GeneratorMonitor sections into their entries.
 * Each private helper maps one XML node to one object. The instruction and monitor-setting helpers
 * catch their own errors, log a warning and return null, while the other helpers let exceptions
 * reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Tracing;

using Jalnora.Packages.Generators;

namespace Jalnora.Generators
{
	public class GeneratorExtensionFactory
	{
		/// <summary>
		/// Element names that match the GeneratorExtension properties they fill in the object
		/// initializer below.
		/// </summary>
		private const string DeploymentScript = "DeploymentScript";
		private const string DeploymentScriptDocker = "DeploymentScriptDocker";
		private const string SupportsFrontendDeployment = "SupportsFrontendDeployment";

		/// <summary>
		/// generator is a file path, and relative Icon and Import paths are resolved against its
		/// directory. A root without a Generator element or a Name attribute throws a
		/// NullReferenceException here, because those lookups are not null-checked.
		/// </summary>
		public static GeneratorExtension LoadGeneratorDefinition(string generator)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(generator);
			XmlNode nodeGenerator = doc.SelectSingleNode("Generator");
			// Optional elements that are absent leave their string properties null. IsWeb is true
			// only for text equal to "True" in any case. SupportsFrontendDeployment uses
			// bool.TryParse, so missing or unparsable text gives false.
			GeneratorExtension panelGeneratorView = new GeneratorExtension(
				nodeGenerator.Attributes["Name"].Value,
				nodeGenerator.SelectSingleNode("EnablePropertyName")?.InnerText,
				nodeGenerator.SelectSingleNode("EnablePropertyDescription")?.InnerText)
			{
				IsWeb = string.Equals(nodeGenerator.SelectSingleNode("IsWeb")?.InnerText, bool.TrueString, StringComparison.OrdinalIgnoreCase),
				DeploymentScript = nodeGenerator.SelectSingleNode(DeploymentScript)?.InnerText,
				DeploymentScriptDocker = nodeGenerator.SelectSingleNode(DeploymentScriptDocker)?.InnerText,
				SupportsFrontendDeployment = bool.TryParse(nodeGenerator.SelectSingleNode(SupportsFrontendDeployment)?.InnerText, out bool result) && result,
				Properties = nodeGenerator.SelectSingleNode("Properties")?.InnerText,
				MainProperties = nodeGenerator.SelectSingleNode("MainProperties")?.InnerText,
				StandardMessagesFile = nodeGenerator.SelectSingleNode("StandardMessagesFile")?.InnerText
			};

			string icon = nodeGenerator.SelectSingleNode("Icon")?.InnerText;
			// Icon failures are only logged, so a bad icon file still yields a usable definition
			// without an icon.
			if (!string.IsNullOrEmpty(icon))
			{
				try
				{
					panelGeneratorView.Icon = new Icon(Path.Combine(Path.GetDirectoryName(generator), icon));
				}
				catch (Exception e)
				{
					ExceptionManager.LogException(e);
				}
			}

			var nodeImports = nodeGenerator.SelectSingleNode("Imports");
			if (nodeImports != null)
			{
				try
				{
					// Imported operations are passed to AddOrUpdateOperation before this file's
					// own ForEachObject and ForModel operations are processed below.
					foreach (XmlNode nodeImport in nodeImports.SelectNodes("Import"))
					{
						string importPath = nodeImport.Attributes["Path"].Value;
						// The recursion loads the imported file completely, including its own
						// imports, and only its operations are taken over.
						GeneratorExtension gimport = LoadGeneratorDefinition(Path.Combine(Path.GetDirectoryName(generator), importPath));
						foreach (GeneratorExtension.IGeneratorOperation oper in gimport.GeneratorOperations)
						{
							panelGeneratorView.AddOrUpdateOperation(oper);
						}
					}
				}
				catch (Exception e)
				{
					// Unlike icon errors, any failure in an import is wrapped and rethrown,
					// including a missing Path attribute or a failure in a nested import, so the
					// whole load fails.
					throw new Exception("Error Reading Import Node", e);
				}
			}

			// The XPath union returns matching nodes in document order, so the two operation kinds
			// are added in the order they are written.
			foreach (XmlNode nodeOper in nodeGenerator.SelectNodes("ForEachObject | ForModel"))
			{
				if (nodeOper.Name == "ForEachObject")
				{
					panelGeneratorView.AddOrUpdateOperation(CreateObjectOperation(nodeOper));
				}
				else if(nodeOper.Name == "ForModel")
				{
					panelGeneratorView.AddOrUpdateOperation(CreateModelOperation(nodeOper));
				}
			}

			// Each direct child element becomes one instruction. A child that fails to parse is
			// logged, and its null result is still added to the list.
			foreach (XmlNode nodeTemplate in nodeGenerator.SelectNodes("PanelGeneration/*"))
			{
				panelGeneratorView.PanelTemplates.Add(CreateGeneratorInstruction(nodeTemplate));
			}
            foreach (XmlNode nodeTemplate in nodeGenerator.SelectNodes("DashboardGeneration/*"))
            {
                panelGeneratorView.DashboardTemplates.Add(CreateGeneratorInstruction(nodeTemplate));
            }
            // Each Generator entry needs Name, RuntimeClass and Type attributes; a missing one
            // throws out of this method.
            foreach (XmlNode nodeGenerateView in nodeGenerator.SelectNodes("Generators/Generator"))
			{
				panelGeneratorView.Generators.Add(GetGeneratorFromNode(nodeGenerateView));
			}
			foreach (XmlNode nodeTransform in nodeGenerator.SelectNodes("MetadataTransforms/*"))
			{
				// Transforms without a Name attribute are skipped silently; the others are keyed
				// by that name.
				string transformName = nodeTransform.Attributes["Name"] != null ? nodeTransform.Attributes["Name"].Value : null;
				if (transformName != null)
				{
					panelGeneratorView.MetadataTransforms.Add(transformName, GetTransformFromNode(nodeTransform));
				}
			}
			// Every GeneratorMonitor element replaces MonitorConfig, so when there are several,
			// the last one in the document wins.
			foreach (XmlNode nodeDebug in nodeGenerator.SelectNodes("GeneratorMonitor"))
			{
				panelGeneratorView.MonitorConfig = CreateMonitorSettings(nodeDebug);
			}
			return panelGeneratorView;
		}

		private static GeneratorExtension.Generator GetGeneratorFromNode(XmlNode generatorNode)
		{
            GeneratorExtension.Generator generator = new GeneratorExtension.Generator();
			generator.Name = generatorNode.Attributes["Name"].Value;
			generator.RuntimeClass = generatorNode.Attributes["RuntimeClass"].Value;
			generator.Type = generatorNode.Attributes["Type"].Value;
			return generator;
		}
		/// <summary>
		/// FilterByType is set only when it is non-empty. IsMain becomes true only for "true" in
		/// any case; "1" or "yes" leave it false.
		/// </summary>
		private static GeneratorExtension.IGeneratorOperation CreateObjectOperation(XmlNode operNode)
		{
			GeneratorExtension.ForEachObjectOperation operation = new GeneratorExtension.ForEachObjectOperation();
			XmlNode attrFilterByType = operNode.Attributes["FilterByType"];
			if (attrFilterByType != null && !String.IsNullOrEmpty(attrFilterByType.Value))
				operation.FilterByType = attrFilterByType.Value;
			XmlNode attrIsMain = operNode.Attributes["IsMain"];
			if (attrIsMain != null && !String.IsNullOrEmpty(attrIsMain.Value) && attrIsMain.Value.ToLower() == "true")
			{
				operation.IsMain = true;
			}
			foreach (XmlNode nodeTemplate in operNode.SelectNodes("*"))
			{
				operation.GeneratorInstructions.Add(CreateGeneratorInstruction(nodeTemplate));
			}
			return operation;
		}
		/// <summary>
		/// The On attribute becomes OnCondition only when non-empty, and every child element
		/// becomes an instruction in document order.
		/// </summary>
		private static GeneratorExtension.IGeneratorOperation CreateModelOperation(XmlNode operNode)
		{
			GeneratorExtension.ForModelOperation operation = new GeneratorExtension.ForModelOperation();
			XmlNode attrOnCondition = operNode.Attributes["On"];
			if (attrOnCondition != null && !string.IsNullOrEmpty(attrOnCondition.Value))
				operation.OnCondition = attrOnCondition.Value;
			foreach (XmlNode nodeTemplate in operNode.SelectNodes("*"))
			{
				operation.GeneratorInstructions.Add(CreateGeneratorInstruction(nodeTemplate));
			}
			return operation;
		}

		private static GeneratorExtension.MonitorSettings CreateMonitorSettings(XmlNode node)
		{
			GeneratorExtension.MonitorSettings monitorSettings = new GeneratorExtension.MonitorSettings();
			// Output defaults to an empty string rather than null when the attribute is absent.
			monitorSettings.Output = node.Attributes["Output"] != null ? node.Attributes["Output"].Value : "";
			monitorSettings.Settings = new List<GeneratorExtension.IGeneratorMonitorSetting>();
			foreach (XmlNode nodeSetting in node.SelectNodes("*"))
			{
				monitorSettings.Settings.Add(CreateGeneratorDebugSettings(nodeSetting));
			}
			return monitorSettings;
		}

		/// <summary>
		/// Only DumpObjectTransformMetadata is recognised, with optional Object and Transform
		/// attributes. Any other element is kept as raw OuterXml in an UnknownMonitorSetting
		/// instead of being rejected.
		/// </summary>
		private static GeneratorExtension.IGeneratorMonitorSetting CreateGeneratorDebugSettings(XmlNode node)
        {
			try
			{
				if( node.Name == "DumpObjectTransformMetadata")
				{
					GeneratorExtension.DumpObjectTransformMetadata result = new GeneratorExtension.DumpObjectTransformMetadata();
					if (node.Attributes["Object"] != null)
						result.Object = node.Attributes["Object"].Value;
					if (node.Attributes["Transform"] != null)
						result.Transform = node.Attributes["Transform"].Value;
					return result;
				}
				return new GeneratorExtension.UnknownMonitorSetting() { Content = node.OuterXml };
			}
			catch (Exception e)
			{
				string nodeName = node != null && node.Name != null ? node.Name : "generator debug setting";
				ExceptionManager.LogException(new ArgumentException(string.Format("Error loading generator: '{0}'. Loading {1}.", e.Message, nodeName), nodeName, e), MessageLevel.Warning);
				return null;
			}
		}

		/// <summary>
		/// Maps one instruction element by its name, and unknown names fall through to
		/// UnknownInstruction. When required attributes are missing, the resulting exception is
		/// caught below.
		/// </summary>
		private static GeneratorExtension.IGeneratorInstruction CreateGeneratorInstruction(XmlNode node)
		{
			try
			{
				if (node.Name == "RenderTemplate")
				{
					// The group form is chosen only when both EntryPoint and Group are present.
					// With just one of them, the element is read as a single-template
					// RenderTemplate and then needs Input and Output.
					if (node.Attributes["EntryPoint"] != null && node.Attributes["Group"] != null)
					{
						GeneratorExtension.RenderTemplateGroupInstruction renderTemplate = new GeneratorExtension.RenderTemplateGroupInstruction();
						renderTemplate.EntryPoint = node.Attributes["EntryPoint"].Value;
						renderTemplate.Group = node.Attributes["Group"].Value;
						if (node.Attributes["OutputExtension"] != null)
							renderTemplate.OutputExtension = node.Attributes["OutputExtension"].Value;
						if (node.Attributes["Output"] != null)
							renderTemplate.Output = node.Attributes["Output"].InnerText;
						if (node.Attributes["OutputDirectory"] != null)
							renderTemplate.OutputDirectory = node.Attributes["OutputDirectory"].InnerText;
						if (node.Attributes["FunctionLibrary"] != null)
							renderTemplate.FunctionLibrary = node.Attributes["FunctionLibrary"].Value;
						// LocalTransforms is set to an empty string rather than left null when
						// TransformMetadataBefore is absent.
						if (node.Attributes["TransformMetadataBefore"] != null)
							renderTemplate.LocalTransforms = node.Attributes["TransformMetadataBefore"].Value;
						else
							renderTemplate.LocalTransforms = "";
						if(node.Attributes["When"] != null)
							renderTemplate.When = node.Attributes["When"].Value;
						return renderTemplate;
					}
					else
					{
						GeneratorExtension.RenderTemplateInstruction renderTemplate = new GeneratorExtension.RenderTemplateInstruction();
						renderTemplate.TemplateName = node.Attributes["Input"].Value;
						renderTemplate.OutputFile = node.Attributes["Output"].Value;
						if (node.Attributes["FunctionLibrary"] != null)
							renderTemplate.FunctionLibrary = node.Attributes["FunctionLibrary"].Value;
						if (node.Attributes["TransformMetadataBefore"] != null)
							renderTemplate.LocalTransforms = node.Attributes["TransformMetadataBefore"].Value;
						else
							renderTemplate.LocalTransforms = "";
						if (node.Attributes["When"] != null)
							renderTemplate.When = node.Attributes["When"].Value;
						return renderTemplate;
					}

				}
				else if (node.Name == "TransformMetadata")
				{
					GeneratorExtension.TransformMetadataInstruction transformMetadata= new GeneratorExtension.TransformMetadataInstruction();
					transformMetadata.Name = node.Attributes["Name"].Value;
					if (node.Attributes["When"] != null)
						transformMetadata.When = node.Attributes["When"].Value;

					return transformMetadata;
				}
                else if (node.Name == "CopyDirectory")
				{
					GeneratorExtension.CopyDirectoryInstruction copyDirectory = new GeneratorExtension.CopyDirectoryInstruction();
					copyDirectory.Name = node.Attributes["Name"].Value;
					copyDirectory.Output = node.Attributes["Output"].Value;
					if (node.Attributes["Recursive"] != null)
						copyDirectory.Recursive = node.Attributes["Recursive"].Value.Trim().ToLower() == "true";
					if (node.Attributes["Force"] != null)
						copyDirectory.Force = node.Attributes["Force"].Value.Trim().ToLower() == "true";
					if (node.Attributes["When"] != null)
						copyDirectory.When = node.Attributes["When"].Value;

					return copyDirectory;
                }
				else if (node.Name == "RemoveDirectory")
				{
					GeneratorExtension.RemoveDirectoryInstruction removeDirectory = new GeneratorExtension.RemoveDirectoryInstruction();
					removeDirectory.Name = node.Attributes["Name"].Value;
					if (node.Attributes["When"] != null)
						removeDirectory.When = node.Attributes["When"].Value;

					return removeDirectory;
				}
				else if (node.Name == "CopyFile")
				{
					// In CopyFile, Name is optional but Output is required.
					GeneratorExtension.CopyFileInstruction copyFile = new GeneratorExtension.CopyFileInstruction();
					if (node.Attributes["Name"] != null)
						copyFile.Name = node.Attributes["Name"].Value;
					copyFile.Output = node.Attributes["Output"].Value;
					if (node.Attributes["When"] != null)
						copyFile.When = node.Attributes["When"].Value;
					
					return copyFile;
				}
				return new GeneratorExtension.UnknownInstruction() { Content = node.OuterXml };
			}
			catch (Exception e)
			{
				// The error is logged as a warning and null is returned, so one bad instruction
				// does not abort loading. The caller still adds that null to its list.
				string nodeName = node != null && node.Name != null ? node.Name : "generator instruction";
				ExceptionManager.LogException(new ArgumentException(string.Format("Error loading generator: '{0}'. Loading {1}.", e.Message, nodeName), nodeName, e), MessageLevel.Warning);
				return null;
			}
		}

        /// <summary>
        /// TransformType is the element's own name. RuntimeClass and Rules (from ApplyRules) stay
        /// unset when their attributes are absent.
        /// </summary>
        private static GeneratorExtension.MetadataTransformDefinition GetTransformFromNode(XmlNode transformNode)
        {
            GeneratorExtension.MetadataTransformDefinition metadataTransformDefinition = new GeneratorExtension.MetadataTransformDefinition();

            metadataTransformDefinition.TransformType = transformNode.Name;

            if (transformNode.Attributes["RuntimeClass"] != null)
            {
                metadataTransformDefinition.RuntimeClass = transformNode.Attributes["RuntimeClass"].Value;
            }

            if (transformNode.Attributes["ApplyRules"] != null)
            {
                metadataTransformDefinition.Rules = transformNode.Attributes["ApplyRules"].Value;
            }

            return metadataTransformDefinition;
        }
    }
}
