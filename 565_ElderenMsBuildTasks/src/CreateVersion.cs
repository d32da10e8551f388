/*
 * An MSBuild task that adds a new version to the knowledge base, built from a parent version. The
 * parent is the version named by Parent or, when Parent is empty, the active version. The parent's
 * kind decides the operation: a branch parent is frozen into the new version, and any other parent
 * is branched. Whenever KB is set, output is subscribed and a section is opened before the work.
 * The finally block closes the section with the outcome and unsubscribes. Exceptions therefore
 * become error lines and a false result rather than escaping the task.
 */
using Elderen.MsBuild.Tasks.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using System;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.MsBuild.Common;

namespace Elderen.MsBuild.Tasks
{
	/// <summary>
	/// Creates a Version on the Knowledge Base
	/// </summary>
	public class CreateVersion : JalnoraTask
	{

		#region Task Properties

		string m_fromKBVersionName;
		public string Parent
		{
			get
			{
				return m_fromKBVersionName;
			}
			set
			{
				m_fromKBVersionName = value;
			}
		}
		string m_kbVersionName;
		[Microsoft.Build.Framework.Required]
		public string VersionName
		{
			get
			{
				return m_kbVersionName;
			}
			set
			{
				m_kbVersionName = value;
			}
		}
		string m_kbVersionDescription;
		public string VersionDescription
		{
			get
			{
				return m_kbVersionDescription;
			}
			set
			{
				m_kbVersionDescription = value;
			}
		}

		#endregion

		#region Task Methods

		public override bool Execute()
		{
            bool success = true;

			if (KB != null)
			{
				OutputSubscribe();
				try
				{
					CommonServices.Output.StartSection("Create Version", Messages.CreateVersion);

					// A null or empty Parent falls back to the active version. A name that matches
					// no version yields null, which the next check turns into an exception.
					KBVersion fromKBVersion = String.IsNullOrEmpty(Parent) ? KBVersion.GetActive(KB) : KBVersion.Get(KB, Parent);
					if (fromKBVersion == null)
					{
						throw new GxException(Messages.FormatParentVersion_x_DoesNotExist(Parent));
					}
					KBVersion kbversion;
					if (fromKBVersion.IsBranch)
					{
						kbversion = KBVersionHelper.FreezeModel(VersionName, VersionDescription, fromKBVersion);
					}
					else
					{
						kbversion = KBVersionHelper.BranchModel(VersionName, VersionDescription, fromKBVersion, true);
					}

                    // A null result from either helper marks failure without writing an error
                    // line.
                    success = kbversion != null;
                }
				catch (Exception ex)
				{
					CommonServices.Output.AddErrorLine(ex);
					success = false;
				}
				finally
				{
					CommonServices.Output.EndSection("Create Version", Messages.CreateVersion, success);
					OutputUnsubscribe();
				}
			}
			else
				success = false;

			return success;
		}
		#endregion
	}

}
