/*
 * Callback raised when product authorization is required.
 */
namespace Jalnora.Architecture.Common.Product
{
	public interface IProductAuthorizer
	{
		void OnAuthorizationRequired();
	}
}
