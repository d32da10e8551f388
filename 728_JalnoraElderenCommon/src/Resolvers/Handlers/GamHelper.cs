/*
 * Deletes the connection.gam file from the folder of the model's environment.
 */
using System;
using System.IO;
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	internal static class GamHelper
	{
        const string CONNECTION_FILE_NAME = "connection.gam";

        /// <summary>
        /// Does nothing when the bag is not a PropertyManager, when its owner is not a KBModel, or
        /// when the file is not there.
        /// </summary>
        public static void RemoveConnectionFile(IPropertyBag properties)
        {
            var manager = properties as PropertyManager;
            if (manager != null)
            {
                var model = manager.Owner as KBModel;
                if (model != null)
                {
                    string modelPath = Helpers.KBModelHelper.GetFullPath(model.GetAs<BeldeLia>().Environment);
                    string connectionFileName = System.IO.Path.Combine(modelPath, CONNECTION_FILE_NAME);
                    if (System.IO.File.Exists(connectionFileName))
                    {
                        System.IO.File.Delete(connectionFileName);
                    }
                }
            }
        }
    }
}
