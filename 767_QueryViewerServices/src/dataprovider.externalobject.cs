/*
 * Wraps a gxpl_DPAccess object so GeneXus code can run a data provider described by a
 * Sdtgxpl_DataproviderInfo with a list of parameters. The wrapped object is created on first use,
 * and the parameter collection is converted to a plain IList before the call.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace QueryViewer.Services
{
    [Serializable]
	public class Sdtgxpl_DPAccess : GxUserType , IGxExternalObject
	{
		private static System.Collections.Hashtable mapper;

		[System.Xml.Serialization.SoapIgnore][System.Xml.Serialization.XmlIgnore]
		static GXTypeInfo _typeProps;

		protected gxpl_DPAccess gxpl_DPAccess_externalReference=null;

		public Sdtgxpl_DPAccess()
		{
		}

		public Sdtgxpl_DPAccess(IGxContext context)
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
		/// gxTp_parameters must not be null, because its ExternalInstance is read before the call;
		/// the result is whatever ExecuteDataprovider returns.
		/// </summary>
		public Sdtgxpl_SDTStructCol executedataprovider(Sdtgxpl_DataproviderInfo gxTp_dpInfo
		,GXBaseCollection<Sdtgxpl_Parameter> gxTp_parameters )
		{
			if (gxpl_DPAccess_externalReference==null)
			{
				gxpl_DPAccess_externalReference = new gxpl_DPAccess();
			}
			Sdtgxpl_SDTStructCol returnexecutedataprovider;
			returnexecutedataprovider = new Sdtgxpl_SDTStructCol(context);
			IList gxTv_gxSDTToCLRValue0 = (IList)(GeneXus.Utils.CollectionUtils.ConvertToExternal( typeof(System.Collections.IList), gxTp_parameters.ExternalInstance));
			returnexecutedataprovider = gxpl_DPAccess_externalReference.ExecuteDataprovider(gxTp_dpInfo, gxTv_gxSDTToCLRValue0);

			return returnexecutedataprovider;
		}

		/// <summary>
		/// The getter creates the wrapped object if needed, so it never returns null; the setter
		/// casts to gxpl_DPAccess.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if (gxpl_DPAccess_externalReference==null)
				{
					gxpl_DPAccess_externalReference = new gxpl_DPAccess();
				}
				return gxpl_DPAccess_externalReference;
			}
			set { 
				gxpl_DPAccess_externalReference = (gxpl_DPAccess)value;
			}
		}

		/// <summary>
		/// Type information is static, so setting it on one instance changes it for all of them.
		/// </summary>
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
