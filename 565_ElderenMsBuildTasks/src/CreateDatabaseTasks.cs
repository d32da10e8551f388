/*
 * Two tasks that define the database. CreateDatabaseOnly calls the specifier directly for a
 * working model chosen by id and judges success from the analysis result. CreateDatabase runs the
 * DefineDatabase build command over the design model inside an output section.
 */
using System;
using System.IO;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Services;
using Jalnora.MsBuild.Common;

namespace Elderen.MsBuild.Tasks
{
	public class CreateDatabaseOnly : JalnoraTask
	{
		private int m_ModelId;
		private int m_FromModelId;

		public int Model
		{
			get { return this.m_ModelId; }
			set { this.m_ModelId = value; }
		}

		public int FromModel
		{
			get { return this.m_FromModelId; }
			set { this.m_FromModelId = value; }
		}

		public override bool Execute()
		{
			bool success = true;
			if (KB != null)
			{
				OutputSubscribe();
				try
				{
					KBModel WorkingModel = GetModel(this.m_ModelId);
					// A FromModel of 0 means the working model's own design model; any other value
					// is resolved as a model id.
					KBModel DesignModel = (m_FromModelId == 0) ? WorkingModel.GetDesignModel() : GetModel(this.m_FromModelId);

					AnalysisResult result = CalroRaServices.Specifier.CreateDatabase(DesignModel, WorkingModel);
					// Only DatabaseDefinitionFailed and SemanticError count as failure; every
					// other analysis result is a success.
					success = result != AnalysisResult.DatabaseDefinitionFailed && result != AnalysisResult.SemanticError;
					// For IDE output the raw analysis result is also written as a marked line.
					if (IsOutputForIDE)
					{
						CommonServices.Output.AddLine("->AnalysisResult:" + result.ToString());
					}
				}
				catch (Exception e)
				{
					CommonServices.Output.AddErrorLine(e);
					success = false;
				}
				finally
				{
					OutputUnsubscribe();
				}
			}
			return success;
		}
	}

	public class CreateDatabase : JalnoraTask
	{
		/// <summary>
		/// Defaults to true; false adds UpdateWhenDBChanges to the DefineDatabase option.
		/// </summary>
		public bool ExecuteCreate { get; set; } = true;

		public override bool Execute()
		{
			bool success = true;
			if (KB != null)
			{
				OutputSubscribe();
				try
				{
					CommonServices.Output.StartSection("Create Database Task", Resources.Messages.CreateDatabaseTask);

					Jalnora.Elderen.Common.Commands.BuildOptions options = Jalnora.Elderen.Common.Commands.BuildOptions.DefineDatabase;

					if (!ExecuteCreate)
						options |= Jalnora.Elderen.Common.Commands.BuildOptions.UpdateWhenDBChanges;

						// The build command runs whatever ExecuteCreate holds; only the option set
						// differs.
						success = BuildCommandFactory.Factory.Create(new BuildArgs(KB.DesignModel, options)).Do();
				}
				catch (Exception e)
				{
					CommonServices.Output.AddErrorLine(e);
					success = false;
				}
				finally
				{
					CommonServices.Output.EndSection("Create Database Task", Resources.Messages.CreateDatabaseTask, success);
					OutputUnsubscribe();
				}
			}
			return success;
		}
	}
}
