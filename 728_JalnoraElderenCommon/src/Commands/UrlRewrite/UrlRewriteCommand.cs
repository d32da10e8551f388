using System;
using Jalnora.Common.Framework.Commands;
using System.IO;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using StandardClassesGenerator;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Commands.UrlRewrite
{
	/// <summary>
	/// Url rewrite command. This command
	/// is always executed at the end of the process.
	/// </summary>
	public class UrlRewriteCommand : ICancelableCommand
	{
		BuildArgs m_BuildArgs;
		private readonly IObjectListCommand m_Objects;

		/// <summary>
		/// Gets the key.
		/// </summary>
		/// <value>The key.</value>
		public CommandKey Key
		{
			get { throw new NotSupportedException(); }
		}

		/// <summary>
		/// Gets the name.
		/// </summary>
		/// <value>The name.</value>
		public string Name
		{
			get { return "URL Rewrite Generator"; }
		}

		/// <summary>
		/// Gets the description.
		/// </summary>
		/// <value>The description.</value>
		public string Description
		{
			get { return "Generates URL Rewrite Mappings"; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="UrlRewriteCommand"/> class.
		/// </summary>
		/// <param name="args">Build arguments.</param>
		/// <param name="objectList">Object list.</param>
		public UrlRewriteCommand(BuildArgs args, IObjectListCommand objectList)
		{
			m_BuildArgs = args;
			m_Objects = objectList;

		}

		/// <summary>
		/// Cancel the command.
		/// </summary>
		public void Cancel()
		{

		}

		/// <summary>
		/// Does this instance.
		/// </summary>
		/// <returns><c>true</c>, if  was done, <c>false</c> otherwise.</returns>

		public bool Do()
		{
			bool result = true;
			try
			{

				KBModel model = m_BuildArgs.TargetModel;
				BeldeLia targetModel = model.GetAs<BeldeLia>();
				// Rebuild is set when the Rebuild flag appears among the build options.
				bool rebuild = (m_BuildArgs.Options & BuildOptions.Rebuild) != 0;

				// The model's web folder is created before generation so that batch generation has
				// somewhere to write.
				var folder = new DirectoryInfo(GetModelFolder(model));
				if (!folder.Exists)
				{
					Directory.CreateDirectory(folder.FullName);
				}

				// Each URLRewrite in the list to process goes through GenerateRewriteObject.
				GenerationHelper.Generate<URLRewrite>(model, m_Objects.ObjectsToProcess, rebuild, GenerateRewriteObject);
			}
			catch (Exception e)
			{
				CommonServices.Output.AddErrorLine(e);
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Delegate used to generate a url rewrite component in batch way
		/// </summary>
		/// <param name="obj">Obj.</param>
		/// <param name="rebuild">If set to <c>true</c> rebuild.</param>
		public static bool GenerateRewriteObject(KBObject obj, bool rebuild)
		{
			CommonServices.Output.AddLine(Resources.Messages.FormatGeneratingRewrite(obj.QualifiedName.ToString()));

			KBModel model = obj.Model;
			// Objects from an external model take their generator settings and output folder from
			// the environment's target model.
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
			var graph = new System.Collections.Generic.Dictionary<string, object>  { { "generator", targetModel.Generator.Generator },
				{ "object", templateObject },
				{"rewrites",rewites },
				{ "model", new PropertiesObjectTemplateParameter(model, false) },
				{ "env", new PropertiesObjectTemplateParameter(targetModel.Generator.Properties, false) },
				{ "baseurl", GetBaseURL(targetModel.Generator) }
			};

			try
			{
				var first = new GenericGenerator();
				CommonServices.Output.AddLine("Generating Manifest for " + obj.QualifiedName.ToString());
				first.Generate(System.Reflection.Assembly.GetExecutingAssembly(), "Jalnora.Elderen.Common.Commands.UrlRewrite.Templates", "Plan.xml", graph, folder);

			}
			catch (Exception e)
			{
				CommonServices.Output.AddErrorLine(e);
			}
			return true;
		}

		private static string GetBaseURL(GxGenerator environment)
		{
			if (environment.GeneratorType == GeneratorType.CSharpWeb || environment.GeneratorType == GeneratorType.NetCore)
			{
				string webRoot = environment.Properties.GetPropertyValue<string>("WebRoot");

				try
				{
					Uri uri = new Uri(webRoot);
					// GetDirectoryName drops the last path segment, so WebRoot must end at a
					// segment, or a trailing slash, that may be dropped.
					return Path.GetDirectoryName(uri.LocalPath).Replace(System.IO.Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.AltDirectorySeparatorChar;
				}
				catch (Exception e)
				{
					Jalnora.Common.Tracing.TraceManager.Error("Failed getting base url", e);
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// Gets the model folder.
		/// </summary>
		/// <returns>The model folder.</returns>
		/// <param name="model">Model.</param>
		public static string GetModelFolder(KBModel model)
		{
			return Path.Combine(model.KB.Location, model.TargetPath, "web");
		}

		public bool Undo()
		{
			return false;
		}
	}
}
