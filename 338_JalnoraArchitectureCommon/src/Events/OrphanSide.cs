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
			Right,

			/// <summary>
			/// The base (old) side: the left one (written from 501's ModelInstance)
			/// </summary>
			Base = Left,

			/// <summary>
			/// The current (new) side: the right one (written from 501's ModelInstance)
			/// </summary>
			Current = Right
		}
	}
}
