/*
 * Exposes a JSON data contract over a wrapped Sdtgxpl_AttributeValuesPostInfo, and every property
 * reads from and writes to that one wrapped object through the sdt property, so the wrapper holds
 * no data of its own. Text fields are passed through StringUtil.RTrim on the way out. Numeric
 * fields travel as strings and are parsed back into long on the way in. Nested collections and the
 * cache-info object are created on each read, or left out of the output when the wrapped object
 * reports nothing to serialize. Incoming collections are loaded into the wrapped object's existing
 * collections.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Http.Server;
using System.Web.SessionState;
using System.Runtime.Serialization;
namespace QueryViewer.Services
{
	/// <summary>
	/// JSON member names and their order come from each DataMember Name and Order, not from the C#
	/// property names, so renaming a property leaves the wire format unchanged.
	/// </summary>
	[DataContract(Name = @"gxpl_AttributeValuesPostInfo", Namespace = "QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class Sdtgxpl_AttributeValuesPostInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_AttributeValuesPostInfo>, IRequiresSessionState
	{
	   public Sdtgxpl_AttributeValuesPostInfo_RESTInterface( ) : base()
	   {	
	   }

	   /// <summary>
	   /// Reads and writes through this instance go straight to psdt, so changes made through the
	   /// wrapper show up on the caller's object.
	   /// </summary>
	   public Sdtgxpl_AttributeValuesPostInfo_RESTInterface( Sdtgxpl_AttributeValuesPostInfo psdt ) : base(psdt)
	   {	
	   }

	  [DataMember( Name = "ApplicationNamespace" , Order = 0 )]
	  public  string gxTpr_Applicationnamespace
	  {
		 get {
			 // Only the outgoing value is trimmed; the setter stores whatever arrives. A value
			 // written as "abc  " is kept with its spaces but read back as "abc".
			 return StringUtil.RTrim( sdt.gxTpr_Applicationnamespace) ;
		  }

		 set {
			 sdt.gxTpr_Applicationnamespace = value;
		  }
	  }

	  [DataMember( Name = "ParentPanel" , Order = 1 )]
	  public  string gxTpr_Parentpanel
	  {
		 get {
			 return StringUtil.RTrim( sdt.gxTpr_Parentpanel) ;
		  }

		 set {
			 sdt.gxTpr_Parentpanel = value;
		  }
	  }

	  [DataMember( Name = "ObjectName" , Order = 2 )]
	  public  string gxTpr_Objectname
	  {
		 get {
			 return StringUtil.RTrim( sdt.gxTpr_Objectname) ;
		  }

		 set {
			 sdt.gxTpr_Objectname = value;
		  }
	  }

	  [DataMember( Name = "Alt_ObjectType" , Order = 3 )]
	  public  string gxTpr_Alt_objecttype
	  {
		 get {
			 return StringUtil.RTrim( sdt.gxTpr_Alt_objecttype) ;
		  }

		 set {
			 sdt.gxTpr_Alt_objecttype = value;
		  }
	  }

	  [DataMember( Name = "Alt_ObjectId" , Order = 4 )]
	  public  string gxTpr_Alt_objectid
	  {
		 get {
			 // The long is formatted by StringUtil.Str with length 12 and 0 decimals, and LTrim
			 // then drops the left padding, so 42 is sent as "42".
			 return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Alt_objectid), 12, 0)) ;
		  }

		 set {
			 // NumberUtil.Val parses with "." as the decimal separator, and the cast to long
			 // truncates toward zero. "42.9" ends up stored as 42.
			 sdt.gxTpr_Alt_objectid = (long)(NumberUtil.Val( value, "."));
		  }
	  }

	  [DataMember( Name = "DataField" , Order = 5 )]
	  public  string gxTpr_Datafield
	  {
		 get {
			 return StringUtil.RTrim( sdt.gxTpr_Datafield) ;
		  }

		 set {
			 sdt.gxTpr_Datafield = value;
		  }
	  }

	  [DataMember( Name = "PageNumber" , Order = 6 )]
	  public  string gxTpr_Pagenumber
	  {
		 get {
			 return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Pagenumber), 12, 0)) ;
		  }

		 set {
			 sdt.gxTpr_Pagenumber = (long)(NumberUtil.Val( value, "."));
		  }
	  }

	  [DataMember( Name = "PageSize" , Order = 7 )]
	  public  string gxTpr_Pagesize
	  {
		 get {
			 return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Pagesize), 12, 0)) ;
		  }

		 set {
			 sdt.gxTpr_Pagesize = (long)(NumberUtil.Val( value, "."));
		  }
	  }

	  [DataMember( Name = "Filter" , Order = 8 )]
	  public  string gxTpr_Filter
	  {
		 get {
			 return StringUtil.RTrim( sdt.gxTpr_Filter) ;
		  }

		 set {
			 sdt.gxTpr_Filter = value;
		  }
	  }

	  [DataMember( Name = "AppSettings" , Order = 9 , EmitDefaultValue=false)]
	  [System.Diagnostics.CodeAnalysis.SuppressMessage("Globalization","CA1307:Specify StringComparison",Justification="Aplica a todas las colecciones")]
	  public GxGenericCollection<Sdtgxpl_AppSetting_RESTInterface> gxTpr_Appsettings
	  {
		 get {
               // Returning null when the wrapped object reports nothing to serialize, together
               // with EmitDefaultValue=false, drops "AppSettings" from the JSON entirely instead
               // of sending an empty array.
               if ( sdt.ShouldSerializegxTpr_Appsettings_GXBaseCollection_Json()) {
                           return new GxGenericCollection<Sdtgxpl_AppSetting_RESTInterface>(sdt.gxTpr_Appsettings);
                     }
               return null;
		  }

		 set {
			 // The incoming value must be non-null, because LoadCollection is called on it. Its
			 // items are loaded into the wrapped object's own collection rather than replacing
			 // that collection.
			 value.LoadCollection(sdt.gxTpr_Appsettings);
		  }
	  }

	  [DataMember( Name = "RuntimeParameters" , Order = 10 , EmitDefaultValue=false)]
	  [System.Diagnostics.CodeAnalysis.SuppressMessage("Globalization","CA1307:Specify StringComparison",Justification="Aplica a todas las colecciones")]
	  public GxGenericCollection<Sdtgxpl_Parameter_RESTInterface> gxTpr_Runtimeparameters
	  {
		 get {
               if ( sdt.ShouldSerializegxTpr_Runtimeparameters_GXBaseCollection_Json()) {
                           return new GxGenericCollection<Sdtgxpl_Parameter_RESTInterface>(sdt.gxTpr_Runtimeparameters);
                     }
               return null;
		  }

		 set {
			 value.LoadCollection(sdt.gxTpr_Runtimeparameters);
		  }
	  }

	  [DataMember( Name = "RuntimeFields" , Order = 11 , EmitDefaultValue=false)]
	  [System.Diagnostics.CodeAnalysis.SuppressMessage("Globalization","CA1307:Specify StringComparison",Justification="Aplica a todas las colecciones")]
	  public GxGenericCollection<Sdtgxpl_Field_RESTInterface> gxTpr_Runtimefields
	  {
		 get {
               if ( sdt.ShouldSerializegxTpr_Runtimefields_GXBaseCollection_Json()) {
                           return new GxGenericCollection<Sdtgxpl_Field_RESTInterface>(sdt.gxTpr_Runtimefields);
                     }
               return null;
		  }

		 set {
			 value.LoadCollection(sdt.gxTpr_Runtimefields);
		  }
	  }

	  [DataMember( Name = "OutputType" , Order = 12 )]
	  public  string gxTpr_Outputtype
	  {
		 get {
			 return StringUtil.RTrim( sdt.gxTpr_Outputtype) ;
		  }

		 set {
			 sdt.gxTpr_Outputtype = value;
		  }
	  }

	  [DataMember( Name = "AllowElementsOrderChange" , Order = 13 )]
	  public bool gxTpr_Allowelementsorderchange
	  {
		 get {
			 // Booleans pass through unchanged, with no string conversion as the numeric fields
			 // have.
			 return sdt.gxTpr_Allowelementsorderchange ;
		  }

		 set {
			 sdt.gxTpr_Allowelementsorderchange = value;
		  }
	  }

	  [DataMember( Name = "RecordsetCacheInfo" , Order = 14 , EmitDefaultValue=false)]
	  public Sdtgxpl_RecordsetCacheInfo_RESTInterface gxTpr_Recordsetcacheinfo
	  {
		 get {
               // A fresh wrapper around the nested cache-info object is built on every read; null
               // omits the member because EmitDefaultValue=false.
               if ( sdt.ShouldSerializegxTpr_Recordsetcacheinfo_Json()) {
                           return new Sdtgxpl_RecordsetCacheInfo_RESTInterface(sdt.gxTpr_Recordsetcacheinfo) ;
                     }
               return null;
		  }

		 set {
			 // This stores the inner object of the incoming wrapper, so value must be non-null.
			 sdt.gxTpr_Recordsetcacheinfo = value.sdt;
		  }
	  }

	  [DataMember( Name = "ReturnSampleData" , Order = 15 )]
	  public bool gxTpr_Returnsampledata
	  {
		 get {
			 return sdt.gxTpr_Returnsampledata ;
		  }

		 set {
			 sdt.gxTpr_Returnsampledata = value;
		  }
	  }

	  [DataMember( Name = "TranslationType" , Order = 16 )]
	  public  string gxTpr_Translationtype
	  {
		 get {
			 return StringUtil.RTrim( sdt.gxTpr_Translationtype) ;
		  }

		 set {
			 sdt.gxTpr_Translationtype = value;
		  }
	  }


		#region Metodos 

		/// <summary>
		/// Typed view of the base class's Sdt. The cast fails if Sdt holds any other type.
		/// </summary>
		public Sdtgxpl_AttributeValuesPostInfo sdt
		{
			get { 
				return (Sdtgxpl_AttributeValuesPostInfo)Sdt;
			}

			set { 
				Sdt = value;
			}
		}
      
		/// <summary>
		/// DataContract deserialization does not run constructors, so sdt is null at this point.
		/// Creating it here gives the property setters that follow an object to write into.
		/// </summary>
		[OnDeserializing]
		private void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_AttributeValuesPostInfo();
			}
		}
		#endregion
	}
}
