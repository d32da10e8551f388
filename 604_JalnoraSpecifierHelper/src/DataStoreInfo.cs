/*
 * Finds the data store in a model whose category id matches dataStoreId and returns one of its
 * properties as a string through propValue. The return code is 1 when a value was produced and 0
 * when no store matches, the property cannot be read, or any exception occurs (the exception is
 * logged first).
 */
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common;
using Jalnora.Specifier.Helper.Processing;
using Jalnora.Specifier.Helper.Requests;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.Common.Collections;

namespace Jalnora.Specifier.Helper
{
    public class DataStoreInfo
    {
        
        public static Int32 i_dstorepref(int modelId, int dataStoreId, string propName, out string propValue)
        {
            // propValue is set before anything can fail, so every 0 return leaves it as an empty
            // string.
            propValue = "";
            try
            {
                BeldeLia specModel = Interop.GetModel(modelId).GetAs<BeldeLia>();
                GxDataStore specDS = null;
                // Linear scan of the model's data stores; the first store with a matching category
                // id wins.
                foreach (GxDataStore ds in specModel.DataStores)
                {
                    if (ds.Category.Id == dataStoreId)
                    {
                        specDS = ds;
                        break;
                    }
                }
                if (specDS != null)
                {
                    // The name "AnyObj" is handled before any property lookup and yields the
                    // store's category name.
                    if (propName.Equals("AnyObj"))
                    {
                        propValue = specDS.Category.Name;
                        return 1;
                    }

                    if (PropertyAccessor.CanGetValue(specDS, propName))
                    {                        
                        object val = PropertyAccessor.GetValue(specDS, propName);

                        // Booleans are written as upper-case "TRUE"/"FALSE"; every other type uses
                        // the accessor's own string form.
                        if (val is bool)
                        {
                            propValue = ((bool)val) ? "TRUE" : "FALSE";
                        }
                        else
                        {
                            propValue = PropertyAccessor.GetValueString(specDS, propName);
                        }
                        
                        return 1;
                    }

                }
                return 0;
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException(ex);
                return 0;
            }
        }              
    }
}
