using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Helpers
{
	internal interface IKBModelInternals
	{
		void SetParentModelReference(KBModel parentModel);
	}
}
