/*
 * Carries one mapping record of three long values (an app id, an original value and a new value)
 * between code and their XML, SOAP, JSON and REST forms. SdtDP_IdMap2Levels_Map stores the values
 * and calls SetDirty with the property name whenever one is set. The REST wrapper exposes the
 * three values as strings by reading and writing a wrapped instance. That instance is created when
 * data contract deserialization begins, because no constructor runs then.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Application;

namespace Jalnora.Security.API
{
	[XmlRoot(ElementName="Map")]
	[XmlType(TypeName="Map" , Namespace="jalnora.security" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtDP_IdMap2Levels_Map : GxUserType
	{
		public SdtDP_IdMap2Levels_Map( )
		{
		}

		public SdtDP_IdMap2Levels_Map(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Private and static, so one table serves all instances. It is built on first use and
		/// queried by name, returning null for a name with no entry.
		/// </summary>
		static Hashtable mapper;

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value] ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes the three values under the same names that the XML and REST forms use.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("OriginalAppId", gxTpr_Originalappid, false);
			AddObjectProperty("OriginalValue", gxTpr_Originalvalue, false);
			AddObjectProperty("NewValue", gxTpr_Newvalue, false);
		}

		[SoapElement(ElementName="OriginalAppId")]
		[XmlElement(ElementName="OriginalAppId"   )]
		public long gxTpr_Originalappid
		{
			get {
				return gxTv_SdtDP_IdMap2Levels_Map_Originalappid; 
			}
			// Each of the three setters calls SetDirty with its own property name. Writing the
			// backing field directly skips that call.
			set {
				gxTv_SdtDP_IdMap2Levels_Map_Originalappid = value;
				SetDirty("Originalappid");
			}
		}

		[SoapElement(ElementName="OriginalValue")]
		[XmlElement(ElementName="OriginalValue"   )]
		public long gxTpr_Originalvalue
		{
			get {
				return gxTv_SdtDP_IdMap2Levels_Map_Originalvalue; 
			}
			set {
				gxTv_SdtDP_IdMap2Levels_Map_Originalvalue = value;
				SetDirty("Originalvalue");
			}
		}

		[SoapElement(ElementName="NewValue")]
		[XmlElement(ElementName="NewValue"   )]
		public long gxTpr_Newvalue
		{
			get {
				return gxTv_SdtDP_IdMap2Levels_Map_Newvalue; 
			}
			set {
				gxTv_SdtDP_IdMap2Levels_Map_Newvalue = value;
				SetDirty("Newvalue");
			}
		}

		public void initialize( )
		{
		}

		#region Declaration
		protected long gxTv_SdtDP_IdMap2Levels_Map_Originalappid;
		protected long gxTv_SdtDP_IdMap2Levels_Map_Originalvalue;
		protected long gxTv_SdtDP_IdMap2Levels_Map_Newvalue;
		#endregion

	}
	#region Rest interface
	[DataContract(Name=@"Map", Namespace="jalnora.security")]
	public class SdtDP_IdMap2Levels_Map_RESTInterface : GxGenericCollectionItem<SdtDP_IdMap2Levels_Map>, IRequiresSessionState
	{
		public SdtDP_IdMap2Levels_Map_RESTInterface() : base()
		{
		}
		public SdtDP_IdMap2Levels_Map_RESTInterface(SdtDP_IdMap2Levels_Map psdt) : base(psdt)
		{
		}
		#region Non-Collection Properties

		[DataMember(Name="OriginalAppId", Order=0)]
		public string gxTpr_Originalappid
		{
			get { 
				// Width 12 with no decimals, then leading spaces trimmed, so 123 reads as "123".
				// The setter parses with "." as the decimal separator, and the long cast drops any
				// fraction.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Originalappid), 12, 0));
			}
			set { 
				sdt.gxTpr_Originalappid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="OriginalValue", Order=1)]
		public string gxTpr_Originalvalue
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Originalvalue), 12, 0));
			}
			set { 
				sdt.gxTpr_Originalvalue = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="NewValue", Order=2)]
		public string gxTpr_Newvalue
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Newvalue), 12, 0));
			}
			set { 
				sdt.gxTpr_Newvalue = (long)(NumberUtil.Val( value, "."));
			}
		}


		#endregion

		public SdtDP_IdMap2Levels_Map sdt
		{
			get { 
				return (SdtDP_IdMap2Levels_Map)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		
		/// <summary>
		/// Creates the wrapped record before any setter runs, since deserialization bypasses the
		/// constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDP_IdMap2Levels_Map() ;
			}
		}

	}
	#endregion
}
