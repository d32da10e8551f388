namespace Jalnora.Common.Helpers.Kmw
{
	/// <summary>
	/// Writes built from the members every <see cref="IKmwWriter"/> has.
	/// </summary>
	public static class IKmwWriterExtensions
	{
		/// <summary>
		/// Writes the value as an element of the name, in the writer's text form of the value.
		/// </summary>
		public static void WriteElement(this IKmwWriter writer, string name, object value)
		{
			writer.WriteValue(KmwElementType.Element, name, value);
		}
	}
}
