/*
 * Declares the object selection dialogs: one or many KBObjects chosen from options, items of one
 * part of an object, the category registry, and custom dialogs per descriptor.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Architecture.UI.Framework.Services
{
	public interface ISelectObjectDialogService
	{
        #region Select an object

		IList<KBObject> SelectObjects(SelectObjectOptions options);
		KBObject SelectObject(SelectObjectOptions options);

        #endregion

        #region SelectPart

        /// <summary>
        /// Returns a non-generic ICollection; this overload takes the title, subtitle, object and
        /// part type Guid directly instead of an options object.
        /// </summary>
        ICollection SelectObjectPartItems(string title, string subTitle, KBObject obj, Guid partType);
        ICollection SelectObjectPartItems(SelectObjectPartOptions options);

        #endregion

        ISelectObjectDialogCategories Categories { get; }
        void RegisterCustom(KBObjectDescriptor type, ICustomSelectObjectDialog customDialog);
    }
}
