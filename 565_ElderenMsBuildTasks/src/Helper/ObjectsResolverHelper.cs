/*
 * Static helpers that resolve a name to exactly one object of a model, logging an error otherwise,
 * and that wrap a single entity key as a sequence.
 */
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;
using Elderen.MsBuild.Tasks.Resources.Messages;

namespace Elderen.MsBuild.Tasks.Helper
{
    internal static class ObjectsResolverHelper
    {
        /// <summary>
        /// Succeeds only on exactly one match; zero or several matches each log their own error and
        /// set obj to null.
        /// </summary>
        public static bool TryGetObject(KBModel model, string objectName, out KBObject obj)
        {
            IList<KBObject> objects = ObjectNameListHelper.GetObjects(model, objectName, true).ToList();
            if (objects.Count == 0)
            {
                CommonServices.Output.AddErrorLine(
                    Messages.FormatGTM0002_ObjectNotFound(objectName));
                obj = null;
                return false;
            }
            if (objects.Count > 1)
            {
                CommonServices.Output.AddErrorLine(Messages.GTM0038_SingleObjectRequired);
                obj = null;
                return false;
            }
            obj = objects[0];
            return true;
        }
		/// <summary>
		/// A lazy iterator that yields the given key once, for calls that take a sequence of keys.
		/// </summary>
		public static IEnumerable<EntityKey> GetEntityKeyAsEnumerable(EntityKey key)
        {
            yield return key;
        }
    }
}
