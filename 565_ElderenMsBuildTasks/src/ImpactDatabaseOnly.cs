/*
 * Checks and applies database impact between a design model and the working model chosen by the
 * model-task base. A missing working model fails the task. A missing design model also fails it,
 * with an error naming the id. Success is judged from the specifier's analysis result.
 */
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Services;
using Jalnora.MsBuild.Common;
using Jalnora.MsBuild.Common.Resources;

namespace Elderen.MsBuild.Tasks
{
	public class ImpactDatabaseOnly : JalnoraModelTask
	{
		private int m_FromModelId;
		private bool m_Force;

		public int FromModel
		{
			get { return this.m_FromModelId; }
			set { this.m_FromModelId = value; }
		}

		public bool Force
		{
			get { return this.m_Force; }
			set { this.m_Force = value; }
		}

		public override bool Execute()
		{
			bool success = true;
			if (KB != null)
			{
				OutputSubscribe();
				try
				{
					KBModel WorkingModel = GetModel();
					if (WorkingModel == null)
					{
						success = false;
					}
					else
					{
						// FromModel 0 selects the working model's own design model; other values
						// are resolved as ids.
						KBModel DesignModel = (m_FromModelId == 0) ? WorkingModel.GetDesignModel() : GetModel(this.m_FromModelId);
						if (DesignModel == null)
						{
							CommonServices.Output.AddErrorLine(string.Format(Messages.ModelId_X_DoesNotExist, FromModel));
							success = false;
						}
						else
						{
							// Force maps to ForceReorganization; otherwise no build options are
							// passed.
							BuildOptions options = this.m_Force ? BuildOptions.ForceReorganization : BuildOptions.None;
							AnalysisResult result = CalroRaServices.Specifier.ImpactDatabase(DesignModel, WorkingModel, options);
							// Only DatabaseDefinitionFailed and SemanticError count as failure.
							success = result != AnalysisResult.DatabaseDefinitionFailed && result != AnalysisResult.SemanticError;
							if (IsOutputForIDE)
							{
								CommonServices.Output.AddLine("->AnalysisResult:" + result.ToString());
							}
						}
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
}
