/*
 * Lets an overriding service receive, write-only, the base service it stands over.
 */
namespace Jalnora.Architecture.Common.Services
{
	public interface IGxServiceOverride
	{
		IGxService BaseService { set; }
	}
}
