/*
 * Adds knowledge-base objects to the debug settings stored for the design model: either every
 * object of six object classes, or one object looked up by name. Execute loads the debug setting
 * entity, appends keys it does not already hold, saves it, and reports the result. That work sits
 * inside an output section, which is opened after subscribing to output and closed in finally
 * before unsubscribing.
 */
using System;

using Microsoft.Build.Framework;
using Jalnora.MsBuild.Common;
using Jalnora.Debugx.Common.Data;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Debugx.Common.Session;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Services;
using Elderen.MsBuild.Tasks.Resources;

namespace Elderen.MsBuild.Tasks
{
	public class AddToDebugObjectList : JalnoraTask
	{
        /// <summary>
        /// Defaults to true, so ObjectName is ignored unless the build sets AllObjects to false.
        /// </summary>
        private bool m_addAllObjects = true;
        private string m_objectName;

		#region Inputs
		
        public bool AllObjects
        {
            get { return m_addAllObjects; }
            set { m_addAllObjects = value; }
        }

		public string ObjectName
		{
			get { return m_objectName; }
			set { m_objectName = value; }
		}
		#endregion

		public override bool Execute()
		{
			bool ret = false;
			this.OutputSubscribe();
			try
			{
				CommonServices.Output.StartSection("Set Debug Objects", Messages.SetDebugObjects);
				var debugSetting = DebugDataEntity.Get(KB.DesignModel);
				if (AllObjects)
				{
					var ooTypes = new Guid[6] { ObjClass.DataProvider, ObjClass.Procedure, ObjClass.Report, ObjClass.Transaction, ObjClass.WebPanel, ObjClass.WorkPanel };
					foreach (var oot in ooTypes)
					{
						foreach (var key in KB.DesignModel.Objects.GetKeys(oot))
						{
							// The Contains check keeps the key list free of duplicates when the
							// task runs again on the same model.
							if (!debugSetting.ObjectKeys.Contains(key))
								debugSetting.ObjectKeys.Add(key);
						}
					}
					// Save runs once after all six classes are scanned, even when no new key was
					// added.
					debugSetting.Save();
					ret = true;
				}
				else if (!String.IsNullOrEmpty(ObjectName))
				{
					// When AllObjects is false and ObjectName is null or empty, nothing is looked
					// up and ret stays false.
					Jalnora.Udm.Framework.EntityKey keyToAdd = ObjectNameHelper.GetKey(KB.DesignModel, ObjectName);
					// An unresolved name leaves ret false, so the task fails without throwing.
					if (keyToAdd != null)
					{
						if (!debugSetting.ObjectKeys.Contains(keyToAdd))
						{
							debugSetting.ObjectKeys.Add(keyToAdd);
							debugSetting.Save();
						}
						// Success is reported whether or not the key was already present; Save is
						// called only when the list changed.
						ret = true;
					}
				}
			}
			catch (Exception e)
			{
				CommonServices.Output.AddErrorLine(e);
			}
			finally
			{
				CommonServices.Output.EndSection("Set Debug Objects", Messages.SetDebugObjects, ret);
				this.OutputUnsubscribe();
			}
			return ret;
		}
	}
}
