using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Properties;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Packages.KnowledgeManager.Services.Export
{
	/// <summary>
	/// This class allows the serialization of KBReference objects on Kmw
	/// serialization.
	/// </summary>
	internal class KmwKBObjectReferenceSerializer : KmwElementSerializer
	{
		/// <summary>
		/// Serializes an object reference into KMW format.
		/// </summary>
		/// <param name="container">Object that will use an <see cref="IKmwWriter"/> to
		/// serialize the property.</param>
		/// <param name="property">Property name to serialize.</param>
		/// <param name="type">Property type.</param>
		/// <param name="value">Property value to serialize.</param>
		/// <param name="writer">Writer used to serialize the property.</param>
		/// <param name="options">KMW Element attributes associated with the current property.</param>
		/// <param name="context">Context for serialization.</param>
		/// <returns>
		/// true once the property has been serialized.
		/// </returns>
		public override bool Serialize(object container, string property, Type type, object value, IKmwWriter writer, KmwElementAttribute options, 
									   SerializationContext context)
		{
			// The value is expected to be a KBObject. Any other value makes reference null, and
			// the next line throws.
			KBObject reference = value as KBObject;

			// The qualified name is written under the property name. Strong references also write
			// the type under the property name with "Type" appended, for example Parent and
			// ParentType.
			writer.WriteValue(options.Type, property, reference.QualifiedName);

			if (options.ReferenceType == KmwReferenceType.Strong)
			{
				writer.WriteValue(options.Type, property + "Type", reference.Type);
			}
			return true;
		}
	}

}
