/*
 * Merges URL rewrite rules into one rewrite.config in the target model's web folder. Do first
 * collects the top-level *-rules.rewrite files, then the existing {QualifiedName}.rewrite.config
 * of each URLRewrite object. For C# web generators it prepends an embedded base template before
 * writing. The static GenerateRewriteObject renders a single URLRewrite through the Plan.xml
 * template set into that same folder. Any failure in Do is reported to the output and makes it
 * return false.
 */
using System;
using System.IO;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Objects;
using System.Text;
using System.Reflection;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Common.Tracing;
using Jalnora.Common.Properties;
using StandardClassesGenerator;

namespace Jalnora.Elderen.Common.Commands.UrlRewrite
{
	public class UrlAllRewriteCommand : ICancelableCommand
	{
		private const string DefaultRewriteFileName = "rewrite.config";
		private const string AdditionalRewriteRulesSearchPattern = "*-rules.rewrite";
		private const string CsharpRewriteBaseContent = "Jalnora.Elderen.Common.Commands.UrlRewrite.Templates.ManagedFusion.RewriterBase.txt";
		private BuildArgs m_BuildArgs;
		private readonly IObjectListCommand m_Objects;

		public CommandKey Key
		{
			get { throw new NotSupportedException(); }
		}

		public string Name
		{
			get { return "URL Rewrite Config Generator"; }
		}

		public string Description
		{
			get { return "Generates URL Rewrite Config File"; }
		}

		public UrlAllRewriteCommand(BuildArgs args, IObjectListCommand objectList)
		{
			m_BuildArgs = args;
			m_Objects = objectList;

		}

		public void Cancel()
		{

		}

		public bool Do()
		{
			bool result = true;
			try
			{

				KBModel model = m_BuildArgs.TargetModel;
				BeldeLia targetModel = model.GetAs<BeldeLia>();
				string folder = targetModel.WebTargetFullPath;
				string baseRewrite = UrlAllRewriteBaseContent(targetModel);
				// The merged text starts with the extra rule files, so their rules come before
				// those of individual rewrite objects.
				StringBuilder mergedRewrite = new StringBuilder(AdditionalUrlRewriteRules(targetModel));
				foreach (URLRewrite rewrite in model.Objects.GetAll(ObjClass.URLRewrite))
				{
					// For an object named Shop.Products the file looked for is
					// Shop.Products.rewrite.config in the web target folder. Missing files are
					// skipped silently.
					string rewriteFile = Path.Combine(folder, $"{rewrite.QualifiedName.ToString()}.{DefaultRewriteFileName}");
					{
						if (File.Exists(rewriteFile))
						{
							mergedRewrite.AppendLine(File.ReadAllText(rewriteFile));
						}
					}
				}

				// When neither extra rule files nor object files contributed text, no
				// rewrite.config is written or overwritten, even if a base template exists.
				if (mergedRewrite.Length > 0)
				{
					if (!string.IsNullOrEmpty(baseRewrite))
					{
						mergedRewrite.Insert(0, baseRewrite);
					}

					File.WriteAllText(Path.Combine(folder, DefaultRewriteFileName), mergedRewrite.ToString());
				}
			}
			catch (Exception e)
			{
				// Any exception, including a missing web folder reported by Directory.GetFiles, is
				// logged and makes Do return false instead of propagating.
				CommonServices.Output.AddErrorLine(e);
				result = false;
			}
			return result;
		}

		private string UrlAllRewriteBaseContent(BeldeLia beldeLia)
		{
			StringBuilder baseContent = new StringBuilder();
			// Only CSharpWeb generators get base content. Other generator types get an empty
			// string, and the merged file then has no leading template.
			if (beldeLia.Generator.GeneratorType == GeneratorType.CSharpWeb)
			{
				using (Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(CsharpRewriteBaseContent))
				using (StreamReader reader = new StreamReader(stream))
				{
					baseContent.AppendLine(reader.ReadToEnd());
				}
			}
			return baseContent.ToString();
		}

		private static string AdditionalUrlRewriteRules(BeldeLia beldeLia)
		{
			StringBuilder additionalRewriteRules = new StringBuilder();
			// Only the folder's top level is searched, so rule files in subfolders are ignored.
			string[] rewriteRulesFiles = Directory.GetFiles(beldeLia.WebTargetFullPath, AdditionalRewriteRulesSearchPattern, SearchOption.TopDirectoryOnly);
			foreach (string rewriteRulesFile in rewriteRulesFiles)
			{
				if (File.Exists(rewriteRulesFile))
				{
					try
					{
						additionalRewriteRules.AppendLine(File.ReadAllText(rewriteRulesFile));
						additionalRewriteRules.AppendLine();
					}
					catch (Exception e)
					{
						// An unreadable rule file is traced and skipped, so the remaining files
						// are still merged.
						TraceManager.Error("Could not process rewrite rule file: " + rewriteRulesFile, e);
					}
				}
			}

			return additionalRewriteRules.ToString();

		}

		/// <summary>
		/// Delegate used to generate a url rewrite component in batch way
		/// </summary>
		/// <param name="obj">Obj.</param>
		/// <param name="rebuild">If set to <c>true</c> rebuild.</param>
		public static bool GenerateRewriteObject(KBObject obj, bool rebuild)
		{
			{
				// Expects obj to be a URLRewrite. Objects from an external model are generated
				// into the web folder of the environment's target model instead.
				CommonServices.Output.AddLine(Resources.Messages.FormatGeneratingRewrite(obj.QualifiedName.ToString()));

				KBModel model = obj.Model;
				if (obj.Model.Type == Jalnora.Udm.Framework.ModelType.External)
				{
					model = obj.Model.Environment.TargetModel;
				}

				BeldeLia targetModel = model.GetAs<BeldeLia>();
				String folder = targetModel.WebTargetFullPath;
				URLRewrite rewrite = obj as URLRewrite;
				var rewites = EldeRen.Grammar.UrlRewriteSource.UrlRewriteParser.GeModelForGeneration(obj, rewrite.UrlRewriteSource.Source, obj.Module, Parts.UrlRewriteSourcePart.AllowedTypes, model.GetDesignModel().Objects);
				// call template
				PropertiesObjectTemplateParameter templateObject = new PropertiesObjectTemplateParameter(obj, false);
				// These five keys are the values handed to the Plan.xml templates. Template errors
				// are logged, but the method still returns true.
				var graph = new System.Collections.Generic.Dictionary<string, object> { { "generator", targetModel.Generator.Generator },
					{ "object", templateObject },
					{ "rewrites", rewites },
					{ "model", new PropertiesObjectTemplateParameter(model, false) },
					{ "env", new PropertiesObjectTemplateParameter(targetModel.Generator.Properties, false) }
				};

				try
				{
					var first = new GenericGenerator();
					CommonServices.Output.AddLine("Generating Manifest for " + obj.QualifiedName.ToString());
					first.Generate(Assembly.GetExecutingAssembly(), "Jalnora.Elderen.Common.Commands.UrlRewrite.Templates", "Plan.xml", graph, folder);
				}
				catch (Exception e)
				{
					CommonServices.Output.AddErrorLine(e);
				}
			}
			return true;
		}

		public static string GetModelFolder(KBModel model)
		{
			// For a KB at C:\KBs\Shop with target path Target1, this yields
			// C:\KBs\Shop\Target1\web on Windows.
			return Path.Combine(model.KB.Location, model.TargetPath, "web");
		}

		#region IGXCommand Members
		public bool Undo()
		{
			// Returning false signals that no rollback takes place.
			return false;
		}



		#endregion
	}


}
