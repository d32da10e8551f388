/*
 * Static helpers that persist KB objects, models and KB properties, each locking the owning KB
 * instance so that saves in one knowledge base are serialised. Every save loads the KB user first,
 * then calls the target's own Save, and on an exception returns false after writing the error to
 * the common output service when one exists. A full object save can also stamp a version date and
 * record a revision and a commit statistic. SaveHeader saves only the header, flags the object and
 * registers it with the current session's document manager.
 */
using System;

using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.Types;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using System.Collections.Concurrent;
using NormeTra.Common;
using NormeTra.Common.Extensions;
using Jalnora.Elderen.WebIdeProxy.Services;
using Jalnora.Architecture.Common;


namespace Jalnora.Elderen.WebIdeProxy
{
	internal class SaveManager
	{
		#region Public Properties

        /// <summary>
        /// Object property key that records whether the last save stored only the header:
        /// SaveHeader sets it true and a full save sets it false.
        /// </summary>
        internal const string ONLY_HEADER = "ONLY_HEADER_PROP";

        #endregion // Public Properties
        #region Internal Methods

        internal static bool Save(KBObject obj)
        {
            string errorMsg = string.Empty;
            // This overload discards the error text.
            return SaveMain(obj, out errorMsg);
        }

        internal static bool Save(KBObject obj, out string errMsg)
        {
            return SaveMain(obj, out errMsg);
        }

        private static bool SaveMain(KBObject obj, out string errMsg)
        {
            errMsg = "";
            bool result = false;
            // Generated once per save and used both as the revision name and as the commit
            // identifier in statistics, which links the two records.
            Guid createStaticID = Guid.NewGuid();
            int revID = 0;
            try
            {
                // Locking the KB instance serialises saves of objects in the same knowledge base,
                // while saves in different KBs can run in parallel.
                lock (obj.KB)
                {
                    if (obj == null)
                    {
                        return false;
                    }
                    // Captured before Save so that the revision records the mode the object had
                    // when the save began.
                    Jalnora.Common.Mode transactionMode = obj.Mode;
                    obj.KB.LoadKBUser();
                    obj[ONLY_HEADER] = false;
                    obj.Save();
                    // Version dating and revision creation are skipped when DEFINE_IDEWEB is set.
                    if (!ElderenConfiguration.DEFINE_IDEWEB)
                    {
                        obj.SetVersionDate(obj.Timestamp);
                        if (ElderenConfiguration.CreateRevisionOnSave)
                        {
                            revID = CreateRevision(obj, ElderenConfiguration.RevisionComment, transactionMode, createStaticID.ToString());
                            // The commit comment is prefixed with the revision id: revision 42
                            // with comment 'Save' gives '<42>-Save', and a failed CreateRevision
                            // gives '<0>-Save'.
                            StatisticsManager.RegisterCommit(obj.KB.Name, obj.Model, obj.UserName, createStaticID, string.Format("<{0}>-{1}", revID, ElderenConfiguration.RevisionComment));
                        }
                    }
                    // Reached only when no exception escaped; because CreateRevision handles its
                    // own failures, a failed revision still yields true.
                    result = true;
                }
            }
            catch (Jalnora.Common.Diagnostics.ValidationException e)
            {
                // errMsg is filled only when an output service exists; otherwise the caller gets
                // false and an empty message.
                IOutputService output = CommonServices.Output;
                if (output != null)
                {
                    errMsg = e.FullMessage;
                    output.AddAll(e.Output, false);
                }
            }
            catch (Exception e)
            {
                IOutputService output = CommonServices.Output;
                if (output != null)
                {
                    errMsg = e.Message;
                    output.AddErrorLine(e.Message);
                }
            }
            return result;
        }

		internal static bool Save(KBModel obj)
		{
			bool result = false;
			try
			{
				lock (obj.KB)
				{
					if (obj == null)
					{
						return false;
					}
					obj.KB.LoadKBUser();
					obj.Save();

					result = true;
				}
			}
			catch (Jalnora.Common.Diagnostics.ValidationException e)
			{
				IOutputService output = CommonServices.Output;
				if (output != null)
				{
					output.AddAll(e.Output, false);
				}
			}
			catch (Exception e)
			{
				IOutputService output = CommonServices.Output;
				if (output != null)
				{
					output.AddErrorLine(e.Message);
				}
			}
			return result;
		}
      
		internal static bool Save(KBProperties obj)
		{
			bool result = false;
			try
			{
				lock (obj.KB)
				{
					if (obj == null)
					{
						return false;
					}
				  obj.KB.LoadKBUser();
				  obj.Save();

				  result = true;
				}
			}
			catch (Jalnora.Common.Diagnostics.ValidationException e)
			{
				IOutputService output = CommonServices.Output;
				if (output != null)
				{
					output.AddAll(e.Output, false);
				}
			}
			catch (Exception e)
			{
				IOutputService output = CommonServices.Output;
				if (output != null)
				{
					output.AddErrorLine(e.Message);
				}
			}
			return result;
		}

        internal static bool SaveHeader(KBObject obj)
        {
            bool result = false;
            try
            {
                lock (obj.KB)
                {
                    if (obj == null)
                    {
                        return false;
                    }
                    obj.KB.LoadKBUser();
                    obj.SaveHeader();
                    // The flag is set only after SaveHeader returns, so a header save that throws
                    // leaves the previous value.
                    obj[ONLY_HEADER] = true;

                    // An exception here is caught below, so the call returns false even though the
                    // header was already saved.
                    var context = SessionService.GetInstance().GetContext();
                    context.Data.DocumentManager.AddInserted(obj.Key);

                    result = true;
                }
            }
            catch (Exception e)
            {
                IOutputService output = CommonServices.Output;

                if (output != null)
                {
                    output.AddErrorLine(e.Message);
                }
            }
            return result;
        }

		/// <summary>
		/// Builds a commit revision in the object's model with one history entry for the object's
		/// current version, saves it and returns its id. Any exception is logged and 0 is returned
		/// instead.
		/// </summary>
		private static int CreateRevision(KBObject obj, string comments, Jalnora.Common.Mode mode, string revName)
		{
			try
			{
				KBVersionRevision revision = new KBVersionRevision(obj.Model);
				revision.RevisionUser = obj.KB.LoadKBUser(obj.UserId);
				revision.ClientId = Guid.Empty;
				revision.Name = revName;
				revision.Operation = ServerOperations.CommitOperation;
				// The commit time is recorded in UTC.
				revision.CommitDate = DateTime.UtcNow;
				revision.Comment = comments;

				KBObjectHistory objectHistory = new KBObjectHistory();
				objectHistory.Key = obj.Key;
				objectHistory.Version = obj.VersionId;
				objectHistory.Operation = mode;

				revision.Actions.Add(objectHistory);
				revision.Save();
				return revision.Id;
				
			}
			catch (Exception exception)
			{
				ExceptionManager.LogException(exception);
				return 0;
			}

		}

		#endregion // Internal Methods
	}
}
