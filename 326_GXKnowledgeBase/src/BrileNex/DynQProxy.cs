using System;

namespace GXKnowledgeBase.BrileNex
{
	/// <summary>
	/// Proxy class for the DynamicSelect class. DynQ has to be called because the
	/// database doesn't have individual indicators for dirty properties within an 
	/// object (as of GX 8.0)
	/// </summary>
	internal class DynQProxy
	{
        /// <summary>
        /// Late-bound COM type and instance; every call below goes through reflection.
        /// </summary>
        Type m_DynQueryType;			/// <summary>The DynQ type i.e. Activator.GetType("BrileNex.GxDynQuery.ProgID")</summary>
		object m_DynQuery;				/// <summary>An instance of DynQ</summary>

		internal DynQProxy(int gxpVersion)
		{
            // The ProgID suffix depends on the provider version, so the matching component has to
            // be registered.
            string ProgId = string.Format("BrileNex.GxDynQuery.{0}", GetDynQVersion(gxpVersion));
			m_DynQueryType = Type.GetTypeFromProgID(ProgId);
            if (m_DynQueryType == null)
            {
                throw new KnowledgeBaseException(string.Format("Could not find {0} type. DynQ is not properly registered.", ProgId));
            }

			// The instance is created once and reused for every call made through this proxy.
			m_DynQuery = Activator.CreateInstance(m_DynQueryType);
		}

        /// <summary>For DynQueries, versions less than 4 use version 1</summary>
        private int GetDynQVersion(int gxpVersion)
        {
            // Example: provider version 5 selects GxDynQuery.5, while version 3 selects
            // GxDynQuery.1.
            if (gxpVersion >= 4)
            {
                return gxpVersion;
            }
            else
            {
                return 1;
            }
        }

		internal void SetKBase(string kbpath)
		{
            m_DynQueryType.InvokeMember("SetKBase", System.Reflection.BindingFlags.InvokeMethod, null, m_DynQuery, new object[] {kbpath});
		}


		#region Public Members

		public void GetRelatedAttributes(int modelId, System.Collections.ArrayList attIds, System.Collections.ArrayList relatedAttIds)
		{
            m_DynQueryType.InvokeMember("GetRelatedAttributes", System.Reflection.BindingFlags.InvokeMethod, null, m_DynQuery, new object[] {modelId, attIds, relatedAttIds});
		}

		/// <summary>
		/// Gets the sql statement.
		/// </summary>
		/// <param name="modelId">The model id.</param>
		/// <param name="attIds">The atts.</param>
		/// <param name="whereStr">The where.</param>
		/// <param name="orders">The orders, specify 2 for descending order.</param>
		/// <param name="aliases">The aliases.</param>
		public string GetSqlStatement(int modelId, System.Collections.ArrayList attIds, string whereStr, System.Collections.ArrayList orders, System.Collections.ArrayList aliases)
		{
			object result = null;
			// When aliases are supplied the alias-aware GetSqlStatement2 is called; otherwise the
			// four-argument form is used.
			if (aliases != null)
			{
				result = m_DynQueryType.InvokeMember("GetSqlStatement2", System.Reflection.BindingFlags.InvokeMethod, null, m_DynQuery, new object[] {modelId, attIds, whereStr, orders, aliases});
			}
			else
			{
				result = m_DynQueryType.InvokeMember("GetSqlStatement", System.Reflection.BindingFlags.InvokeMethod, null, m_DynQuery, new object[] {modelId, attIds, whereStr, orders});
			}

			return (string)result;
		}
		
		#endregion
	}
}
