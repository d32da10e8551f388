/*
 * A signature from IMetadataMultipleKBObject.GetSignatures, listing its IParameter entries.
 */
using System.Collections.Generic;

namespace Jalnora.Architecture.Interfaces
{
	public interface ISignature
	{
		IEnumerable<IParameter> GetParameters();
	}
}
