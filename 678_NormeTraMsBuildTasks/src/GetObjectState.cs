using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using ObjectNameListHelper = Elderen.MsBuild.Tasks.Helper.ObjectListHelper;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.MsBuild.Common;
using Jalnora.Udm.Framework;
using NormeTra.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;
using System;
using System.Linq;

namespace NormeTra.MsBuild.Tasks
{
	/// <summary>
	/// Task gets the state of an object in the local KB relatively to the Server KB.
	/// The state includes: conflicts, merge results, changes not yet commited to the Server
	/// </summary>
	public class GetObjectState : NormeTraTask
	{
		#region Output

		/// <summary>
		/// Indicates if the object has changes in the local KB which are pending for a commit
		/// </summary>
		[Output]
		public bool PendingForCommit { get; set; }

		/// <summary>
		/// Indicates if the object has conflicts with the Server KB
		/// </summary>
		[Output]
		public bool HasConflict { get; set; }

		/// <summary>
		/// Indicates if the object has merge errors
		/// </summary>
		[Output]
		public bool MergeResult { get; set; }

		#endregion

		#region Input

		/// <summary>
		/// Name of the object. If no type is given the first object with the given name is selected
		/// </summary>
		[Required]
		public string Object { get; set; }

		#endregion


		const string c_Output = "GetObjectState";
		const string c_Section = "Get Object State";

		/// <summary>
		/// Gets the state of the object.
		/// </summary>
		/// <returns></returns>
		public override bool Execute()
		{
			bool result = true;
			if (KB != null)
			{
				try
				{
					InitializeTask();

					CommonServices.Output.StartSection(c_Section, c_Section);

					// Only the first name resolved from the input is used; a null Key means
					// nothing matched.
					var objName = ObjectNameListHelper.GetObjectsName(Model, Object).FirstOrDefault();

					KBObject obj = null;
					if (objName.Key != null)
						obj = Model.Objects.Get(objName.Key, new QualifiedName(objName.Value));

					if (obj == null)
					{
						CommonServices.Output.AddErrorLine(Messages.FormatObjectMissing(Object));
						return false;
					}

					// The object is pending for commit when a local change exists since the
					// model's last commit date.
					PendingForCommit = BLServices.TeamDevClient.GetLocalChange(Model.LastCommitDate, Model, obj.Key) != null;

					// Conflict and merge result are read as two separate entity lists, and the
					// object is checked against each.
					HasConflict = BLServices.TeamDevClient.GetConflictEntities(Model, UpdateConflict.Conflict).Contains(obj);
					MergeResult = BLServices.TeamDevClient.GetConflictEntities(Model, UpdateConflict.MergeResult).Contains(obj);
				}

				catch (Exception ex)
				{
					result = false;
					ShowException(ex);
				}
				finally
				{
					CommonServices.Output.EndSection(c_Section, c_Section, result);
					OutputUnsubscribe();
				}
			}
			// With no KB loaded the task reports success and leaves every output false.
			return result;
		}
	}
}
