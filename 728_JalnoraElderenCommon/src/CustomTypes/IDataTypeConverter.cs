using System.ComponentModel;

namespace Jalnora.Elderen.Common.CustomTypes
{
	/// <summary>
	/// A converter whose standard values are data types of kind TValue (the data type editors list
	/// them and suggest their names).
	/// </summary>
	public interface IDataTypeConverter<TValue> where TValue : IDataType
	{
		TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context);
	}
}
