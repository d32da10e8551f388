/*
 * Holds a connection id, model id and level, and answers property lookups for that connection.
 * Connection properties come from a p_conn_info Prolog query and datastore properties from
 * DataStoreInfo preferences. The constructors are private, so instances come only from the static
 * Get overloads, which parse the string id with int.Parse.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Specifier.Helper.Processing;
using Jalnora.Specifier.Helper.Requests;

namespace Jalnora.Specifier.Helper
{
    using Jalnora.Elderen.Common.Objects;

    public class ConnectionInfo
    {
        readonly int ConnId;
        readonly int modelId;
        readonly int Level;

        ConnectionInfo(int connId, int modelId)
            :this(connId, modelId, 0)
        {
        }

        ConnectionInfo(int connId, int modelId, int Lvl)
        {
            this.ConnId = connId;
            this.modelId = modelId;
            this.Level = Lvl;
        }

        internal int ModelId
        {
            get { return modelId; }
        }

        internal int Lvl
        {
            get { return Level; }
        }

        public string GetConnInfoProperty(string property, string defaultValue)
        {
            // The default goes into the query itself. When no fact comes back, the method returns
            // an empty string rather than the default; otherwise it returns the fourth fact
            // parameter.
            var fact = PrologFact.Call(string.Format("p_conn_info({0}, '{1}', '{2}', Value)", ConnId, property, defaultValue));
            if (fact == null)
                return "";
            return fact.Parameters[3];
        }

        public string GetDatastoreProperty(string property, string defaultValue)
        {
            string value;
            DataStoreInfo.i_dstorepref(this.ModelId, this.ConnId, property, out value);
            // A null or an empty preference value both fall back to defaultValue.
            return !string.IsNullOrEmpty(value) ? value : defaultValue;
        }
        
        internal static ConnectionInfo Get(string sConnId, int modelId)
        {
            return new ConnectionInfo(int.Parse(sConnId), modelId);
        }

        internal static ConnectionInfo Get(string sConnId, int modelId, int lvl)
        {
            return new ConnectionInfo(int.Parse(sConnId), modelId, lvl);
        }
    }

}
