/*
 * An MSBuild task that looks up a revision of a knowledge-base object in the design model and
 * makes that revision the active one through the knowledge manager. The object is identified by
 * the Object item's spec, and the revision by RevisionId. The result stays false unless
 * SetAsActive reports success. A missing revision and any exception are both written as error
 * lines. With no KB the task returns false and writes no output.
 */
using Elderen.MsBuild.Tasks.Resources;
using Elderen.MsBuild.Tasks.Helper;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.MsBuild.Common;

namespace Elderen.MsBuild.Tasks
{

	/// <summary>
	/// Task that restores a revision of an object
	/// and sets it as the active one in the Version.
	/// </summary>
	public class RestoreRevision : JalnoraTask
	{
		#region Task Properties

		public Microsoft.Build.Framework.ITaskItem Object
		{
			get;
			set;
		}

		public int RevisionId
		{
			get;
			set;
		}

		#endregion

		#region Task Methods

		public override bool Execute()
		{
			bool success = false;
			if (KB != null)
			{
				try
				{
					OutputSubscribe();
					CommonServices.Output.StartSection(Messages.RestoreRevisionTaskSection);

					KBModel model = KB.DesignModel;

					// Get Object
					KBTaskItem taskKBObject = new KBTaskItem(Object.ItemSpec);
					// A null result is treated as "not found": an error line is written, nothing
					// is changed, and success stays false.
					KBObject obj = taskKBObject.GetObjectVersion(model, RevisionId);
					if (obj != null)
					{
						success = BLServices.KnowledgeManager.SetAsActive(model, obj);
					}
					else
					{
						CommonServices.Output.AddErrorLine(Messages.RestoreRevisionTaskObjectNotFound);
					}
				}
				catch (System.Exception ex)
				{
					CommonServices.Output.AddErrorLine(ex);
					success = false;
				}
				finally
				{
					CommonServices.Output.EndSection(Messages.RestoreRevisionTaskSection, success);
					OutputUnsubscribe();
				}
			}

			return success;
		}
		#endregion
	}
}
