/*
 * Wraps each integrated-security operation as a titled task run against the current KB's model.
 * The GAMTask base supplies the defaults: no steps, no starting message, and the current KB.
 * CreateDBTask chains table creation, metadata initialization and application registration with
 * &&, so it stops and reports failure at the first step that returns false.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Packages.GAM.Resources;


namespace Jalnora.Packages.GAM.UI
{
	abstract class GAMTask : ITask
	{
		#region ITask Members

		public abstract bool Run(ITaskFeedback listener);
		public abstract string Title { get; }
		public virtual bool UseSteps { get { return false; } }
		public virtual int TotalSteps { get { return 0; } }
		public virtual string StartingFeedbackMessage { get { return null; } }
		public virtual KnowledgeBase KB { get { return UIServices.KB.CurrentKB; } }

		#endregion
	}

	class CreateDBTask : GAMTask
	{
		#region GAMTask Members

		public override bool Run(ITaskFeedback listener)
		{
			// Metadata is initialized and applications registered only after the tables exist;
			// each step runs only if the previous one returned true.
			return BLServices.IntegratedSecurity.CreateTables(UIServices.KB.CurrentModel.Environment.TargetModel) &&
				new InitializeMetadataTask().Run(listener) && new RegisterApplicationsTask().Run(listener);
		}

		public override string Title
		{
			get { return Messages.FeedbackCreatingTables; }
		}

		#endregion
	}

	class InitializeMetadataTask : GAMTask
	{
		#region GAMTask Members

		public override bool Run(ITaskFeedback listener)
		{
			return BLServices.IntegratedSecurity.InitializeMetadata(UIServices.KB.CurrentModel.Environment.TargetModel);
		}

		public override string Title
		{
			get { return Messages.FeedbackInitializingMetadata; }
		}

		#endregion
	}

	class RegisterApplicationsTask : GAMTask
	{
		#region GAMTask Members

		public override bool Run(ITaskFeedback listener)
		{
			return BLServices.IntegratedSecurity.RegisterApplications(UIServices.KB.CurrentModel.Environment.TargetModel);
		}

		public override string Title
		{
			get { return Messages.FeedbackRegisteringApplications; }
		}
		
		#endregion
	}

	class ReprocessPermissionsTask : GAMTask
	{
		#region GAMTask Members

		public override bool Run(ITaskFeedback listener)
		{
			// Unlike the others, this passes the model's Environment rather than its TargetModel.
			// It reports success whatever the call does, unless it throws.
			BLServices.IntegratedSecurity.ReprocessPermissions(UIServices.KB.CurrentModel.Environment);
			return true;
		}

		public override string Title
		{
			get { return Messages.FeedbackReprocessingPermissions; }
		}
		#endregion

	}
	class RunBackendTask : GAMTask
	{
		#region GAMTask Members
		public override bool Run(ITaskFeedback listener)
		{
			return BLServices.IntegratedSecurity.RunBackend(UIServices.KB.CurrentModel.Environment.TargetModel);
		}

		public override string Title
		{
			get { return Messages.FeedbackRunBackend; }
		}

		#endregion
	}
}
