/*
 * Describes one item of an external object's structure, mapping an external type name to an
 * internal ElderenType.
 */
using System.Xml;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Parts.ExternalObject
{
	public interface IExternalObjectItem : IDomainTypedObject, ITypedObject, INamedObject, IModelable
	{
		EXOStructurePart Structure { get; }

		string Description { get; set; }
		string ExternalType { get; set; }
		ElderenType InternalType { get; set; }

		void SerializeToXml<TProperty>(XmlWriter writer);
		/// <summary>
		/// The constraint lets the method create a TProperty with new() and fill it through
		/// IStringInitialize from the props string.
		/// </summary>
		void DeserializeFromXml<TProperty>(string props) where TProperty : IStringInitialize, new();
	}
}
