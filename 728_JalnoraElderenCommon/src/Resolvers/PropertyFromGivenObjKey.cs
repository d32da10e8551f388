/*
 * Base class for resolvers that read a value stored as an entity-independent output of the current
 * object, chosen by an output type id, and return it as a string. The object is found through the
 * helper or else through the PropertyManager owner. Every path reports success, so a missing
 * object or output reads as an empty string.
 */
using System;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Convert = Jalnora.Common.Helpers.Convert;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class PropertyFromGivenObjKey
	{
		public const String ACTUAL_OBJECT_KEY = "__ActualObjectKey";

		public virtual bool GetModelEntityOutputProperty(IPropertyBag properties, int outputTypeId, out object value)
		{
			KBObject o = KBObjectHelper.GetFromObject(properties);

			if (o == null)
			{
				PropertyManager mngr = properties as PropertyManager;

				if(mngr != null)
				   o = mngr.Owner as KBObject;
			}

			if (o != null)
			{
				// An object whose key id is 0 gets an empty string without attempting a load.
				if (o.Key.Id == 0)
				{
					value = string.Empty;
					return true;
				}

				DateTime dtAux;
				byte[] buffer;
				// The output is loaded from the environment's target model, with the object's key
				// and the given type id; the buffer is converted to a string only when the load
				// succeeds.
				if (Entity.LoadEntityIndependentOutput(o.Model.Environment.TargetModel, o.Key, outputTypeId, 0, out dtAux, out buffer))
				{
					value = Convert.ToString(buffer);
					return true;
				}
			}
			// A missing object or a failed load also yields an empty string and success, so
			// callers never see false.
			value = string.Empty;
			return true;
		}
	}
}
