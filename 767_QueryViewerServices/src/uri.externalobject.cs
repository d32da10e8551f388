/*
 * Wraps a gxpl_URI object so GeneXus code can decode a URI string. The wrapped object is created
 * on first use by decode or the ExternalInstance getter and is then reused by that instance.
 */
#pragma warning disable 1591

using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace QueryViewer.Services
{
    [Serializable]
	public class Sdtgxpl_URI : GxUserType , IGxExternalObject
	{
		private static System.Collections.Hashtable mapper;

		[System.Xml.Serialization.SoapIgnore][System.Xml.Serialization.XmlIgnore]
		static GXTypeInfo _typeProps;

		protected gxpl_URI gxpl_URI_externalReference=null;

		public Sdtgxpl_URI()
		{
		}

		public Sdtgxpl_URI(IGxContext context)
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
		/// Returns the result of Decode unchanged; the input is passed along without a null or
		/// empty check here.
		/// </summary>
		public String decode(String gxTp_uri)
		{
			if (gxpl_URI_externalReference==null)
			{
				gxpl_URI_externalReference = new gxpl_URI();
			}
			String returnstring = "";
			returnstring = gxpl_URI_externalReference.Decode(gxTp_uri);

			return returnstring;
		}

		public Object ExternalInstance
		{
			get {
				if (gxpl_URI_externalReference==null)
				{
					gxpl_URI_externalReference = new gxpl_URI();
				}
				return gxpl_URI_externalReference;
			}
			// Assigning null makes the next decode create a new gxpl_URI; any other type throws
			// InvalidCastException.
			set { 
				gxpl_URI_externalReference = (gxpl_URI)value;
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
