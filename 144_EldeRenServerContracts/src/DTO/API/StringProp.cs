/*
 * Provides one concrete TransferProp per supported value type, each pairing a name with a typed
 * value and implementing its matching interface. JsonSerializer uses the parameterless
 * constructors when TransferPropDTOConverter reads these types.
 */
using System;

namespace EldeRen.Server.Contracts.DTO.API
{
	public class IntProp : TransferProp<int>, IIntProp
	{
		public IntProp(string name, int value) : base(name, value) { }
		public IntProp() { }
	}

	public class LongProp : TransferProp<long>, ILongProp
	{
		public LongProp(string name, long value) : base(name, value) { }
		public LongProp() { }
	}

	public class StringProp : TransferProp<string>, IStringProp
	{
		public StringProp(string name, string value) : base(name, value) { }

		public StringProp() { }
	}

	public class BoolProp : TransferProp<bool>, IBoolProp
	{
		public BoolProp(string name, bool value) : base(name, value) { }
		public BoolProp() { }
	}

	public class DateTimeProp : TransferProp<DateTime>, IDateTimeProp
	{	
		public DateTimeProp(string name, DateTime value)
		{
			// MinValue and MaxValue pass whatever their Kind. Any other Local or Unspecified
			// value, such as DateTime.Now, throws. The parameterless constructor and the Value
			// setter skip this check.
			if ((value != DateTime.MinValue) && (value != DateTime.MaxValue) && (value.Kind != DateTimeKind.Utc))
				throw new Exception(String.Format("Date '{0}' is of kind '{1}' instead of 'UTC'. All dates must be set as Coordinated Universal Time (UTC)", value, value.Kind));
			Name = name;
			Value = value;
		}

		public DateTimeProp() { }
	}

	public class GuidProp : TransferProp<Guid>, IGuidProp
	{
		public GuidProp(string name, Guid value) : base(name, value) { }

		public GuidProp() { }
	}
}
