using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Layers.BL
{
	/// <summary>A user that versions are saved by.</summary>
	public class UdmUser : IUdmUser
	{
		public UdmUser(int id, string description)
		{
			ID = id;
			Description = description;
		}

		public int ID { get; }

		public string Description { get; }
	}
}
