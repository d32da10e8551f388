/*
 * Adapts GetPropertyTask to versions. The KBModel handed in is used directly as the properties
 * object, so the property is read from the model, and the status text comes from the
 * VersionPropertyGet resource.
 */
using Elderen.MsBuild.Tasks.Resources;
using Elderen.MsBuild.Tasks.Abstract;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Elderen.MsBuild.Tasks
{
	/// <summary>
	/// Task that gets a Version property 
	/// </summary>
	public class GetVersionProperty : GetPropertyTask
	{
		protected override bool GetPropertiesObject(KBModel model, out PropertiesObject obj)
		{
			obj = model;
			return true;
		}

		protected override string GetFormatPropertyStatusMessage(PropertiesObject obj)
		{
			return Messages.VersionPropertyGet;
		}
	}

}
