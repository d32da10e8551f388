/*
 * Writes a list of export items, sorted by type and name, either to a file through the list helper
 * or as a single line in the build output. For the log form, each item is turned into its type
 * descriptor's name and the object's name, and items with no descriptor are left out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using ObjectNameListHelper = Elderen.MsBuild.Tasks.Helper.ObjectListHelper;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common.Collections;

namespace NormeTra.MsBuild.Tasks.Util
{
    class FileSerializer
    {
        public static void Serialize(List<IExportItem> list, KBModel model, string outputFile)
        {
            // Sort key is type plus ":" plus the name from GetItemName, so items group by type and
            // then sort by name within it.
            list = list.OrderBy(item => item.Type.ToString() + ":" + GetItemName(item)).ToList();
            if (!String.IsNullOrEmpty(outputFile))
            {
                ObjectNameListHelper.SerializeList(list, outputFile);
            }
            else
            {

                StringBuilder output = new StringBuilder();
                // The first pair has no separator and every later one is prefixed with ";", giving
                // for example "A:x;B:y".
                string format = "{0}:{1}";
                foreach (var item in list)
                {
                    KBObjectDescriptor descriptor = PackageManager.Manager.GetKBObjectDescriptor(item.Type);
                    // Items whose type has no descriptor are skipped, so the line may list fewer
                    // objects than the list holds.
                    if (descriptor != null)
                    {
                        // Use the stored item name; if it is empty, take the name of the object in the model.
                        string itemName = item.ObjectName;
                        if (String.IsNullOrEmpty(itemName))
                        {
                            KBObject obj = model.Objects.Get(item.Guid);
                            if (obj != null)
                            {
                                itemName = obj.Name;
                            }
                        }

                        output.AppendFormat(format, descriptor.Name, itemName);
                        format = ";{0}:{1}";
                    }
                }
                // Reached with an empty list, or when no item had a descriptor.
                if (output.Length == 0)
                {
                    CommonServices.Output.AddLine("0 objects");
                }
                else
                {
                    CommonServices.Output.AddLine(output.ToString());
                }
            }
        }

        /// <summary>
        /// Deleted items are named by ObjectName and all others by DisplayName.
        /// </summary>
        static string GetItemName(IExportItem item)
        {
            if (BLServices.KnowledgeManager.IsDeleteExportItem(item))
            {
                return item.ObjectName;
            }
            return item.DisplayName;
        }
    }
}
