/*
 * Wraps a gxpl_DBAccess object so GeneXus code can run an SQL sentence against a named data store
 * and get back a Sdtgxpl_Recordset. The three GeneXus collections passed in (type names, bind
 * parameters and app settings) are each converted to an IList, then all arguments go to ExecuteSQL
 * in one call.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace QueryViewer.Services
{
    [Serializable]
	public class Sdtgxpl_DBAccess : GxUserType , IGxExternalObject
	{
		private static System.Collections.Hashtable mapper;

		[System.Xml.Serialization.XmlIgnore][System.Xml.Serialization.SoapIgnore]
		static GXTypeInfo _typeProps;

		protected gxpl_DBAccess gxpl_DBAccess_externalReference=null;

		public Sdtgxpl_DBAccess()
		{
		}

		public Sdtgxpl_DBAccess(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}

			return (string)mapper[value];
		}

		/// <summary>
		/// All three collection arguments must be non-null because their ExternalInstance is read;
		/// the strings and the connection info are forwarded unchecked.
		/// </summary>
		public Sdtgxpl_Recordset executesql(String gxTp_dsName
		,String gxTp_dbms
		,Sdtgxpl_ConnectionInfo gxTp_connInfo
		,String gxTp_sqlSentence
		,GxSimpleCollection<String> gxTp_GXTypes
		,GXBaseCollection<Sdtgxpl_Parameter> gxTp_bindParameters
		,GXBaseCollection<Sdtgxpl_AppSetting> gxTp_appSettings )
		{
			if (gxpl_DBAccess_externalReference==null)
			{
				gxpl_DBAccess_externalReference = new gxpl_DBAccess();
			}
			Sdtgxpl_Recordset returnexecutesql;
			returnexecutesql = new Sdtgxpl_Recordset(context);
			// The conversions follow the parameter order, and the lists reach ExecuteSQL in that
			// same position: types, bind parameters, app settings.
			IList gxTv_gxSDTToCLRValue0 = (IList)(GeneXus.Utils.CollectionUtils.ConvertToExternal( typeof(System.Collections.IList), gxTp_GXTypes.ExternalInstance));
			IList gxTv_gxSDTToCLRValue1 = (IList)(GeneXus.Utils.CollectionUtils.ConvertToExternal( typeof(System.Collections.IList), gxTp_bindParameters.ExternalInstance));
			IList gxTv_gxSDTToCLRValue2 = (IList)(GeneXus.Utils.CollectionUtils.ConvertToExternal( typeof(System.Collections.IList), gxTp_appSettings.ExternalInstance));
			returnexecutesql = gxpl_DBAccess_externalReference.ExecuteSQL(gxTp_dsName, gxTp_dbms, gxTp_connInfo, gxTp_sqlSentence, gxTv_gxSDTToCLRValue0, gxTv_gxSDTToCLRValue1, gxTv_gxSDTToCLRValue2);

			return returnexecutesql;
		}

		/// <summary>
		/// Creates the wrapped object on first read; the setter throws InvalidCastException for
		/// anything that is not a gxpl_DBAccess.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if (gxpl_DBAccess_externalReference==null)
				{
					gxpl_DBAccess_externalReference = new gxpl_DBAccess();
				}
				return gxpl_DBAccess_externalReference;
			}
			set { 
				gxpl_DBAccess_externalReference = (gxpl_DBAccess)value;
			}
		}

		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}

		public void initialize()
		{

			return  ;
		}
	}
}
