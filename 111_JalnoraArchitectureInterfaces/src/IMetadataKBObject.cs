using System;

namespace Jalnora.Architecture.Interfaces
{
	/// <summary>
	/// Two names: the full qualified one includes the node, the significant one leaves it out.
	/// </summary>
	public interface IMetadataKBObject
	{
		string Name { get; }
		Guid Type { get; }
		/// <summary>
		/// Gets the complete qualified name String of the KBObject. Gives the path of the KBObject within the KB and includes the Node inside it is located
		/// </summary>
		string QualifiedNameString { get; }
		
		/// <summary>
		/// Gets the qualified name string of a KBObject. This corresponds to the parameters validated when the KBObject is Serialized in Export/Import model
		/// Doesn't include Node validation.
		/// </summary>
		string GetSignificantQualifiedNameString();
		string TypeName { get; }
	}
}
