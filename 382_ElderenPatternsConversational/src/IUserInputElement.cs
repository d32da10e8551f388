/*
 * Describes a user input by name, data type and collection flag.
 */
namespace Elderen.Patterns.Conversational
{
	internal interface IUserInputElement
	{
		string Name();
		string DataType();
		bool IsCollection();

	}
}
