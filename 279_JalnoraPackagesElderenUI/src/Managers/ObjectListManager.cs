/*
 * Declares an empty manager class with no members.
 */
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.Elderen.UI.Managers
{
	public class ObjectListManager
	{
	}
}
