/*
 * Refreshes the cached call interface of callable objects whose dynamic properties changed,
 * without saving the objects. All the work happens in ShouldExecuteOnObject, which loads the
 * interface and asks HaveDynamicPropertiesChanged with the current UTC time; ExecuteOnObject is
 * empty.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.CalroRa.Resources;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class UpdateCallInterfaceCacheWithDynamicProperties : BaseConversionForAllObjects
	{
		public override string Id => "UpdateCallInterfaceCacheWithDynamicProperties";


		protected override void ExecuteOnObject(KBObject obj)
		{
			//code is already executed in ShouldExecuteOnObject since we don't want to save these objects.
		}

		protected override bool ShouldExecuteOnObject(KBObject obj)
		{
			if (obj is ICallableInfo)
			{
				var callableInterface = Jalnora.Elderen.Common.Helpers.ObjectInterface.Load(obj.Model, obj.Key, true);
				// A null interface or a null result counts as no change, so the object is not
				// selected.
				return callableInterface?.HaveDynamicPropertiesChanged(DateTime.UtcNow) == true;
			}

			// Objects that are not ICallableInfo are never selected.
			return false;
		}
	}
}
