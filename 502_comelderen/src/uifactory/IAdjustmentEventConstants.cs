/*
 * Numeric codes for scrollbar adjustment events; kinds 1 to 6 are consecutive, while TRACK_DROP
 * stands apart at 200.
 */
namespace com.elderen.uifactory
{
	/// <summary>
	/// Summary description for IAdjustmentEvent.
	/// </summary>
	public class IAdjustmentEventConstants 
	{
		public const int ADJUSTMENT_VALUE_CHANGED = 1;
		public const int BLOCK_INCREMENT = 2;
		public const int BLOCK_DECREMENT = 3;
		public const int UNIT_DECREMENT = 4;
		public const int UNIT_INCREMENT = 5;
		public const int TRACK = 6;
		public const int TRACK_DROP = 200;
	}
}
