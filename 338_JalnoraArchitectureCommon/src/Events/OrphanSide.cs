namespace Jalnora.Architecture.Common.Events
{
	namespace Comparer
	{
		/// <summary>
		/// Represents the kind of an orphan element
		/// </summary>
		public enum OrphanSide
		{
			/// <summary>
			/// Indicates that the orphan object is not modifiable
			/// </summary>
			Left,

			/// <summary>
			/// Indicates that the orphan object is modifiable
			/// </summary>
			Right
		}
	}
}
