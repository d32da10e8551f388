/*
 * Sets a property of the one knowledge-base object named by Object, within the shared set-property
 * task flow, and saves the object afterwards. Its static name resolver is also used by the get and
 * reset tasks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Elderen.MsBuild.Tasks.Abstract;
using Microsoft.Build.Framework;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;

namespace Elderen.MsBuild.Tasks
{
	public class SetObjectProperty : SetPropertyTask
	{
		[Required]
		public string Object { get; set; }

		protected override bool GetPropertiesObject(KBModel model, out PropertiesObject obj)
		{
			return GetPropertiesObject(model, this.Object, out obj);
		}

		protected override void OnAfterPropertyValue(PropertiesObject obj)
		{
			((KBObject)obj).Save();
		}

		protected override string GetFormatPropertyStatusMessage(PropertiesObject obj)
		{
			return Resources.Messages.FormatGTM0031_ObjectPropertySet(((KBObject)obj).GetFullName());
		}

		/// <summary>
		/// Requires the name to resolve to exactly one object. No match reports not-found; more
		/// than one match reports a duplicate that lists every full name. Both cases return false.
		/// On a duplicate, obj is still set to the first match, so callers must check the return
		/// value.
		/// </summary>
		internal static bool GetPropertiesObject(KBModel model, string name, out PropertiesObject obj)
		{
			IEnumerable<KBObject> objs = ObjectNameListHelper.GetObjects(model, name);
			obj = (objs != null) ? objs.FirstOrDefault() : null;
			if (obj == null || (objs == null) || objs.Count() == 0)
			{
				CommonServices.Output.AddErrorLine(Resources.Messages.FormatGTM0002_ObjectNotFound(name));
				return false;
			}

			if (objs.Count() > 1)
			{
				CommonServices.Output.AddErrorLine(Resources.Messages.FormatGTM0003_DuplicateObjectFound(name, string.Join(",", objs.Select(x => x.GetFullName()).ToList())));
				return false;
			}

			return true;
		}
	}
}
