using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Services.TeamDevData.Client
{
	/// <summary>
	/// The request about one object of a server knowledge base: the local object it stands for
	/// (Reference, written from 197's GetServerObjectData).
	/// </summary>
	public class ServerObjectData : TeamDevelopmentData
	{
		public KBObject Reference { get; set; }
	}
}
