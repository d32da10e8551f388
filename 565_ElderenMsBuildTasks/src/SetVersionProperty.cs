/*
 * Adapts SetPropertyTask to versions: the given KBModel serves directly as the properties object.
 * The OnAfterPropertyValue hook casts it back and saves it so the new value persists. The cast
 * holds only because GetPropertiesObject here always returns a KBModel. The status text comes from
 * VersionPropertySet.
 */
using Elderen.MsBuild.Tasks.Resources;
using Elderen.MsBuild.Tasks.Abstract;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Elderen.MsBuild.Tasks
{
	/// <summary>
	/// Task that sets a Version property
	/// </summary>
	public class SetVersionProperty : SetPropertyTask
	{
		protected override bool GetPropertiesObject(KBModel model, out PropertiesObject obj)
		{
			obj = model;
			return true;
		}

		protected override void OnAfterPropertyValue(PropertiesObject obj)
		{
			((KBModel)obj).Save();
		}

		protected override string GetFormatPropertyStatusMessage(PropertiesObject obj)
		{
			return Messages.VersionPropertySet;
		}
	}

}
