/*
 * Produces a KBObject inside a KBModel from the name given as xmlName.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Common.Services
{
	public interface IExternalObjectConverter
	{
		KBObject ConvertFrom90(KBModel model, string xmlName);
	}
}
