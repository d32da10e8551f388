/*
 * Holds static Create overloads for models behind a private constructor. Each overload casts
 * UIServices.KB to KBService and returns null, so callers always receive no model.
 */
using Jalnora.Core.UI.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Core.UI.Documents;
using Jalnora.Core.UI.Dialogs;
using Jalnora.Architecture.Common.Templates.Definition;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Controls.Basic;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.UI.Framework.Helper;

namespace Jalnora.Core.UI.Managers
{
	class ModelManager
	{
		/// <summary>
		/// Private, so the class is used only through its static Create methods.
		/// </summary>
		private ModelManager()
		{

		}

		public static KBModel Create(string name, string description)
		{
			KBService kbService = UIServices.KB as KBService;

			return null;
		}

		public static KBModel Create(ModelTemplate template)
		{
			KBService kbService = UIServices.KB as KBService;

			return null;
		}

		public static KBModel Create()
		{
			KBService kbService = UIServices.KB as KBService;

			return null;
		}
	}
}
