using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Core.UI
{
	/// <summary>Told of the model the navigator now works on.</summary>
	public delegate void CurrentModelChangedEventHandler(KBModel currentModel);
}
