using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Build;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.Common.Threading;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Build;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common;
using BuildParameters = Jalnora.Common.Helpers.Build.BuildParameters;
using BuildResponse = Jalnora.Common.Helpers.Build.BuildResponse;
using BuildOption = Jalnora.Common.Helpers.Build.BuildOption;

namespace Jalnora.UI.Services.Specifier.Common
{
	/// <summary>
	/// Specifier service.
	/// </summary>
	public abstract class AbstractSpecifierService : BuildProcessService
	{
		private string m_FileName;
		private const int MAX_LEN_USING_COMMAND_LINE = 200;

		protected abstract int SPECIFIER_GEN_ID { get; }

		/// <summary>
		/// This event is triggered before specifying.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://Genexus/BeforeSpecify")]
		public event EventHandler<KBModelCancelEventArgs> BeforeSpecify;

		/// <summary>
		/// This event is triggered after specifying.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://Genexus/AfterSpecify")]
		public event EventHandler<SpecificationEventArgs> AfterSpecify;

		/// <summary>
		/// Specify the model.
		/// </summary>
		/// <param name="model">Model to specify.</param>
		/// <param name="buildParams">Specify options.</param>
		/// <returns></returns>
		protected bool Specify(KBModel model, BuildParameters buildParams)
		{
			return Specify(model, buildParams, null);
		}

		/// <summary>
		/// Specify was canceled.
		/// </summary>
		protected bool SpecifyCanceled
		{
			get;
			private set;
		}

		/// <summary>
		/// Specify the model.
		/// </summary>
		/// <param name="model">Model to specify.</param>
		/// <param name="buildParams">Specify options.</param>
		/// <param name="processLine">Process line.</param>
		/// <returns></returns>
		protected bool Specify(KBModel model, BuildParameters buildParams, ProcessLine processLine)
		{
			// Reset on every call so a cancel from an earlier run does not carry over.
			SpecifyCanceled = false;
			if (!OnBeforeSpecify(model, buildParams))
				return false;

			string firstSection;
			// CreateSynchronizer runs with no first section name.
			if (buildParams.Option == BuildOption.GenSQLStatements)
				firstSection = "SQL statement generation";
			else if (buildParams.Option == BuildOption.CreateSynchronizer)
				firstSection = null;
			else
				firstSection = "Specification";

			bool res = Execute(buildParams, firstSection, processLine, out _);
			// AfterSpecify handlers always run, even when the build failed, and any "specfailed"
			// result turns the return value to false.
			if (!OnAfterSpecify(model))
				res = false;

			return res;
		}

		/// <summary>
		/// Cancel specifier execution.
		/// </summary>
		public override void Cancel()
		{
			// Set before base.Cancel so it is already true if the daemon stops because of the
			// cancel.
			SpecifyCanceled = true;
			base.Cancel();
		}

		/// <summary>
		/// Analyze Data provider objects (Generate output SDT and User interface
		/// </summary>
		/// <param name="modelInfo">Model where DP weavers are</param>
		/// <param name="model">Model to analyze</param>
		/// <param name="objects">List of objects to analyze</param>
		/// <param name="options">Analysis options</param>
		/// <returns></returns>
		public bool AnalyzeDP(KBModel modelInfo, KBModel model, IEnumerable<EntityKey> objects, BuildOptions options)
		{
			BuildParameters daemonParams = new BuildParameters(BuildOption.AnalyzeDP, model.Id);
			daemonParams.Add("Options", options);
			daemonParams.Add("ModelInfoId", modelInfo.Id);
			// The objects are copied into a list here, so the enumeration runs only once.
			daemonParams.Add("ObjectList", objects.ToList());
			return Specify(model, daemonParams);
		}

		/// <summary>
		/// This method is called before specify.
		/// </summary>
		/// <param name="model">Model to specify</param>
		/// <param name="parameters">Parameters for specify</param>
		/// <returns></returns>
		private bool OnBeforeSpecify(KBModel model, BuildParameters parameters)
		{
			if (BeforeSpecify != null)
			{
				KBModelCancelEventArgs e = new KBModelCancelEventArgs(model);
				e.Meatadata["Build"] = parameters;
				BeforeSpecify(this, e);
				// A handler can cancel; its message, if any, is shown as a warning and the build
				// is not started.
				if (e.Cancel)
				{
					if (!string.IsNullOrEmpty(e.CancelMessage))
						CommonServices.Output.AddWarningLine(e.CancelMessage);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Call after specify
		/// </summary>
		/// <param name="model">Specified model</param>
		private bool OnAfterSpecify(KBModel model)
		{
			SpecificationEventArgs sea = SpecResultInterpreter.CreateEventArgs(model);
			if (AfterSpecify != null)
			{
				AfterSpecify(this, sea);
			}
			foreach (SpecificationResult result in sea.Items)
			{
				if (result.Status.Equals("specfailed")) //bad result
					return false;
			}
			return true;
		}

		/// <summary>
		/// Calculate the extra arguments to pass to the kbbuilder. The parameters will arrive in xml format.
		/// </summary>
		/// <param name="paramsEnum">Collection of parameters.</param>
		/// <returns></returns>
		private string GetExtraArgs(IEnumerable<KeyValuePair<string, object>> paramsEnum)
		{
			StringBuilder args = new StringBuilder();
			foreach (KeyValuePair<string, object> p in paramsEnum)
			{
				object val = p.Value;
				if (val is BuildOptions)
					val = (int)val;
		  // Each parameter becomes /p:Key="value"; BuildOptions values are written as their
		  // integer value.
		  args.AppendFormat("/p:{0}=\"{1}\" ", p.Key, val);
			}
			// Past 200 characters the arguments go to a temp file, passed as @"path"; if writing
			// it fails the single line is used instead.
			if (args.Length > MAX_LEN_USING_COMMAND_LINE)
			{
				try
				{
					// The file name is kept so Cleanup can delete it; a second long call before
					// Cleanup replaces the name, and only the newer file gets deleted.
					m_FileName = System.IO.Path.GetTempFileName();
					using (StreamWriter w = new StreamWriter(m_FileName))
					{
						w.WriteLine(args.ToString());
					}
					string fileArgs = String.Concat("@\"", m_FileName, "\"");
					return fileArgs;
				}
				catch
{
					m_FileName = null;
}
				//In case something goes wrong using the file for arguments (no create, no permission, file locked, ...) use the single line
			}
			return args.ToString();
		}

		/// <summary>
		/// Executes specification. 
		/// </summary>
		/// <param name="buildParams">Specification Parameters.</param>
		/// <param name="firstSectionName">Section Name of Build Parameters.</param>
		/// <returns>true if specify was completed without errors, false otherwise..</returns>
		/// <param name="processLine">Processline</param>
		/// <param name="retObject">Return object</param>
		protected bool Execute(BuildParameters buildParams, string firstSectionName, ProcessLine processLine, out object retObject)
		{
			return DaemonExecute(firstSectionName, buildParams, processLine, true, this.SPECIFIER_GEN_ID, out retObject);
		}

		protected override void Cleanup()
		{
			if (m_FileName != null)
			{
				try
				{
					System.IO.File.Delete(m_FileName);
				}
				catch
				{
					// Something went wrong. Marking for delete failed.
				}
			}

			base.Cleanup();
		}

		public bool Initialize(KnowledgeBase kb)
		{
			return true;
		}

	}// end class
}// end namespace
