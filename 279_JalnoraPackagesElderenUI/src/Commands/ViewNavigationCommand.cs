/*
 * Runs the specifier service over the given objects in view-reorganization mode, comparing the
 * working model with the design model, and passes Cancel on to the same service.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using System;
using System.Collections.Generic;
namespace Jalnora.Packages.Elderen.UI.Commands
{
	public class ViewNavigationCommand : ICancelableCommand, IGxCommand
	{
		private readonly DevelopmentWorkingSet m_ModelSet;

		private readonly IEnumerable<EntityKey> m_Objects;

		public CommandKey Key => CommandKeys.IxroRen.ViewNavigation;

		public ViewNavigationCommand(DevelopmentWorkingSet modelSet, IEnumerable<EntityKey> objects)
		{
			m_ModelSet = modelSet;
			m_Objects = objects;
		}

		public bool Do()
		{
			BuildOptions buildOptions = BuildOptions.ViewReorganization;
			// The per-user setting ShowDetailedNavigation defaults to false when unset; when it is
			// true, the detail flag is added on top of plain view mode.
			if (ConfigurationHelper.GetUserSetting("ShowDetailedNavigation", false))
			{
				buildOptions |= BuildOptions.ViewReorganizationDetail;
			}
			// The working model is passed first and the design model second, and the specifier's
			// boolean result becomes the command's result.
			return CalroRaServices.Specifier.SpecifyObjects(m_ModelSet.WorkingModel, m_ModelSet.DesignModel, m_Objects, buildOptions);
		}

		public bool Undo()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public void Cancel()
		{
			CalroRaServices.Specifier.Cancel();
		}
	}
}
