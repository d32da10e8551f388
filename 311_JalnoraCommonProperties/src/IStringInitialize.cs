/*
 * Initializes an object from a string; StringStorage stores that string as Data.
 */
namespace Jalnora.Common.Properties
{
	public interface IStringInitialize
	{
		void Initialize(string data);
	}
}
