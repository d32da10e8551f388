using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Architecture.Common
{
	/// <summary>
	/// Static access to the model the environment is working on.
	/// </summary>
	public static class DevService
	{
		public static KBModel CurrentModel
		{
			get
			{
				return UIServices.KB?.CurrentModel;
			}
		}

		public static DataManager CurrentDataManager
		{
			get
			{
				KBModel model = CurrentModel;
				return (model != null) ? new DataManager(model) : null;
			}
		}
	}
}
