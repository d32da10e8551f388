/*
 * Exposes an SdtAppTypeAction as a data contract named AppTypeAction, with every field carried as
 * a string. Getters format the wrapped object's numeric ids as trimmed decimal text, right-trim
 * most text fields and convert dates with DateTimeUtil. Setters parse the strings back into the
 * wrapped object. That object lives in the base class's Sdt property, and a deserializing hook
 * supplies an empty one before any member is set.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Xml.Serialization;
using GeneXus.Utils;
using System.Web.SessionState;
using GeneXus.Programs;
namespace Jalnora.Security.API
{
	[DataContract(Name="AppTypeAction", Namespace="jalnora.security")]
	public class SdtAppTypeAction_RESTInterface : GxGenericCollectionItem<SdtAppTypeAction>, IRequiresSessionState
	{
	    private String md5Hash;

		public SdtAppTypeAction_RESTInterface( ) : base()
		{	
		}

		public SdtAppTypeAction_RESTInterface( SdtAppTypeAction psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="RepId", Order=0)]

		[GxSeudo()] 
		public  string gxTpr_Repid
		{
			get {
				// The id is formatted to width 9 with no decimals and left-trimmed, so 42 becomes
				// "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0)) ;
			}

			set { 
				// Parsing uses "." as the decimal separator, and the cast to int drops any
				// fractional part.
				sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, ".")) ;
			}
		}

		[DataMember(Name="AppTypeId", Order=1)]

		[GxSeudo()] 
		public  string gxTpr_Apptypeid
		{
			get {
				// Long ids use width 12 instead of 9.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptypeid), 12, 0)) ;
			}

			set { 
				sdt.gxTpr_Apptypeid = (long)(NumberUtil.Val( value, ".")) ;
			}
		}

		[DataMember(Name="AppTypeActId", Order=2)]

		[GxSeudo()] 
		public  string gxTpr_Apptypeactid
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptypeactid), 12, 0)) ;
			}

			set { 
				sdt.gxTpr_Apptypeactid = (long)(NumberUtil.Val( value, ".")) ;
			}
		}

		[DataMember(Name="AppTypeActGUID", Order=3)]

		[GxSeudo()] 
		public  string gxTpr_Apptypeactguid
		{
			get {
				// Trailing spaces are removed only when reading; the setter stores the value as
				// given.
				return StringUtil.RTrim( sdt.gxTpr_Apptypeactguid) ;
			}

			set { 
				sdt.gxTpr_Apptypeactguid = value;
			}
		}

		[DataMember(Name="AppTypeActName", Order=4)]

		[GxSeudo()]
		public  string gxTpr_Apptypeactname
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Apptypeactname) ;
			}

			set { 
				sdt.gxTpr_Apptypeactname = value;
			}
		}

		[DataMember(Name="AppTypeActDsc", Order=5)]

		[GxSeudo()]
		public  string gxTpr_Apptypeactdsc
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Apptypeactdsc) ;
			}

			set { 
				sdt.gxTpr_Apptypeactdsc = value;
			}
		}

		[DataMember(Name="AppTypeActCreDate", Order=6)]

		[GxSeudo()]
		public  string gxTpr_Apptypeactcredate
		{
			get {
				// Dates travel as text produced by TToC2 and are read back with CToT2.
				return DateTimeUtil.TToC2( sdt.gxTpr_Apptypeactcredate) ;
			}

			set { 
				sdt.gxTpr_Apptypeactcredate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name="AppTypeActCreUser", Order=7)]

		[GxSeudo()]
		public  string gxTpr_Apptypeactcreuser
		{
			get {
				// Unlike the other text fields, the user fields are passed through without
				// trimming.
				return sdt.gxTpr_Apptypeactcreuser ;
			}

			set { 
				sdt.gxTpr_Apptypeactcreuser = value;
			}
		}

		[DataMember(Name="AppTypeActUpdDate", Order=8)]

		[GxSeudo()] 
		public  string gxTpr_Apptypeactupddate
		{
			get {
				return DateTimeUtil.TToC2( sdt.gxTpr_Apptypeactupddate) ;
			}

			set { 
				sdt.gxTpr_Apptypeactupddate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember(Name="AppTypeActUpdUser", Order=9)]

		[GxSeudo()] 
		public  string gxTpr_Apptypeactupduser
		{
			get {
				return sdt.gxTpr_Apptypeactupduser ;
			}

			set { 
				sdt.gxTpr_Apptypeactupduser = value;
			}
		}

		public  SdtAppTypeAction sdt
		{
			get { 
				return (SdtAppTypeAction)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Data contract deserialization runs no constructor, so without this the setters would
			// dereference a null sdt.
			if ( sdt == null )
			{
				sdt = new SdtAppTypeAction() ;
			}
		}

	       [DataMember(Name="gx_md5_hash", Order=27)]
		public string Hash
		{
			get {
				// The hash is computed on first read and then cached, so later field changes do
				// not refresh it unless Hash is assigned.
				if ( StringUtil.StrCmp(md5Hash, null) == 0 )
					md5Hash = getHash();
				return md5Hash;
			}
			set { md5Hash = value;}
		}

	}
}
