using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Core.UI
{
	/// <summary>Told of an object the navigator saw created.</summary>
	public delegate void NewObjectEventHandler(KBObject newObject);
}
