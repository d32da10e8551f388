using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// The address of an entity's data in a model.
	/// </summary>
	public class ModelAddress
	{
		private readonly EntityKey dataKey;

		public ModelAddress(EntityKey dataKey)
		{
			this.dataKey = dataKey;
		}

		public EntityKey DataKey
		{
			get
			{
				return dataKey;
			}
		}
	}
}
