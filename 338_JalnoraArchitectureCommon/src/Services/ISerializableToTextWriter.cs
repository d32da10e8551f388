using System.IO;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// This service allows to extend how a kb object should be represented on the knowledge base.
	/// </summary>
	public interface ISerializableToTextWriter
	{
		/// <summary>
		/// Serialize the represented object to the given output text writer.
		/// </summary>
		/// <param name="writer">Output text writer.</param>
		void Serialize(TextWriter writer);

		/// <summary>
		/// Serialize the represented object to the given output text writer with an specific serialization mode.
		/// </summary>
		/// <param name="writer">Output text writer.</param>
		/// <param name="mode">Serialization mode.</param>
		void Serialize(TextWriter writer, SerializationMode mode);
	}
}
