using System;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// A participation in the events service that ends, revoking the participant, when disposed.
	/// </summary>
	public interface IParticipation : IDisposable
	{
	}
}
