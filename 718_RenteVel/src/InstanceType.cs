/*
 * Marks whether an instance came from a custom location or was found installed.
 */
namespace RenteVel
{
	enum InstanceType
	{
		Custom = 0,

		Installed = 1,
	}
}
