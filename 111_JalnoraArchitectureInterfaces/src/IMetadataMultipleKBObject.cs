using System.Collections.Generic;

namespace Jalnora.Architecture.Interfaces
{
	/// <summary>
	/// Groups several objects; identifiers may differ from names for some object types.
	/// </summary>
	public interface IMetadataMultipleKBObject
	{
		IEnumerable<IMetadataKBObject> Objects { get; }
		IEnumerable<ISignature> GetSignatures(string[] ids);

		/// <summary>
		/// Returns the identifier of a metadata object, if NULL identifier is the same as Name.
		/// For some object types different name and identifier are used.
		/// </summary>
		string GetIdentifier(IMetadataKBObject obj);
	}
}
