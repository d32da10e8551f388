using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Managers
{
	/// <summary>
	/// Saves, deletes and validates the models of a knowledge base.
	/// </summary>
	public interface IKBModelManager
	{
		void Save(KBModel model, SavePreferences preferences);
		void Delete(KBModel model);
		bool Validate(KBModel model, OutputMessages output);
	}
}
