/*
 * Runs the database creation or impact analysis for the working model and, when a reorganization
 * is needed, generates the programs and runs it. The base class moves the generated code aside
 * before this and restores it afterwards. Cancellation is routed to whichever service is active at
 * each stage, and the result is passed to PostReorg as the success flag.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Common.Commands
{
	public class ReorganizeCommand : ReorganizeCommandBase , IGxCommandDescription
	{
		public ReorganizeCommand(DevelopmentWorkingSet modelSet, BuildOptions options) : base(modelSet, options)
		{

		}

		public override CommandKey Key
		{
			get { return new CommandKey(Guid.Empty, "Reorganize"); }
		}

		public override bool Do()
		{
			// Stays false on every early return and on exceptions, so PostReorg takes its rollback
			// path; only a successful run or the final path sets it.
			bool bRefreshViews = false;
			ReorganizeOptions opts = ReorganizeOptions.None;

			try
			{
				PreReorg(m_ModelSet.WorkingModel.GetAs<BeldeLia>().Generator);
				SetCancelation(CalroRaServices.Specifier.Cancel);
				AnalysisResult analysis;

				// CreateAnalysis selects CreateDatabase; otherwise ImpactDatabase is called with
				// the build options passed through.
				if ((m_Options & BuildOptions.CreateAnalysis) != 0)
					analysis = CalroRaServices.Specifier.CreateDatabase(m_ModelSet.DesignModel, m_ModelSet.WorkingModel);
				else
					analysis = CalroRaServices.Specifier.ImpactDatabase(m_ModelSet.DesignModel, m_ModelSet.WorkingModel, m_Options);

				ResetCancelation();

				if (analysis == AnalysisResult.ErrorInSomeTable)
				{
					CommonServices.Output.AddErrorLine(Messages.ErrorInSomeTable);
					return false;
				}

				// The enum's zero value is treated as an unexpected analysis failure.
				if (analysis == default(AnalysisResult))
				{
					CommonServices.Output.AddErrorLine(Messages.UnexpectedErrorInDBCreationReorganizationAnalysis);
					return false;
				}

				// Generation happens only when the analysis says a reorganization is needed and
				// the options allow it; the other two flags only shape the options passed to the
				// run.
				bool bGenerateReorg = (m_Options & BuildOptions.DoNotGenerateReorg) == 0 && analysis == AnalysisResult.ReorganizationNeeded;
				bool bExecuteReorg = (m_Options & BuildOptions.DoNotExecuteReorg) == 0;
				bool bFailIfReorg = (m_Options & BuildOptions.FailIfReorg) == BuildOptions.FailIfReorg;

				if ((m_Options & BuildOptions.CreateAnalysis) != 0)
					opts |= ReorganizeOptions.CreateDB;

				if (!bExecuteReorg)
					opts |= ReorganizeOptions.DontExecute;

				if (bFailIfReorg)
					opts |= ReorganizeOptions.FailIfReorg;

				// NoReorgButShowImpact still asks for confirmation but skips generation, and
				// returns true if confirmed.
				if (bGenerateReorg || analysis == AnalysisResult.NoReorgButShowImpact)
				{
					if (!WaitUserConfirmation())
					{
						CommonServices.Output.AddErrorLine(Messages.ReorganizationCanceled);
						return false;
					}

					if (bGenerateReorg)
					{

						// Switches cancellation to the generators and removes the cached object
						// list from the shared command bag before generating.
						SetCancelation(CalroRaServices.Generators.Cancel);
						((IDictionary<string, object>)Jalnora.Common.Helpers.SharedMemory.InProcessBag.GetBag("SpecifyGenerateCommand")).Remove("GxObjectList");

						// The non-short-circuit & runs Generate even when GenerateResources fails;
						// both must succeed to reach the run.
						if (CalroRaServices.Generators.GenerateResources(m_ModelSet.DesignModel, m_ModelSet.WorkingModel) & CalroRaServices.Generators.Generate(m_ModelSet.WorkingModel, -1, false))
						{
							SetCancelation(CalroRaServices.Run.Cancel);
							if (CalroRaServices.Run.Reorganize(m_ModelSet.WorkingModel, opts))
							{
								m_ModelSet.WorkingModel.SaveVersionIndependentDate(1600, 1, DateTime.UtcNow);

								// After a successful run, objects with idIsDynTrnDP set are marked
								// for specification again.
								foreach (KBObject o in m_ModelSet.WorkingModel.Objects.GetByPropertyValue("idIsDynTrnDP", true))
									o.Model.MarkForSpecification(o.Key);

								bRefreshViews = true;
							}
						}
						ResetCancelation();

						if (!bRefreshViews)
						{
							CommonServices.Output.AddErrorLine(Messages.ErrorInReorganization);
							return false;
						}
					}
				}

				bRefreshViews = true;
				return true;
			}
			finally
			{
				PostReorg(bRefreshViews, m_ModelSet.WorkingModel.GetAs<BeldeLia>().Generator, opts);
			}
		}

		/// <summary>
		/// Hook for subclasses to ask the user; returning false cancels with an error line.
		/// </summary>
		protected virtual bool WaitUserConfirmation()
		{
			return true;
		}

		public string Name
		{
			get { return Messages.ReorganizeCommandName; }
		}

		public string Description
		{
			get { return Messages.ReorganizeCommandDescription; }
		}
	}
}
