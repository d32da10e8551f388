/*
 * Reads a property of the one knowledge-base object named by Object, within the shared
 * get-property task flow. The lookup reuses SetObjectProperty's resolver, so an unknown or
 * ambiguous name is reported and yields false.
 */
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Elderen.MsBuild.Tasks.Abstract;
using Microsoft.Build.Framework;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Objects;

namespace Elderen.MsBuild.Tasks
{
	public class GetObjectProperty : GetPropertyTask
	{
		[Required]
		public string Object { get; set; }

		protected override bool GetPropertiesObject(KBModel model, out PropertiesObject obj)
		{
			return SetObjectProperty.GetPropertiesObject(model, this.Object, out obj);
		}

		protected override string GetFormatPropertyStatusMessage(PropertiesObject obj)
		{
			return Resources.Messages.FormatGTM0029_ObjectPropertyGet(((KBObject)obj).GetFullName());
		}
	}
}
