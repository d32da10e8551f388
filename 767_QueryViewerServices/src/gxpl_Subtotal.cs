/*
 * Holds one decimal Value, an item count and an IsNull flag, with no collections. Value is stored
 * as a decimal. Over XML/SOAP it travels as an invariant-culture string through
 * gxTpr_Value_double, and over JSON and REST as text formatted with 2 decimals, so the two paths
 * can show different text for the same number. Sdtgxpl_Subtotal_RESTInterface also turns TotItems
 * into a string and parses both numbers back with '.' as the decimal separator.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Application;
namespace QueryViewer.Services
{
	[XmlSerializerFormat]
	[XmlType(TypeName =  "gxpl_Subtotal" , Namespace = "QueryViewerServices" )]
	[XmlRoot(ElementName = "gxpl_Subtotal")]
   	[Serializable]
	public class Sdtgxpl_Subtotal : GxUserType
	{
		private static Hashtable mapper;
		[XmlIgnore][SoapIgnore]
		static GXTypeInfo _typeProps ;
		public Sdtgxpl_Subtotal( )
		{

		}

		public Sdtgxpl_Subtotal(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		public override String JsonMap( String value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Value goes out as text from Str with length 18 and 2 decimals, left-trimmed of padding.
		/// TotItems and IsNull go out as their native types.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Value", StringUtil.LTrim( StringUtil.Str( gxTpr_Value, 18, 2)), false);
			AddObjectProperty("TotItems", gxTpr_Totitems, false);
			AddObjectProperty("IsNull", gxTpr_Isnull, false);
			return;
		}

		[  XmlElement( ElementName = "Value"   )]
		[ SoapElement( ElementName = "Value" )]
		public string gxTpr_Value_double
		{
			// Invariant culture keeps '.' as the separator whatever the server locale, e.g. 1234.5
			// becomes "1234.5". The setter parses with NumberUtil.Val and, unlike gxTpr_Value,
			// does not call SetDirty.
			get {
				return Convert.ToString( gxTv_Sdtgxpl_Subtotal_Value, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_Sdtgxpl_Subtotal_Value = NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Value
		{
			get {
				return gxTv_Sdtgxpl_Subtotal_Value ;
			}
			set {
				gxTv_Sdtgxpl_Subtotal_Value = value;
				SetDirty("Value");
			}
		}

		[  XmlElement( ElementName = "TotItems"   )]
		[ SoapElement( ElementName = "TotItems" )]
		public long gxTpr_Totitems
		{
			get {
				return gxTv_Sdtgxpl_Subtotal_Totitems ;
			}
			set {
				gxTv_Sdtgxpl_Subtotal_Totitems = value;
				SetDirty("Totitems");
			}
		}

		[  XmlElement( ElementName = "IsNull"   )]
		[ SoapElement( ElementName = "IsNull" )]
		public bool gxTpr_Isnull
		{
			get {
				return gxTv_Sdtgxpl_Subtotal_Isnull ;
			}
			set {
				gxTv_Sdtgxpl_Subtotal_Isnull = value;
				SetDirty("Isnull");
			}
		}

		public override bool ShouldSerializeSdtJson(){
			return true;
		}

		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}
			set {
				 _typeProps = value;
			}
		}

		/// <summary>
		/// Nothing to set: all three fields are value types that start at 0 or false.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}

		#region Declaration

 		protected decimal gxTv_Sdtgxpl_Subtotal_Value;
 		protected long gxTv_Sdtgxpl_Subtotal_Totitems;
 		protected bool gxTv_Sdtgxpl_Subtotal_Isnull;
		#endregion
	}

	#region Rest interface
	[DataContract(Name = @"gxpl_Subtotal", Namespace = "QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class Sdtgxpl_Subtotal_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Subtotal>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_Subtotal_RESTInterface() : base()
		{	
		}

		public Sdtgxpl_Subtotal_RESTInterface( Sdtgxpl_Subtotal psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="Value", Order=0)]
		public  string gxTpr_Value
		{
			get { 
				// Uses the same length-18, 2-decimal formatting as ToJSON, so the REST and JSON
				// text for Value agree.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Value, 18, 2));
			}
			set {
				 sdt.gxTpr_Value = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="TotItems", Order=1)]
		public  string gxTpr_Totitems
		{
			get { 
				// The count is widened to decimal for Str with length 12 and no decimals, so it
				// travels as a string rather than a JSON number. The setter parses with '.' and
				// casts back to long, which drops any fraction, e.g. "7.9" becomes 7.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Totitems), 12, 0));
			}
			set {
				 sdt.gxTpr_Totitems = (long)NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="IsNull", Order=2)]
		public  bool gxTpr_Isnull
		{
			get { 
				return sdt.gxTpr_Isnull;
			}
			set { 
				sdt.gxTpr_Isnull = value;
			}
		}
		#endregion

		public Sdtgxpl_Subtotal sdt
		{
			get { 
				return (Sdtgxpl_Subtotal)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped Sdtgxpl_Subtotal, when none is present, before members are assigned,
		/// since the data-contract serializer skips constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_Subtotal() ;
			}
		}
	}
	#endregion
}
