/*
 * Stores one recent-item record (name, opened time, short index, GUID) and serializes it to
 * XML/SOAP, JSON and a data-contract REST form. The opened time is the only field with custom
 * handling: ToJSON builds a padded text timestamp by hand, the XML side goes through a nullable
 * string property that maps DateTime.MinValue to null, and the REST wrapper converts with TToC2
 * and CToT2. The REST wrapper holds no data of its own and forwards each member to the wrapped
 * instance.
 */
using System;
using System.Collections;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Services;
using GeneXus.Application;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Jalnora.NormeTra
{
	[Serializable]
	[XmlRoot(ElementName="RecentKbItem")]
	[XmlType(TypeName="RecentKbItem" , Namespace="Jalnora.NormeTra" )]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtRecentKb_RecentKbItem : GxUserType
	{
		private static Hashtable mapper ;
		public SdtRecentKb_RecentKbItem( )
		{
			gxTv_SdtRecentKb_RecentKbItem_Name = "";

			// DateTime.MinValue serves as the empty value; Idx and Id are not assigned here and
			// keep their language defaults, 0 and Guid.Empty.
			gxTv_SdtRecentKb_RecentKbItem_Opened = (DateTime)(DateTime.MinValue);
		}

		public SdtRecentKb_RecentKbItem (  IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value] ;
		}

		public override void ToJSON( )
		{
			ToJSON( true) ;
		}

		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("Name", gxTpr_Name, false);

			// Copies the opened time into scratch fields and builds "YYYY-MM-DDTHH:MM:SS" one part
			// at a time; each part is formatted, trimmed, then left-padded with zeros to its
			// width.
			datetime_STZ = gxTpr_Opened;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Year( datetime_STZ)), 10, 0));
			// The pad length is the width minus the digit count: year 987 has length 3, so one "0"
			// is taken and "0987" results, while a four-digit year takes none.
			sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad));
			sDateCnv += sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Month( datetime_STZ)), 10, 0));
			// Month 3 has one digit, so one "0" is prepended to give "03"; for DateTime.MinValue
			// the whole string comes out as "0001-01-01T00:00:00".
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad));
			sDateCnv += sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad));
			sDateCnv += sNumToPad;
			// The separator is a literal T, and no fractional seconds or offset are appended after
			// the seconds.
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad));
			sDateCnv += sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad));
			sDateCnv += sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad));
			sDateCnv += sNumToPad;
			AddObjectProperty("Opened", sDateCnv, false);

			AddObjectProperty("Idx", gxTpr_Idx, false);

			AddObjectProperty("Id", gxTpr_Id, false);
			return  ;
		}



		[  XmlElement( ElementName = "Name"  )]
		[  SoapElement( ElementName = "Name"  )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtRecentKb_RecentKbItem_Name ;
			}

			set {
				gxTv_SdtRecentKb_RecentKbItem_Name = (string)(value);
				SetDirty("Name");
			}
		}

		[  SoapElement( ElementName = "Opened"  )]
		[  XmlElement( ElementName = "Opened" , IsNullable=true )]
		public string gxTpr_Opened_Nullable
		{
			get {
				if ( gxTv_SdtRecentKb_RecentKbItem_Opened == DateTime.MinValue)
					return null;
				return new GeneXus.Utils.GxDatetimeString(gxTv_SdtRecentKb_RecentKbItem_Opened).value ;
			}

			set {
				// Parsed with CToD2 and stored directly; unlike the gxTpr_Opened setter, this path
				// does not call SetDirty.
				gxTv_SdtRecentKb_RecentKbItem_Opened = DateTimeUtil.CToD2( value);
			}

		}

		[ XmlIgnore]  [ SoapIgnore]  
		public DateTime gxTpr_Opened
		{
			get {
				return gxTv_SdtRecentKb_RecentKbItem_Opened ;
			}

			set {
				gxTv_SdtRecentKb_RecentKbItem_Opened = (DateTime)(value);
				SetDirty("Opened");
			}
		}



		[  XmlElement( ElementName = "Idx"  )]
		[  SoapElement( ElementName = "Idx"  )]
		public short gxTpr_Idx
		{
			get {
				return gxTv_SdtRecentKb_RecentKbItem_Idx ;
			}

			set {
				gxTv_SdtRecentKb_RecentKbItem_Idx = (short)(value);
				SetDirty("Idx");
			}
		}


		[  XmlElement( ElementName = "Id"  )]
		[  SoapElement( ElementName = "Id"  )]
		public Guid gxTpr_Id
		{
			get {
				return gxTv_SdtRecentKb_RecentKbItem_Id ;
			}

			set {
				gxTv_SdtRecentKb_RecentKbItem_Id = (Guid)(value);
				SetDirty("Id");
			}
		}



		public override bool ShouldSerializeSdtJson( )
		{
			return true;
		}



		public void initialize( )
		{
			gxTv_SdtRecentKb_RecentKbItem_Name = "";

			gxTv_SdtRecentKb_RecentKbItem_Opened = (DateTime)(DateTime.MinValue);
			datetime_STZ = (DateTime)(DateTime.MinValue);
			sDateCnv = "";
			sNumToPad = "";
			return  ;
		}


		/// <summary>
		/// Scratch state for ToJSON, overwritten on every call and reset by initialize.
		/// </summary>
		protected string sDateCnv ;
		protected string sNumToPad ;
		protected DateTime datetime_STZ ;

		protected string gxTv_SdtRecentKb_RecentKbItem_Name ;

		protected DateTime gxTv_SdtRecentKb_RecentKbItem_Opened ;
		protected short gxTv_SdtRecentKb_RecentKbItem_Idx ;
		protected Guid gxTv_SdtRecentKb_RecentKbItem_Id ;

	}
	

	[DataContract(Name = @"RecentKbItem", Namespace = "Jalnora.NormeTra")]
	public class SdtRecentKb_RecentKbItem_RESTInterface : GxGenericCollectionItem<SdtRecentKb_RecentKbItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRecentKb_RecentKbItem_RESTInterface( ) : base()
		{	
		}

		public SdtRecentKb_RecentKbItem_RESTInterface( SdtRecentKb_RecentKbItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "Name" , Order = 0 )]
		public  string gxTpr_Name
		{
			get{
					// Returned without RTrim, so trailing spaces in the name reach REST clients as
					// stored.
					return sdt.gxTpr_Name ;
				}

				set{
					 sdt.gxTpr_Name = value;
				}
		}
		[DataMember( Name = "Opened" , Order = 1 )]
		public  string gxTpr_Opened
		{
			get{
					// REST carries the opened time as text, converted on each read and parsed back
					// on each write.
					return  DateTimeUtil.TToC2(sdt.gxTpr_Opened);
				}

				set{
					 sdt.gxTpr_Opened = DateTimeUtil.CToT2( value);
				}
		}
		[DataMember( Name = "Idx" , Order = 2 )]

		public short gxTpr_Idx
		{
			get{
					return sdt.gxTpr_Idx ;
				}

				set{
					 sdt.gxTpr_Idx = (short)(value);
				}
		}
		[DataMember( Name = "Id" , Order = 3 )]

		public Guid gxTpr_Id
		{
			get{
					return sdt.gxTpr_Id ;
				}

				set{
					 sdt.gxTpr_Id = (Guid)(value);
				}
		}

		#endregion

		public SdtRecentKb_RecentKbItem sdt
		{
			get{ 
				return (SdtRecentKb_RecentKbItem)Sdt;
			}
			set{ 
				Sdt = value;
			}
		}
		/// <summary>
		/// Runs before the data-contract serializer sets members, creating a fresh item if none is
		/// wrapped so the forwarding setters do not dereference null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRecentKb_RecentKbItem() ;
			}
		}
	}
	

}
