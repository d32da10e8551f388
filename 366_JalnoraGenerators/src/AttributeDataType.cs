// Written from its caller (GeneratorType.FromType(int) of this part, which keeps its numbers back
// compatible with it): the data types an attribute's internal type number stands for, which no part holds.
namespace Jalnora.Generators
{
	/// <summary>
	/// The internal type numbers of attribute data types, as generators received them.
	/// </summary>
	public enum AttributeDataType
	{
		Character = 0,
		Number = 1,
		LongInteger = 2,
		Boolean = 3,
		DateTime = 4
	}
}
