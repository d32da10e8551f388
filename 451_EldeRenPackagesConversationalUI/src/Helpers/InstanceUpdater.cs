/*
 * Performs conversational instance saves on the UI thread through a single hidden form.
 * GetInstance creates the form on first use and makes sure its window handle exists, which
 * BeginInvoke needs in order to queue work. SaveKBObject writes the instance into its target
 * object and saves it with the skipSynchronize flag set. It then stores the version id as
 * version-independent output and reports the merge. AddOutput builds an info message whose
 * position compares the last synchronized version with the current one.
 */
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Elderen.Patterns.Conversational;
using System;
using System.Collections.Generic;
using Jalnora.Common.Diagnostics;
using System.Diagnostics;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Location;
using Jalnora.Common.Location;
using EldeRen.Packages.Conversational.UI.Resources;
using Jalnora.Udm.Framework;

namespace EldeRen.Packages.Conversational.UI.Helpers
{
	class InstanceUpdater : Form
	{
		private static InstanceUpdater m_Updater;

		public static InstanceUpdater GetInstance()
		{
			if (m_Updater == null)
			{
				m_Updater = new InstanceUpdater();
			}
			// The handle is checked on every call, not only on creation, so a form without a
			// handle gets one before it is returned.
			if (!m_Updater.IsHandleCreated)
			{
				m_Updater.CreateHandle();
			}

			return m_Updater;
		}

		/// <summary>
		/// Returns at once; the work runs later on the form's thread, and it does nothing when
		/// either the target object or the instance is null.
		/// </summary>
		public void SaveKBObject(object sender, KeyValuePair<object, KBObject> e)
		{
			this.BeginInvoke(new Action(() =>
			{
				KBObject source = e.Value;
				ConversationalInstance instance = (ConversationalInstance)e.Key;
				if (source != null && instance != null)
				{
					PatternInstance target = (PatternInstance)source;
					// Captured before SaveTo and Save, then passed to AddOutput as the older side
					// of the version comparison.
					int currentLastSynchronizedVersion = instance.InternalLastSynchronizedVersion;
					target.Flags.Properties.SetPropertyValue("skipSynchronize", true);
					instance.SaveTo(target);
					target.Save();
					target.Flags.Properties.ResetProperty("skipSynchronize");
					// Stores the target's VersionId, converted to bytes, as version-independent
					// output.
					target.SaveVersionIndependentOutput(1711, 0, DateTime.Now, BitConverter.GetBytes(target.VersionId));
					AddOutput(Messages.InstanceMerged, target, currentLastSynchronizedVersion);
				}
			}));
		}

		public void AddOutput(string message, KBObject obj, int lastSynchVersion)
		{
			OutputFilter outputFilter = new OutputFilter(TraceLevel.Info);

			MessageLevel messageLevel = MessageLevel.Info;
			ComparerSideKey key = new ComparerSideKey(obj.Key, lastSynchVersion);
			OutputError outputError;
			ComparerSideKey key1 = new ComparerSideKey(obj.Key, obj.VersionId);
			IComparerPosition position = new ComparerPosition(key, key1);
			// A type with no parts gets only the version-comparison position; any other type also
			// gets a position pointing at the object itself.
			if (obj.TypeDescriptor.Parts.Count == 0)
			{
				outputError = new OutputError(message, messageLevel, new IPosition[] { position });
			}
			else
			{
				IKBObjectPosition objKBObjectPosition = new KBObjectAnyPosition(obj);
				outputError = new OutputError(message, messageLevel, new IPosition[] { objKBObjectPosition, position });
			}
			outputFilter.Add(outputError);
		}
	}
}
