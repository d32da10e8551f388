/*
 * Runs SQL queries against a GxDataStore as a service, handing each call straight to
 * DataAccesor.CreateDataSet and returning the DataSet it builds from the given column types.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;

using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Entities;
using Jalnora.GXplorer.Common.DataAccess;
using Jalnora.GXplorer.Common.Services;
using Jalnora.GXplorer.Runtime;

#endregion

namespace Jalnora.GXplorer.BL.Services
{
    /// <summary>
    ///  Expose runtime methods
    /// </summary>
    [Guid("178CBB4D-4F78-4542-9105-725CADDBCA7A")]
    public class GXplorerRuntimeService : AbstractService, IGXplorerRuntimeService
    {        	
        public GXplorerRuntimeService() : base() {}
        
        public override Guid Id
        {
            // The GUID is read from the class's Guid attribute, so the service Id stays fixed to
            // that declared value.
            get { return typeof(GXplorerRuntimeService).GUID; }
        }

        public DataSet ExecuteQuery(GxDataStore datastore, string sqlsentence, IList<DataColumn> columntypes)
        {           
            return DataAccesor.CreateDataSet(datastore, sqlsentence, columntypes);
        }

        /// <summary>
        /// Same as the overload above, but also forwards the query parameters to DataAccesor.
        /// </summary>
        public DataSet ExecuteQuery(GxDataStore datastore, string sqlsentence, IList<DataColumn> columntypes, IList<QueryParameterRuntime> parameters)
        {
            return DataAccesor.CreateDataSet(datastore, sqlsentence, columntypes, parameters);
        }
    }
}
