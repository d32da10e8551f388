/*
 * Resets a property of the one knowledge-base object named by Object, within the shared
 * reset-property task flow. The name is resolved through SetObjectProperty, and the object is
 * saved afterwards.
 */
using System;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Elderen.MsBuild.Tasks.Abstract;
using Microsoft.Build.Framework;
using Jalnora.Udm.Framework;

namespace Elderen.MsBuild.Tasks
{
	public class ResetObjectProperty : ResetPropertyTask
	{
		[Required]
		public string Object { get; set; }

		protected override bool GetPropertiesObject(KBModel model, out PropertiesObject obj)
		{
			return SetObjectProperty.GetPropertiesObject(model, this.Object, out obj);
		}

		/// <summary>
		/// Saves the object so the reset is kept in the knowledge base.
		/// </summary>
		protected override void OnAfterPropertyValue(PropertiesObject obj)
		{
			((KBObject)obj).Save();
		}

		protected override string GetFormatPropertyStatusMessage(PropertiesObject obj)
		{
			return Resources.Messages.FormatGTM0030_ObjectPropertyReset(((KBObject)obj).GetFullName());
		}
	}
}
