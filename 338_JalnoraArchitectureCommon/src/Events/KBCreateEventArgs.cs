namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// Event performed when an object is created
	/// </summary>
	/// <example>
	/// When a new Built in function, Web Panel or Web Component is created.
	/// </example>
	public class KBCreateEventArgs : KBEventArgs
	{
		/// <summary>
		/// Used by Exchange, to Update KB Version
		/// </summary>
		public bool UpdateConversionData { get; }

		/// <summary>
		/// Exchange AfterCreateKBObject
		/// </summary>
		public bool FromBCP { get; }

		/// <summary>
		/// Exchange conversion Data
		/// </summary>
		public string ConversionData { get; }
	}
}
