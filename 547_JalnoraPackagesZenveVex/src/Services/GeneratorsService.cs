/*
 * Runs code generation for a model through a build daemon and raises BeforeGenerate and
 * AfterGenerate around each generation cycle. A cycle is zero or more GenerateGroup calls followed
 * by one Generate call. GenerateGroup queues object names without waiting, and Generate runs the
 * final step with waiting, then fires AfterGenerate and resets the cycle flags. Before each daemon
 * request, LaunchGenDaemon soft-exits a running daemon if the model's generator differs from the
 * one it was started for. Several interface members are fixed stubs that report success or failure
 * without doing work.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Build;
using Jalnora.Common.Helpers.IO;
using Jalnora.Packages.ZenveVex.Build;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Services;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Events;
using Microsoft.Practices.CompositeUI.EventBroker;
using System.IO;

namespace Jalnora.Packages.ZenveVex.Services
{
	[System.Runtime.InteropServices.Guid("72F6F89F-7250-435d-BC52-D50B1DA28A33")]
	public class GeneratorsService : BuildProcessService, IGeneratorsService
	{
		/// <summary>
		/// Never changed by the code shown, so useDaemon is always true here.
		/// </summary>
		bool m_useDaemon= true;
		protected override string ProductTriggerMsBuildName
		{
			get { return "Generator"; }
		}

		/// <summary>
		/// Cycle state. It is set by GenerateGroup, and it is read and reset by Generate.
		/// </summary>
		bool groupGeneration = false;
		int daemonGenId = 0;
		/// <summary>
		/// Makes BeforeGenerate fire at most once per cycle. Generate resets it at the end of the
		/// cycle.
		/// </summary>
		bool beforeGenerateFired = false;

		[EventPublication("event://Genexus/BeforeGenerate")]
		public event EventHandler<KBModelCancelEventArgs> BeforeGenerate;

		[EventPublication("event://Genexus/AfterGenerate")]
		public event EventHandler<KBModelEventArgs> AfterGenerate;

		protected override bool useDaemon{ get { return m_useDaemon; } }

		public bool StartDaemon(KnowledgeBase KB, int genId, string SegmentName, string MutexBaseName, int GXProcessId)
		{
			return true;
		}

		public void WaitFinalize()
		{
		}

		public void BeforeBuild(BuildEventArgs args)
		{
		}

		public bool GenerateResources(KBModel model)
		{
			return true;
		}

		public bool GenerateResources(KBModel fromModel, KBModel workingModel)
		{
			return true;
		}

		public bool CompressStaticFiles(KBModel model)
		{
			return true;
		}

		public bool GenerateGroup(KBModel model, int objClass, int objId, string Objects, bool isBuildWithTheseOnly)
		{
			if (useDaemon)
			{
				// Only the first group call of a cycle passes the "Generation" title to
				// DaemonExecute; later calls pass null.
				bool isFirst = !groupGeneration;

				if (!fireBeforeGenerate(model))
					return false;

				groupGeneration = true;
				LaunchGenDaemon(model);

				BuildParameters parms = new BuildParameters(BuildOption.GenerateGroup, model.Id);
				parms.Add("ObjectNames", Objects);

				object retValue;
				// The final false argument differs from Generate's true. Group requests are passed
				// on without waiting, while Generate waits for the final step.
				return DaemonExecute(isFirst? "Generation" : null, parms, null, false, out retValue);
			}
			else
				return false;
		}

		public bool Generate(KBModel model, int genId, bool isBuildWithTheseOnly)
		{
			if (!fireBeforeGenerate(model))
				return false;

			bool result;
			if (useDaemon)
			{
				// Chooses grouped or solitary generation according to whether GenerateGroup
				// already ran in this cycle.
				BuildParameters parms = new BuildParameters(groupGeneration? BuildOption.GenerateGroupedObject : BuildOption.GenerateSolitaryObject, model.Id);
				LaunchGenDaemon(model);
				if (groupGeneration)
				{
					// Empties the send queue before the grouped generation step is sent.
					queue.SendQueue.Clear(); // To clear group objects generation
				}
				object retValue;
				result = DaemonExecute(groupGeneration ? null : "Generation", parms, null, true, out retValue);
			}
			else
				result = Execute(model, "Generation", "Generate");

			// Fires even when generation failed. The cycle flags are reset only along this path.
			fireAfterGenerate(model);
			beforeGenerateFired = false;
			groupGeneration = false;

			return result;
		}
		public EvaluationResultGen EvaluateQuery(KBModel model,EvaluationQueryGen query)
		{
			if (useDaemon)
			{
				LaunchGenDaemon(model);
				BuildParameters parms = new BuildParameters(BuildOption.EvaluateQuery, model.Id);
				parms.Add("Query", query);
				object retValue;
				DaemonExecute("Generation", parms, null, true, out retValue);
				// Yields null if the daemon's return value is not an EvaluationResultGen.
				return retValue as EvaluationResultGen;
			}

			EvaluationResultGen result = new EvaluationResultGen();
			result.Result = false;
			return result;

		}
		void LaunchGenDaemon(KBModel model)
		{
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			// For example, if the daemon last ran for generator A and this model uses generator B,
			// a live waiting process is soft-exited first. A zero daemonGenId means none has been
			// recorded yet, so nothing is exited.
			if (daemonGenId != 0 && daemonGenId != beldeLia.Generator.Generator && m_WaitingProcess != null && !m_WaitingProcess.Process.HasExited)
			{
				SoftExit();
			}
			daemonGenId = beldeLia.Generator.Generator;
		}

		private bool fireBeforeGenerate(KBModel model)
		{
			// With no subscribers, nothing is fired and the flag stays false, so generation goes
			// ahead.
			if (BeforeGenerate != null && !beforeGenerateFired)
			{
				beforeGenerateFired = true;

				KBModelCancelEventArgs e = new KBModelCancelEventArgs(model);
				BeforeGenerate(this, e);

				// A subscriber can cancel. Its message, if any, is written as a warning, and the
				// caller then returns false.
				if (e.Cancel)
				{
					if (!string.IsNullOrEmpty(e.CancelMessage))
						CommonServices.Output.AddWarningLine(e.CancelMessage);
					return false;
				}
			}

			return true;
		}

		private void fireAfterGenerate(KBModel model)
		{
			if (AfterGenerate != null)
			{
				AfterGenerate(this, new KBModelEventArgs(model));
			}
		}

		protected override string ProductMSBuildPath()
		{
			return Path.Combine(PathHelper.NormalizeDirectory(PathHelper.StartupPath, false), "Genexus.msbuild");
		}

		public bool NotifyNGen(KBModel model, int genId)
		{
			return false;
		}
	}
}
