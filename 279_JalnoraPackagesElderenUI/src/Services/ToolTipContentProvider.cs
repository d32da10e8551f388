/*
 * Builds tooltips for variables and typed knowledge-base objects: CanProvideToolTipData filters
 * candidates, and GetToolTipData returns body text, title and image, or null when the object is
 * not an ITypedObject or lacks a type descriptor.
 */
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Packages.Elderen.UI.Services
{
	public class ToolTipContentProvider : IToolTipContentProvider
	{
		#region Methods

		public bool CanProvideToolTipData(object obj)
		{
			// && binds tighter than ||, so any Variable qualifies, while other objects must be
			// both ITypedObject and KBObject.
			return (obj is Variable || obj is ITypedObject && obj is KBObject);
		}

		public ToolTipData GetToolTipData(object obj)
		{
			ITypedObject typedObj = obj as ITypedObject;

			if (typedObj == null)
				return null;

			// The type text is computed once and used by both branches.
			string typedObjDescription = TooltipHelper.GetTooltipText(typedObj);

			Variable variable = obj as Variable;
			if (variable != null)
			{
				return new ToolTipData(
					string.Format("{0}\nType: {1}", variable.Description, typedObjDescription),
					string.Format("Variable: {0}", variable.Name),
					GdiHelper.ToBitmap(Images.ObjectPartVariable));
			}

			KBObject kbObj = obj as KBObject;
			if (kbObj != null)
			{
				// Without a descriptor there is no title or bitmap, so control falls through to
				// null.
				if (kbObj.TypeDescriptor != null)
				{
					return new ToolTipData(
						string.Format(
							"{0} - {1}\n{2}\nType: {3}",
							kbObj.Description,
							kbObj.LastUpdate.ToShortDateString(),
							kbObj.UserName,
							typedObjDescription),
						string.Format("{0}: {1}", kbObj.TypeDescriptor.Description, kbObj.Name),
						kbObj.TypeDescriptor.Bitmap);
				}
			}

			return null;
		}

		#endregion
	}
}
