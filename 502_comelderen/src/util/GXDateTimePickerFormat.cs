/*
 * Two date picker formats: Long is 0, Short is 1.
 */
namespace com.elderen.util
{
	public enum GXDateTimePickerFormat
	{
		Long = 0 ,
	    Short = 1
	}
}
