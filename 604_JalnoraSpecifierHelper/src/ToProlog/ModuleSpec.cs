/*
 * Decides whether a module has an implementation for the current generator and, for interface
 * modules that do, asserts one component fact per property the module manager returns for that
 * generator.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Specifier.Helper.Resources;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Specifier.Helper.ToProlog
{
	internal static class ModuleSpec
	{
		public static void AssertModuleInfo(KBObject module, out Boolean hasImplementation)
		{
			// Stays true for a null object, a non-module object and the model's root module, which
			// are never queried.
			hasImplementation = true;
			if (module != null && module.Type == Jalnora.Architecture.Common.KBObjectClasses.Module)
			{
				if (module != module.Model.RootModule)
				{
					hasImplementation = BLServices.ModuleManager.HasImplementationFor((Module)module, Global.CurrentGenerator);

					// Properties are only written when the module both has an implementation and
					// is an interface.
					if (hasImplementation && module.IsInterface)
					{
						string name = KBObjectHelper.QualifiedNameForProlog(module);

						string moduleComponentFormat = String.Format(Messages.ProologComponent_Format_Predicate, PrologFormat.ToString(name));
						foreach (KeyValuePair<string, string> item in BLServices.ModuleManager.GetProperties((Module)module, Global.CurrentGenerator))
						{
							Global.Prolog.Assert(String.Format(moduleComponentFormat, PrologFormat.ToString(item.Key), PrologFormat.ToString(item.Value)));
						}
					}
				}
			}
		}
	}
}
