using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common
{
	/// <summary>
	/// Gives access to the data of one model.
	/// </summary>
	public class DataManager
	{
		private readonly KBModel currentModel;

		public DataManager(KBModel model)
		{
			currentModel = model;
		}

		public KBModel CurrentModel
		{
			get
			{
				return currentModel;
			}
		}
	}
}
