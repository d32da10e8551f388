/*
 * Wraps a gxpl_Config object so GeneXus code can ask it for configuration values: the DBMS and DB2
 * iSeries date datatype for a data store name, the date format and decimal separator for a
 * language, the year limit, a namespace, and whether integrated security is on. Each method
 * creates the wrapped object on first use and forwards one call to it, returning its result
 * unchanged.
 */
#pragma warning disable 1591

using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace QueryViewer.Services
{
    [Serializable]
	public class Sdtgxpl_Config : GxUserType , IGxExternalObject
	{
		/// <summary>
		/// Shared by every instance of this class because it is static.
		/// </summary>
		private static System.Collections.Hashtable mapper;

		[System.Xml.Serialization.XmlIgnore][System.Xml.Serialization.SoapIgnore]
		static GXTypeInfo _typeProps;

		/// <summary>
		/// Stays null until a method or the ExternalInstance getter needs it, then holds one
		/// gxpl_Config that later calls on this instance reuse.
		/// </summary>
		protected gxpl_Config gxpl_Config_externalReference=null;

		public Sdtgxpl_Config()
		{
		}

		public Sdtgxpl_Config(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Returns the mapped name for a member, or null when the table has no entry, since a
		/// Hashtable lookup of a missing key yields null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}

			return (string)mapper[value];
		}

		public String getdbms(String gxTp_dsName)
		{
			if (gxpl_Config_externalReference==null)
			{
				gxpl_Config_externalReference = new gxpl_Config();
			}
			String returnstring = "";
			returnstring = gxpl_Config_externalReference.GetDBMS(gxTp_dsName);

			return returnstring;
		}

		public String getdatefmt(String gxTp_language)
		{
			if (gxpl_Config_externalReference==null)
			{
				gxpl_Config_externalReference = new gxpl_Config();
			}
			String returnstring = "";
			returnstring = gxpl_Config_externalReference.GetDateFmt(gxTp_language);

			return returnstring;
		}

		public long getyearlimit()
		{
			if (gxpl_Config_externalReference==null)
			{
				gxpl_Config_externalReference = new gxpl_Config();
			}
			long returngetyearlimit=0;
			returngetyearlimit = gxpl_Config_externalReference.GetYearLimit();

			return returngetyearlimit;
		}

		/// <summary>
		/// Forwards to GetDecimalPoint; the language argument is passed as received.
		/// </summary>
		public String getdecimalseparator(String gxTp_language)
		{
			if (gxpl_Config_externalReference==null)
			{
				gxpl_Config_externalReference = new gxpl_Config();
			}
			String returnstring = "";
			returnstring = gxpl_Config_externalReference.GetDecimalPoint(gxTp_language);

			return returnstring;
		}

		public String getdb2iseriesdatedatatype(String gxTp_dsName)
		{
			if (gxpl_Config_externalReference==null)
			{
				gxpl_Config_externalReference = new gxpl_Config();
			}
			String returnstring = "";
			returnstring = gxpl_Config_externalReference.GetDB2iSeriesDateDatatype(gxTp_dsName);

			return returnstring;
		}

		public String getnamespace()
		{
			if (gxpl_Config_externalReference==null)
			{
				gxpl_Config_externalReference = new gxpl_Config();
			}
			String returnstring = "";
			returnstring = gxpl_Config_externalReference.GetNamespace();

			return returnstring;
		}

		public bool getenableintegratedsecurity()
		{
			if (gxpl_Config_externalReference==null)
			{
				gxpl_Config_externalReference = new gxpl_Config();
			}
			bool returngetenableintegratedsecurity=false;
			returngetenableintegratedsecurity = gxpl_Config_externalReference.GetEnableIntegratedSecurity();

			return returngetenableintegratedsecurity;
		}

		/// <summary>
		/// The setter casts, so assigning an object that is not a gxpl_Config throws
		/// InvalidCastException; assigning null makes the next call create a fresh one.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if (gxpl_Config_externalReference==null)
				{
					gxpl_Config_externalReference = new gxpl_Config();
				}
				return gxpl_Config_externalReference;
			}
			set { 
				gxpl_Config_externalReference = (gxpl_Config)value;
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
