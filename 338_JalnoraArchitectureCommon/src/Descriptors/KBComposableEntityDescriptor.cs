using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Descriptors
{
	public class KBComposableEntityDescriptor : ComposableEntityDescriptor
	{
		private System.Drawing.Bitmap m_Bitmap;

		/// <summary>
		/// The type's icon as a bitmap, made once from Icon; null while the type has no icon.
		/// </summary>
		public System.Drawing.Bitmap Bitmap
		{
			get { return m_Bitmap ?? (Icon == null ? null : (m_Bitmap = Icon.ToBitmap())); }
		}

		/// <summary>
		/// The objects of the type in the given model. No list of every open model is kept here, so
		/// with no model nothing is found.
		/// </summary>
		protected IEnumerable<IKBObject> Find(Guid type, KBModel model)
		{
			if (model == null)
				return Enumerable.Empty<IKBObject>();
			return model.Objects.GetAll(type).Cast<IKBObject>();
		}
	}
}
