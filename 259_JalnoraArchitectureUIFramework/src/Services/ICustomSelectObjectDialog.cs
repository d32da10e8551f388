using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// A dialog that replaces the standard select object dialog.
	/// </summary>
	public interface ICustomSelectObjectDialog
	{
		IList<KBObject> SelectObjects(SelectObjectOptions options);
	}
}
