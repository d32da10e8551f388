/*
 * Exposes gxopen to report-view script; it opens the current-model object matching a short class
 * number and id, and does nothing if none matches.
 */
using System;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.Elderen.UI.ReportView.Scripting
{
	public class ObjectForScripting
	{
		public void gxopen(int cls, int id)
		{
			Guid classId = ObjClass.FromShortObjClass(cls);
            KBObject obj = KBObject.Get(UIServices.KB.CurrentModel, new EntityKey(classId, id));
			if (obj != null)
				UIServices.Objects.Open(obj, OpenDocumentOptions.CurrentVersion);
		}
	}
}
