/*
 * Declares one method that is handed a PropDefinitionCollection to act on.
 */
namespace Jalnora.Common.Properties
{
	public interface IDefinitionLoader
	{
		void Accept(PropDefinitionCollection properties);
	}
}
