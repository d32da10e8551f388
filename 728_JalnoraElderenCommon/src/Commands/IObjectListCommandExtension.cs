/*
 * Reports whether an object-list command involves front-end objects, checking the objects to
 * process first and then, if that finds none, the modules among the build objects; a null list
 * counts as no match.
 */
using System.Linq;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Commands
{
	public static class IObjectListCommandExtension
	{
		public static bool AnyFrontend(this IObjectListCommand cmd)
		{
			return cmd.ObjectsToProcess?.Any(k => k.SupportConnectivityProperty() || k.Type.IsSDTObject()) == true
				|| cmd.BuildObjects?.Where(o => o.Type.IsModuleObject()).Where(o =>
				   {
					   Architecture.Common.Objects.Module module = cmd.SpecHelper.GetModule(o.Id);
					   // A module counts only if some member is an external object with a
					   // non-empty iOS or Android name.
					   return module != null && module.Members.Any(m => (m as Elderen.Common.Objects.ExternalObject) is Elderen.Common.Objects.ExternalObject
										 ? !string.IsNullOrEmpty(((Elderen.Common.Objects.ExternalObject)m).GetPropertyValue<string>("ExoNameIOS")) ||
										   !string.IsNullOrEmpty(((Elderen.Common.Objects.ExternalObject)m).GetPropertyValue<string>("ExoNameANDROID"))
										 : false);
				   }).Any() == true;
		}
	}
}
