/*
 * Queries and changes object types and instances on a remote system through the .NET Connector. It
 * asks for object types, their methods, parameters, attributes, events and documentation, reads
 * tables, searches function groups and functions, and creates, saves, loads and frees object
 * instances. Each public method looks up the destination from connName, creates one remote
 * function, sets its inputs, invokes it and passes the output table or structure to SAPHelpers to
 * convert into SAPData. The state the methods share is connName, two XML cache files under the
 * user app-data folder used by ReadBAPITree, and an instance.xml file written by
 * BusinessObjectSaveInstance. Where RETURN is checked, its messages go to UIHelpers.showMessages,
 * and several search and documentation calls print exceptions to the console instead of throwing
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SAP.Middleware.Connector;
using System.IO;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.EldeRen.Inspectors
{
    // Parts of this file need to be the same in SAPDotNetConnector and EnterpriseInspector
    class SAPBAPIExplorer
    {
        private const string DEFAULTCONNNAME = "MyConnection";
        /// <summary>
        /// Name passed to RfcDestinationManager.GetDestination at the start of every remote call;
        /// the destination is looked up again on each call rather than kept in a field.
        /// </summary>
        private string connName = DEFAULTCONNNAME;

        /// <summary>
        /// Stores the destination name as given; nothing is looked up or checked until the first
        /// remote call, so a bad name only shows up then.
        /// </summary>
        public SAPBAPIExplorer(string connection)
        {
            connName = connection;
        }

        /// <summary>
        /// Sends four one-character flags to SWO_TYPE_INFO_GET and shows any RETURN messages; the
        /// caller gets nothing back.
        /// </summary>
        public void SetExplorer(int useGuid, int returnText, int returnDialog, int sapdebug)
        {
            RfcDestination destination = RfcDestinationManager.GetDestination(connName);
            IRfcFunction function = destination.Repository.CreateFunction("SWO_TYPE_INFO_GET");
            // Every int maps the same way: 2 gives "*", 0 gives a blank and any other value gives
            // "X", so 1 and -1 both give "X". The useGuid argument drives the NO_GUI input.
            string noGui = useGuid == 2 ? "*" : useGuid == 0 ? " " : "X";
            string text = returnText == 2 ? "*" : returnText == 0 ? " " : "X";
            string dialog = returnDialog == 2 ? "*" : returnDialog == 0 ? " " : "X";
            string debug = sapdebug == 2 ? "*" : sapdebug == 0 ? " " : "X";

            // Each parameter is marked active before its value is set, so the connector sends it
            // with the call.
            function.SetParameterActive("DEBUG", true);
            function.SetValue("DEBUG", debug);

            function.SetParameterActive("RETURN_DIALOG", true);
            function.SetValue("RETURN_DIALOG", dialog);

            function.SetParameterActive("RETURN_TEXT", true);
            function.SetValue("RETURN_TEXT", text);

            function.SetParameterActive("NO_GUI", true);
            function.SetValue("NO_GUI", noGui);

            function.Invoke(destination);

            // RETURN is copied with key index -1, and messages are shown only when the copy is
            // non-null and holds at least one entry.
            SAPData res = SAPHelpers.copyFromSAPStruct(function.GetStructure("RETURN"), -1);
            // If the return has some error show an exception
            if (res != null && res.Count > 0)
            {
                UIHelpers.showMessages(res, false);
            }
        }

        /// <summary>
        /// Reads the TYPEINFO table for one object type; only OBJTYPE is set, so the function's
        /// other inputs keep their defaults.
        /// </summary>
        public SAPData GetObjExtendedInfo(string objId)
        {
            RfcDestination destination = RfcDestinationManager.GetDestination(connName);
            IRfcFunction function = destination.Repository.CreateFunction("SWO_TYPE_INFO_GET");

            function.SetParameterActive("OBJTYPE", true);
            function.SetValue("OBJTYPE", objId);

            function.Invoke(destination);
            return SAPHelpers.copyFromSAPTable(function.GetTable("TYPEINFO"), -1, null);
        }

        /// <summary>
        /// Return codes for one method of an object type, read from INFO with key index 1, while
        /// the method list itself uses 0.
        /// </summary>
        public SAPData GetMthReturnCodes(string objId, string methodId)
        {
            RfcDestination destination = RfcDestinationManager.GetDestination(connName);
            IRfcFunction function = destination.Repository.CreateFunction("SWO_QUERY_RETURNCODES");

            function.SetParameterActive("OBJTYPE", true);
            function.SetValue("OBJTYPE", objId);

            function.SetParameterActive("METHOD", true);
            function.SetValue("METHOD", methodId);

            function.SetParameterActive("TEXT", true);
            function.SetValue("TEXT", "X");

            function.Invoke(destination);
            return SAPHelpers.copyFromSAPTable(function.GetTable("INFO"), 1, null);
        }

        /// <summary>
        /// VERBTYPE is always "M" here, so this method cannot read parameters for any other verb
        /// type.
        /// </summary>
        public SAPData GetMthParameters(string objId, string methodId)
        {
            RfcDestination destination = RfcDestinationManager.GetDestination(connName);
            IRfcFunction function = destination.Repository.CreateFunction("SWO_QUERY_PARAMETERS");

            function.SetParameterActive("OBJTYPE", true);
            function.SetValue("OBJTYPE", objId);

            function.SetParameterActive("VERB", true);
            function.SetValue("VERB", methodId);

            function.SetParameterActive("VERBTYPE", true);
            function.SetValue("VERBTYPE", "M");

            function.Invoke(destination);
            return SAPHelpers.copyFromSAPTable(function.GetTable("INFO"), 1, null);
        }

        /// <summary>
        /// Lists the methods of one object type from the INFO table, converted with key index 0.
        /// </summary>
        public SAPData GetBAPIMethods(string ObjId)
        {
            RfcDestination destination = RfcDestinationManager.GetDestination(connName);
            IRfcFunction function = destination.Repository.CreateFunction("SWO_QUERY_METHODS");

            function.SetParameterActive("OBJTYPE", true);
            function.SetValue("OBJTYPE", ObjId);

            function.SetParameterActive("TEXT", true);
            function.SetValue("TEXT", "X");

            SAPData ResultData = new SAPData();
            function.Invoke(destination);
            IRfcStructure res = function.GetStructure("RETURN");

            return SAPHelpers.copyFromSAPTable(function.GetTable("INFO"), 0, null);
        }

        /// <summary>
        /// Reads rows of a table through RFC_READ_TABLE, asking only for the listed fields, and
        /// returns null instead of throwing on any failure.
        /// </summary>
        public SAPData GetRefTableData(string tableName, List<string> fieldNames, int count, bool IgnoreEmptyError)
        {

            SAPData result = null;
            try
            {
                RfcDestination destination = RfcDestinationManager.GetDestination(connName);
                IRfcFunction function = destination.Repository.CreateFunction("RFC_READ_TABLE");

                function.SetValue("QUERY_TABLE", tableName);
                function.SetValue("NO_DATA", "");

                IRfcTable input = function.GetTable("FIELDS");
                // Adds one FIELDS row per name, in list order, and the same list is passed to
                // copyFromSAPTable below; an empty list adds no FIELDS rows.
                foreach (string fieldName in fieldNames)
                {
                    IRfcStructure inputStruct = input.Metadata.LineType.CreateStructure();
                    inputStruct.SetValue("FIELDNAME", fieldName);
                    input.Insert(inputStruct);
                }

                // If greater than 0, use the count.
                if (count > 0)
                {
                    function.SetValue("ROWCOUNT", count);
                }

                // Classic message mode makes ABAP class exceptions surface as the RfcAbapException
                // types caught below, and the TABLE_NOT_AVAILABLE check depends on that.
                function.AbapClassExceptionMode = RfcAbapClassException.Mode.ABAP_MESSAGE_CLASSIC;
                function.Invoke(destination);

                result = SAPHelpers.copyFromSAPTable(function.GetTable("DATA"), -1, fieldNames);
            }
            catch (RfcAbapRuntimeException ex)
            {
                // With IgnoreEmptyError false, a TABLE_NOT_AVAILABLE message is silent and gives
                // null. With it true, or for any other message, the exception is shown and the
                // method still returns null.
                if (ex.AbapMessageType.Equals("TABLE_NOT_AVAILABLE") && !IgnoreEmptyError)
                {
                    result = null;
                }
                else
                {
                    UIHelpers.showException(ex);
                }
            }
            catch (RfcAbapException ex)
            {
                if (ex.AbapMessageType.Equals("TABLE_NOT_AVAILABLE") && !IgnoreEmptyError)
                {
                    result = null;
                }
                else
                {
                    UIHelpers.showException(ex);
                }
            }
            catch (Exception ex)
            {
                // Any other failure, such as a failed lookup or an unknown parameter name, is only
                // written to the console and gives null.
                Console.Write(ex.Message);
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Keeps an entry when its VERBTYPE is "A" or its ATTRCLASS is non-empty. For example,
        /// VERBTYPE "K" with ATTRCLASS "" is removed, while VERBTYPE "K" with ATTRCLASS "X" stays.
        /// </summary>
        public SAPData GetBAPIAttributes(string ObjId)
        {
            SAPData result = GetBAPIElements(ObjId, "SWO_QUERY_ATTRIBUTES");
            // ToList copies the matches first, so entries are removed from result without also
            // enumerating it.
            foreach (KeyValuePair<string, SAPItem> kvp in result.Where(kvp => (kvp.Value["VERBTYPE"] != "A" && kvp.Value["ATTRCLASS"] == "")).ToList())
            {
                result.Remove(kvp.Key);
            }
            return result;
        }

        public SAPData GetBAPIFields(string ObjId)
        {
            SAPData result = GetBAPIElements(ObjId, "SWO_QUERY_KEYFIELDS");
            return result;
        }

        /// <summary>
        /// Shared by the attribute and key-field queries. The remote function name is passed in,
        /// and that function must accept OBJTYPE and TEXT and return an INFO table.
        /// </summary>
        public SAPData GetBAPIElements(string ObjId, string method)
        {
            RfcDestination destination = RfcDestinationManager.GetDestination(connName);
            IRfcFunction function = destination.Repository.CreateFunction(method);

            function.SetParameterActive("OBJTYPE", true);
            function.SetValue("OBJTYPE", ObjId);

            function.SetParameterActive("TEXT", true);
            function.SetValue("TEXT", "X");

            SAPData ResultData = new SAPData();
            function.Invoke(destination);
            IRfcStructure res = function.GetStructure("RETURN");

            return SAPHelpers.copyFromSAPTable(function.GetTable("INFO"), 0, null);
        }

        public SAPItem GetNodeInfo(string objId)
        {
            return null;
        }

        /// <summary>
        /// Lists object types that match objectPattern. withBAPis chooses between two remote
        /// functions whose parameter names differ, and both answers are read from OBJTYPES with key
        /// index 0.
        /// </summary>
        public SAPData ReadBAPIList(string objectPattern, bool withBAPis)
        {
            RfcDestination destination = RfcDestinationManager.GetDestination(connName);
            IRfcFunction function;
            if (withBAPis)
            {
                function = destination.Repository.CreateFunction("SWO_QUERY_API_OBJTYPES");
                function.SetValue("OBJECT_NAME", objectPattern);
                function.SetValue("WITH_TEXTS", "X");
                function.SetValue("WITH_OBJECT_NAMES", "X");
                function.SetValue("WITH_IMPLEMENTED", "X");
            }
            else
            {
                // SWO_QUERY_OBJTYPES
                function = destination.Repository.CreateFunction("SWO_QUERY_OBJTYPES");
                function.SetValue("OBJNAME", objectPattern);
                function.SetValue("OBJTYPECLASS_SAP", "X");
                function.SetValue("OBJTYPECLASS_IF", "");
                function.SetValue("RELEASED", "X");
                function.SetValue("WITH_IMPLEMENTED", "X");

            }
            function.Invoke(destination);
            IRfcTable objtype = function.GetTable("OBJTYPES");
            SAPData ResultData = new SAPData();
            return SAPHelpers.copyFromSAPTable(objtype, 0, null);
        }

        /// <summary>
        /// Returns the tree for objectId from a file cache when one is allowed and matches the
        /// connection. Otherwise it reads the tree from RPY_BOR_TREE_INIT and then rewrites the
        /// cache.
        /// </summary>
        public SAPData ReadBAPITree(string objectId, bool isRefresh)
        {
            SAPData ResultData = new SAPData();
            // The connection file is shared by every objectId, while each id gets its own tree
            // file: objectId "ABC" gives cache_ABCbapitree_gx15.xml.
            string connCachePath = Path.Combine(PathHelper.UserAppDataPath, "cache_connection_gx15.xml");
            string treeCachePath = Path.Combine(PathHelper.UserAppDataPath, "cache_" + objectId + "bapitree_gx15.xml");

            if (!isRefresh)
            {
                try
                {
                    // The cache is used only when the saved connection data equals the current
                    // connection's values; a mismatch or any exception while loading turns the
                    // call into a refresh.
                    if (SAPConnectionManager.LoadConnectionData(connCachePath).Equals(SAPConnectionManager.Instance().ToStringValues()))
                    {
                        ResultData = SAPData.DeSerializeFromFile(treeCachePath);
                    }
                    else
                    {
                        isRefresh = true;
                    }

                }
                catch (Exception)
                {
                    isRefresh = true;
                }
            }
            if (isRefresh)
            {
                RfcDestination destination = RfcDestinationManager.GetDestination(connName);
                IRfcFunction function = destination.Repository.CreateFunction("RPY_BOR_TREE_INIT");
                // The filter fields are set on the structure taken from the function itself, so
                // they travel with the call.
                IRfcStructure filters = function.GetStructure("FILTER_OBJECT_TYPES");
                function.SetParameterActive("FILTER_OBJECT_TYPES", true);
                filters.SetValue("ALLOBJTYPS", "");
                filters.SetValue("MODELLED", "X");
                filters.SetValue("IMPLEMNTED", "X");
                filters.SetValue("RELEASED", "X");
                filters.SetValue("OBSOLETE", "X");

                filters.SetValue("BUSOBJECT", "X");
                filters.SetValue("ORGTYPES", "X");
                filters.SetValue("LOCAL", "X");

                filters.SetValue("OTHERS", "X");
                filters.SetValue("GLOBAL", "X");

                // A non-empty objectId is sent as a single OBJECT_TYPE_ID_SET row; an empty id
                // sends no row.
                if (objectId != "")
                {
                    IRfcTable typeIdSet = function.GetTable("OBJECT_TYPE_ID_SET");
                    IRfcStructure typeId = typeIdSet.Metadata.LineType.CreateStructure();
                    typeId.SetValue("OBJTYPE_ID", objectId);
                    typeIdSet.Insert(typeId);
                }

                function.SetParameterActive("FILTER_RELATIONSHIPS", true);
                IRfcStructure filters2 = function.GetStructure("FILTER_RELATIONSHIPS");
                filters2.SetValue("ALLRELSHIP", "X");
                filters2.SetValue("INHSUB", "X");

                function.Invoke(destination);
                IRfcTable res = function.GetTable("BOR_TREE");

                ResultData = SAPHelpers.copyFromSAPTable(res, 0, null);
                // Writing the cache is best effort: failures are printed, and the data just read
                // is still returned.
                try
                {
                    // Connection data is saved only for the call with an empty id. A refresh for
                    // one id leaves the stored connection values as they were, and later reads
                    // still check its tree file against them.
                    if (objectId.Equals(""))
                    {
                        SAPConnectionManager.SaveConnectionData(connCachePath);
                    }
                    ResultData.SerializeToFile(treeCachePath);
                }
                catch (Exception e)
                {
                    Console.Out.WriteLine(e.ToString());
                }
            }
            return ResultData;
        }

        /// <summary>
        /// Calls ReadBAPITree with a refresh first, which rewrites the cache for objectId and
        /// discards its result, then expands the node with RPY_BOR_TREE_EXPAND.
        /// </summary>
        public SAPData GetExpandedBAPITree(string objectId)
        {
            ReadBAPITree(objectId, true);
            RfcDestination destination = RfcDestinationManager.GetDestination(connName);
            IRfcFunction function = destination.Repository.CreateFunction("RPY_BOR_TREE_EXPAND");
            function.SetParameterActive("FILTER_RELATIONSHIPS", true);
            IRfcStructure filters2 = function.GetStructure("FILTER_RELATIONSHIPS");
            filters2.SetValue("ALLRELSHIP", "");
            filters2.SetValue("INHSUB", "X");
            IRfcStructure typeId = function.GetStructure("OBJECT_TYPE_ID");
            typeId.SetValue("OBJTYPE_ID", objectId);

            function.Invoke(destination);
            IRfcTable treeTable = function.GetTable("BOR_TREE");
            // Only row 0 of BOR_TREE is inspected, and Int16.Parse throws when its TYPE is not a
            // number.
            treeTable.CurrentIndex = 0;

            short type = Int16.Parse(treeTable.GetString("TYPE"));
            // For TYPE 7, 8 or 9, the expansion runs once more on the INT_ID from row 1. It reuses
            // the same function and OBJECT_TYPE_ID structure, so that id replaces the original.
            // Any other TYPE returns the first expansion.
            if (type == 7 || type == 8 || type == 9)
            {
                treeTable.CurrentIndex = 1;
                objectId = treeTable.GetString("INT_ID");
                typeId.SetValue("OBJTYPE_ID", objectId);

                function.SetParameterActive("FILTER_RELATIONSHIPS", true);
                IRfcStructure filters3 = function.GetStructure("FILTER_RELATIONSHIPS");
                filters3.SetValue("ALLRELSHIP", "");
                filters3.SetValue("INHSUB", "X");

                function.Invoke(destination);
                treeTable = function.GetTable("BOR_TREE");

                IRfcTable loopDetected = function.GetTable("ERROR_SET");
            }

            return SAPHelpers.copyFromSAPTable(treeTable, 0, null);
        }

        /// <summary>
        /// Reads documentation for an object type, narrowed to a method and a parameter when those
        /// ids are non-empty.
        /// </summary>
        public SAPData GetObjectDocumentation(string objId, string methodId, string paramId)
        {
            RfcDestination destination = RfcDestinationManager.GetDestination(connName);
            IRfcFunction function = destination.Repository.CreateFunction("SWO_QUERY_OBJTYPE_DOCU");

            function.SetParameterActive("OBJTYPE", true);
            function.SetValue("OBJTYPE", objId);

            function.SetParameterActive("WITH_COMPLETE_DOCUMENTATION", true);
            // Both flags start blank for a call on the type alone; a non-empty methodId switches
            // both to "X" below.
            function.SetValue("WITH_COMPLETE_DOCUMENTATION", "");

            function.SetParameterActive("API_ONLY", true);
            function.SetValue("API_ONLY", "");

            if (methodId == "")
            {
                function.SetParameterActive("VERB", false);
            }
            else
            {
                function.SetParameterActive("VERB", true);
                function.SetValue("VERB", methodId);

                function.SetParameterActive("WITH_COMPLETE_DOCUMENTATION", true);
                function.SetValue("WITH_COMPLETE_DOCUMENTATION", "X");

                function.SetParameterActive("API_ONLY", true);
                function.SetValue("API_ONLY", "X");
            }

            
            // PARAMETER is sent only for a non-empty paramId, regardless of methodId, so a
            // parameter can be given without a method.
            if (paramId == "")
            {
                function.SetParameterActive("PARAMETER", false);
            }
            else
            {
                function.SetParameterActive("PARAMETER", true);
                function.SetValue("PARAMETER", paramId);
            }

            function.Invoke(destination);
            IRfcStructure res = function.GetStructure("RETURN");


            SAPData ResultData = new SAPData();
            return SAPHelpers.copyFromSAPTable(function.GetTable("DOCUMENTATION"), -1, null);
        }

        /// <summary>
        /// An empty table name sends GetObjectInfo down its structure branch, so this reads the
        /// BASEDATA structure.
        /// </summary>
        public SAPData GetObjectBasicInfo(string objId)
        {
            return GetObjectInfo(objId, "SWO_QUERY_BASEDATA", "", "BASEDATA", 0, null);
        }

        /// <summary>
        /// Reads the VERBS table with key index 1 and keeps only the rows whose VERBTYPE is "K".
        /// </summary>
        public SAPData GetObjectDetailedParametersInfo(string objId)
        {
            return GetObjectInfo(objId, "SWO_QUERY_OBJTYPE_INFO", "VERBS", "", 1, "K");
        }

        /// <summary>
        /// This method and GetObjectEvents both read INFO with key index 0 and no filter; only the
        /// remote function differs.
        /// </summary>
        public SAPData GetObjectMethods(string objId)
        {
            return GetObjectInfo(objId, "SWO_QUERY_METHODS", "INFO", "", 0, null);
        }

        public SAPData GetObjectEvents(string objId)
        {
            return GetObjectInfo(objId, "SWO_QUERY_EVENTS", "INFO", "", 0, null);
        }


        /*
         Returns information about a ABAP structure or table (Field Catalog)
         */
        public SAPData GetFieldInfo(string structTblName)
        {
            // typeName can be cast, through, transparent or pooled tables, database views or projection views
            RfcDestination destination = RfcDestinationManager.GetDestination(connName);
            SAPData ResultData = new SAPData();

            // Unlike GetOneFieldInfo, no FIELDNAME is sent, so the request names the whole
            // structure or table.
            IRfcFunction function = destination.Repository.CreateFunction("DDIF_FIELDINFO_GET");
            function.SetParameterActive("TABNAME", true);
            function.SetValue("TABNAME", structTblName);

            function.Invoke(destination);

            return SAPHelpers.copyFromSAPTable(function.GetTable("DFIES_TAB"), 1, null);
        }

        /*
         Returns information about a ABAP structure or table Field
         */
        public SAPData GetOneFieldInfo(string structName, string parameterName)
        {
            RfcDestination destination = RfcDestinationManager.GetDestination(connName);
            SAPData ResultData = new SAPData();
            IRfcFunction function = destination.Repository.CreateFunction("DDIF_FIELDINFO_GET");
            function.SetParameterActive("TABNAME", true);
            function.SetValue("TABNAME", structName);

            // FIELDNAME narrows the same call to one field; the answer still arrives as a
            // DFIES_TAB table converted with key index 1.
            function.SetParameterActive("FIELDNAME", true);
            function.SetValue("FIELDNAME", parameterName);

            function.Invoke(destination);

            return SAPHelpers.copyFromSAPTable(function.GetTable("DFIES_TAB"), 1, null);
        }

        /// <summary>
        /// Builds one BAPIField per entry kept by GetBAPIAttributes, so that method's
        /// VERBTYPE/ATTRCLASS filter decides which fields appear; the order follows how SAPData
        /// enumerates.
        /// </summary>
        public List<BAPIField> GetBusinessObjectFieldList(BAPIObject obj)
        {

            List<BAPIField> fieldList = new List<BAPIField>();

            SAPData data = GetBAPIAttributes(obj.Name);
            foreach (KeyValuePair<string, SAPItem> kvp in data)
            {

                BAPIField field = SAPHelpers.fillAttriInfo(obj, kvp.Value);
                fieldList.Add(field);
            }
            return fieldList;
        }

        /// <summary>
        /// Generic query: sends OBJTYPE and TEXT, reads either a structure or a table, then
        /// optionally keeps only the rows with a given VERBTYPE.
        /// </summary>
        public SAPData GetObjectInfo(string objId, string method, string returnTable, string returnStruct, int keyIndex, string typeFilter)
        {
            RfcDestination destination = RfcDestinationManager.GetDestination(connName);
            IRfcFunction function = destination.Repository.CreateFunction(method);

            function.SetParameterActive("OBJTYPE", true);
            function.SetValue("OBJTYPE", objId);

            function.SetParameterActive("TEXT", true);
            function.SetValue("TEXT", "X");

            function.Invoke(destination);

            IRfcStructure res = function.GetStructure("RETURN");
            SAPData queryData = new SAPData();
            SAPData filteredData = new SAPData();
            // A null or empty returnTable selects the structure named by returnStruct; otherwise
            // returnStruct is ignored.
            if (returnTable == null || returnTable == "")
            {
                queryData = SAPHelpers.copyFromSAPStruct(function.GetStructure(returnStruct), keyIndex);
            }
            else
            {
                queryData = SAPHelpers.copyFromSAPTable(function.GetTable(returnTable), keyIndex, null);
            }
            
            // For methods apply the filter
            if(typeFilter != null)
            {
                // Matching rows are copied into a new SAPData under their original keys, so when
                // nothing matches the result is empty.
                foreach(KeyValuePair<string, SAPItem> kvp in queryData)
                {
                    if (kvp.Value["VERBTYPE"] == typeFilter)
                    {
                        filteredData.Add(kvp.Key, kvp.Value);
                    }
                }
            }
            else
            {
                // Without a filter, the converted data itself is returned.
                filteredData = queryData;
            }
            

            return filteredData;
        }

        /// <summary>
        /// Unlike ReadBAPIList, sets no inputs on SWO_QUERY_API_OBJTYPES and converts OBJTYPES with
        /// key index 0.
        /// </summary>
        public SAPData GetObjectsBAPI()
        {
            RfcDestination destination = RfcDestinationManager.GetDestination(connName);
            SAPData ResultData = new SAPData();
            IRfcFunction function = destination.Repository.CreateFunction("SWO_QUERY_API_OBJTYPES");


            function.Invoke(destination);

            return SAPHelpers.copyFromSAPTable(function.GetTable("OBJTYPES"), 0, null);
        }

        /// <summary>
        /// Does nothing when InstanceNumber is null; otherwise sends it as OBJECT to SWO_FREE and
        /// shows any RETURN messages.
        /// </summary>
        public void BusinessObjectFreeInstance(BAPIObject objClass)
        {
            if (objClass.InstanceNumber != null)
            {
                RfcDestination destination = RfcDestinationManager.GetDestination(connName);
                IRfcFunction function = destination.Repository.CreateFunction("SWO_FREE");
                function.SetValue("OBJECT", objClass.InstanceNumber);

                function.Invoke(destination);
                SAPData res = SAPHelpers.copyFromSAPStruct(function.GetStructure("RETURN"), -1);
                // If the return has some error show an exception
                if (res != null && res.Count > 0)
                {
                    UIHelpers.showMessages(res, false);
                }
            }
        }

        /// <summary>
        /// Reads the key of an instance back and stores it both in objClass.KeyString and in
        /// instance.xml; nothing happens when InstanceNumber is null.
        /// </summary>
        public void BusinessObjectSaveInstance(BAPIObject objClass)
        {
            if (objClass.InstanceNumber != null)
            {
                RfcDestination destination = RfcDestinationManager.GetDestination(connName);
                IRfcFunction function = destination.Repository.CreateFunction("SWO_OBJECT_ID_GET");

                function.SetValue("OBJECT", objClass.InstanceNumber);
                function.Invoke(destination);

                SAPData res = SAPHelpers.copyFromSAPStruct(function.GetStructure("RETURN"), -1);

                // error stays false when RETURN is empty, so an empty RETURN counts as success;
                // otherwise the result of showMessages decides.
                bool error = false;
                // If the return has some error show an exception
                if (res != null && res.Count > 0)
                {
                    error = UIHelpers.showMessages(res, false);
                }
                // If the return doesnt have any error
                if (!error)
                {
                    string xObj = function.GetString("OBJTYPE");
                    string xKey = function.GetString("OBJKEY");
                    objClass.KeyString = xKey;
                    SAPData thisData = new SAPData();
                    SAPItem thisItem = new SAPItem();
                    thisItem.Add("OBJKEY", xKey);
                    thisData.Add("OBJ", thisItem);
                    // The path is relative, so the file lands in the process's current working
                    // directory and is replaced on each save. It holds one item keyed "OBJ" with
                    // the OBJKEY value.
                    thisData.SerializeToFile("instance.xml");
                }
            }
        }

        /// <summary>
        /// Needs both an InstanceNumber and a non-empty KeyString; the key sent to
        /// SWO_OBJECT_ID_SET is objClass.KeyString.
        /// </summary>
        public void BusinessObjectLoadInstance(BAPIObject objClass) 
        {
            if (objClass.InstanceNumber != null && objClass.KeyString != null && !objClass.KeyString.Equals(""))
            {
                SAPData ResultData = new SAPData();

                SAPItem thisItem = new SAPItem();

                SAPData instanceData = SAPData.DeSerializeFromFile("instance.xml");
                string xInstance = objClass.KeyString;
                RfcDestination destination = RfcDestinationManager.GetDestination(connName);
                IRfcFunction function = destination.Repository.CreateFunction("SWO_OBJECT_ID_SET");
                function.SetValue("OBJECT", objClass.InstanceNumber);
                function.SetValue("OBJKEY", xInstance);
                function.Invoke(destination);

                SAPData res = SAPHelpers.copyFromSAPStruct(function.GetStructure("RETURN"), -1);
                // If the return has some error show an exception
                if (res != null && res.Count > 0)
                {
                    UIHelpers.showMessages(res, false);
                }
            }
        }


        /// <summary>
        /// Returns the OBJECT handle string on success, or "0" when RETURN reports an error.
        /// </summary>
        public string BusinessObjectCreateInstance(BAPIObject businessObject, string keyString)
        {
            RfcDestination destination = RfcDestinationManager.GetDestination(connName);

            return createInstance(destination, businessObject, keyString);
        }

        private string createInstance(RfcDestination destination, BAPIObject businessObject, string keyString)
        {
            string nClassName = businessObject.Name;


            // A stateful context keeps SWO_CREATE and the commit or rollback that follows in one
            // session, and both branches end it.
            RfcSessionManager.BeginContext(destination);
            IRfcFunction function2 = destination.Repository.CreateFunction("BAPI_TRANSACTION_COMMIT");

            IRfcFunction function3 = destination.Repository.CreateFunction("BAPI_TRANSACTION_ROLLBACK");
            IRfcFunction function4 = destination.Repository.CreateFunction("SWO_CREATE");
            function4.SetValue("OBJTYPE", nClassName);
            function4.SetValue("OBJKEY", keyString);

            function4.Invoke(destination);

            SAPData res = SAPHelpers.copyFromSAPStruct(function4.GetStructure("RETURN"), -1);
            bool error = false;
            // If the return has some error show an exception
            if (res != null && res.Count > 0)
            {
                error = UIHelpers.showMessages(res, false);
            }

            // "0" is the value callers can test for to detect a failed create.
            string handleriD = "0";
            if (!error) //Create
            {
                handleriD = function4.GetString("OBJECT");

                // The commit runs only after the handle has been read from SWO_CREATE's output.
                function2.Invoke(destination);
                RfcSessionManager.EndContext(destination);
            }
            else 
            {
                handleriD = "0";
                function3.Invoke(destination);
                RfcSessionManager.EndContext(destination);
            }

            return handleriD;

        }

        /**
         * User in mixed bapi methods in which an instanceId has been already designated
         */
        public SAPData BusinessObjectInstanceGet(BAPIObject bo, string handler, string keyString)
        {
            RfcDestination destination = RfcDestinationManager.GetDestination(connName);

            // For GetInstanceComponents method, we get all the properties and parameters methods (on read format)
            foreach (BAPIField bapiMethod in bo.FieldList)
            {
                // A new SWO_INVOKE function is created for each field, so no CONTAINER rows or
                // outputs carry over between fields; ACCESS is always "G".
                IRfcFunction function = destination.Repository.CreateFunction("SWO_INVOKE");
                function.SetValue("OBJECT", handler);
                function.SetValue("ACCESS", "G"); // G o S
                function.SetValue("VERB", bapiMethod.Name);
                function.GetTable("CONTAINER").Clear();

                function.Invoke(destination);
                SAPData res = SAPHelpers.copyFromSAPStruct(function.GetStructure("RETURN"), -1);
                bool error = false;
                // If the return has some error show an exception
                if (res != null && res.Count > 0)
                {
                    error = UIHelpers.showMessages(res, false);
                }
                // The first field whose RETURN reports an error stops the loop, and the fields
                // after it are not requested.
                if (error)
                {
                    break;
                }

                // If the return doesnt have any error
                IRfcTable container = function.GetTable("CONTAINER");
                SAPHelpers.copyFromSAPTable(container, 0, null);
            }

            return null;
        }

        /// <summary>
        /// Searches function groups by GROUPNAME. On any exception the error is printed and
        /// thisTable stays null when it reaches copyFromSAPTable.
        /// </summary>
        public SAPData SearchFunctionGroup(string searchString)
        {
            RfcDestination destination = RfcDestinationManager.GetDestination(connName);

            SAPData res = new SAPData();
            IRfcFunction function = destination.Repository.CreateFunction("RFC_GROUP_SEARCH");
            IRfcTable thisTable = null;
            try
            {
                function.SetValue("GROUPNAME", searchString);

                function.Invoke(destination);
                thisTable = function.GetTable("GROUPS");
            }
            catch (RfcAbapException e)
            {
                Console.Out.WriteLine(e.ToString());
            }
            catch (Exception e)
            {
                Console.Out.WriteLine(e.ToString());
            }

            return SAPHelpers.copyFromSAPTable(thisTable, 0, null);
        }

        public SAPData SearchFunction(string searchString, string groupString)
        {
            RfcDestination destination = RfcDestinationManager.GetDestination(connName);

            SAPData res = new SAPData();
            IRfcFunction function = destination.Repository.CreateFunction("RFC_FUNCTION_SEARCH");
            IRfcTable thisTable = null;
            try
            {
                function.SetValue("FUNCNAME", searchString);
                // GROUPNAME is sent only when groupString is non-null; an empty string is still
                // sent.
                if (groupString != null)
                {
                    function.SetValue("GROUPNAME", groupString);
                }

                function.Invoke(destination);
                thisTable = function.GetTable("FUNCTIONS");
            }
            catch (RfcAbapException e)
            {
                Console.Out.WriteLine(e.ToString());
            }
            catch (Exception e)
            {
                Console.Out.WriteLine(e.ToString());
            }

            return SAPHelpers.copyFromSAPTable(thisTable, 0, null);
        }

        public SAPData GetGroupDocumentation(string funcName)
        {
            RfcDestination destination = RfcDestinationManager.GetDestination(connName);
            IRfcFunction function = destination.Repository.CreateFunction("RFC_GROUP_DOCU_GET");
            // Only the text after the last '/' is sent. For example, "/ABC/GRP" splits into "",
            // "ABC" and "GRP" and sends "GRP"; a name without '/' is sent unchanged.
            string[] parts = funcName.Split('/');
            IRfcTable res = null;
            try
            {
                function.SetParameterActive("GROUPNAME", true);
                function.SetValue("GROUPNAME", parts[parts.Length -1].ToString());
                // Classic message mode, as in GetRefTableData, so class exceptions arrive as the
                // RfcAbapException caught below.
                function.AbapClassExceptionMode = RfcAbapClassException.Mode.ABAP_MESSAGE_CLASSIC;

                function.Invoke(destination);
                res = function.GetTable("GROUPDOCU");
            }
            catch (RfcAbapException e)
            {
                Console.Out.WriteLine(e.ToString());
            }
            catch (Exception e)
            {
                Console.Out.WriteLine(e.ToString());
            }

            return SAPHelpers.copyFromSAPTable(res, -1, null);
        }

        public SAPData GetFunctionDocumentation(string funcName)
        {
            RfcDestination destination = RfcDestinationManager.GetDestination(connName);
            IRfcFunction function = destination.Repository.CreateFunction("RFC_FUNCTION_DOCU_GET");
            // Uses the same last-segment rule as GetGroupDocumentation, so "/XYZ/FUNC_A" sends
            // "FUNC_A".
            string[] parts = funcName.Split('/');
            IRfcTable res = null;
            try
            {
                function.SetParameterActive("FUNCNAME", true);
                function.SetValue("FUNCNAME", parts[parts.Length - 1].ToString());
                function.AbapClassExceptionMode = RfcAbapClassException.Mode.ABAP_MESSAGE_CLASSIC;

                function.Invoke(destination);
                res = function.GetTable("FUNCDOCU");
            }
            catch (RfcAbapException e)
            {
                Console.Out.WriteLine(e.ToString());
            }
            catch (Exception e)
            {
                Console.Out.WriteLine(e.ToString());
            }

            return SAPHelpers.copyFromSAPTable(res, -1, null);
        }
    }
}
