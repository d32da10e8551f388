/*
 * Maps a menu option record to a data contract, converting between the wrapped SdtAppMenuOption's
 * typed fields and strings. Numeric ids are formatted without padding and parsed back with "." as
 * the decimal separator. Timestamps go through the DateTimeUtil text conversions, and the language
 * and property lists are wrapped in the item classes defined alongside. Every member delegates to
 * sdt, so checkSdt must supply an object before any setter runs during deserialization. The output
 * also carries a hash, computed on first read unless one was assigned.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Web.SessionState;

namespace Jalnora.Security.API {
	[System.Runtime.Serialization.DataContractAttribute(Name="AppMenuOption", Namespace="jalnora.security")]
	public class SdtAppMenuOption_RESTInterface : GxGenericCollectionItem<SdtAppMenuOption>, System.Web.SessionState.IRequiresSessionState	{
		public SdtAppMenuOption_RESTInterface() : base()	{
		}

		public SdtAppMenuOption_RESTInterface( SdtAppMenuOption psdt ) : base(psdt)	{
		}

		#region Json
		/// <summary>
		/// Cache for Hash; it stays null until Hash is first read or assigned.
		/// </summary>
		private String md5Hash;

		/// <summary>
		/// Str renders the int at width 9 with no decimals, and LTrim removes the left padding, so
		/// 42 becomes "42". The setter parses with "." as the separator, and the int cast drops any
		/// fraction, so "42.7" stores 42.
		/// </summary>
		[DataMember( Name="RepId", Order=0 )]
		[GxSeudo()]  
		public String gxTpr_Repid
		{
			get{
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
			}
			set{
				sdt.gxTpr_Repid = (int)(NumberUtil.Val(value,"."));
			}
		}

		[DataMember( Name="AppId", Order=1 )]
		[GxSeudo()]  
		public String gxTpr_Appid
		{
			// The long ids are formatted at width 12 instead of 9 but otherwise follow the same
			// trim and parse steps as RepId.
			get{
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appid), 12, 0));
			}
			set{
				sdt.gxTpr_Appid = (long)(NumberUtil.Val(value,"."));
			}
		}

		[DataMember( Name="AppMnuId", Order=2 )]
		[GxSeudo()]  
		public String gxTpr_Appmnuid
		{
			get{
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appmnuid), 12, 0));
			}
			set{
				sdt.gxTpr_Appmnuid = (long)(NumberUtil.Val(value,"."));
			}
		}

		[DataMember( Name="AppMnuOptId", Order=3 )]
		[GxSeudo()]  
		public String gxTpr_Appmnuoptid
		{
			get{
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appmnuoptid), 12, 0));
			}
			set{
				sdt.gxTpr_Appmnuoptid = (long)(NumberUtil.Val(value,"."));
			}
		}

		[DataMember( Name="AppMnuOptGUID", Order=4 )]
		[GxSeudo()]  
		public String gxTpr_Appmnuoptguid
		{
			get{
				return StringUtil.RTrim( sdt.gxTpr_Appmnuoptguid);
			}
			set{
				sdt.gxTpr_Appmnuoptguid = value;
			}
		}

		[DataMember( Name="AppMnuOptName", Order=5 )]
		[GxSeudo()]  
		public String gxTpr_Appmnuoptname
		{
			get{
				return StringUtil.RTrim( sdt.gxTpr_Appmnuoptname);
			}
			set{
				sdt.gxTpr_Appmnuoptname = value;
			}
		}

		[DataMember( Name="AppMnuOptDsc", Order=6 )]
		[GxSeudo()]  
		public String gxTpr_Appmnuoptdsc
		{
			get{
				return StringUtil.RTrim( sdt.gxTpr_Appmnuoptdsc);
			}
			set{
				sdt.gxTpr_Appmnuoptdsc = value;
			}
		}

		[DataMember( Name="AppMnuOptType", Order=7 )]
		[GxSeudo()]  
		public String gxTpr_Appmnuopttype
		{
			get{
				return StringUtil.RTrim( sdt.gxTpr_Appmnuopttype);
			}
			set{
				sdt.gxTpr_Appmnuopttype = value;
			}
		}

		[DataMember( Name="AppMnuOptRelAppId", Order=8 )]
		[GxSeudo()]  
		public String gxTpr_Appmnuoptrelappid
		{
			get{
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appmnuoptrelappid), 12, 0));
			}
			set{
				sdt.gxTpr_Appmnuoptrelappid = (long)(NumberUtil.Val(value,"."));
			}
		}

		[DataMember( Name="AppMnuOptRelMnuId", Order=9 )]
		[GxSeudo()]  
		public String gxTpr_Appmnuoptrelmnuid
		{
			get{
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appmnuoptrelmnuid), 12, 0));
			}
			set{
				sdt.gxTpr_Appmnuoptrelmnuid = (long)(NumberUtil.Val(value,"."));
			}
		}

		[DataMember( Name="AppMnuOptRelPrmGUID", Order=10 )]
		[GxSeudo()]  
		public String gxTpr_Appmnuoptrelprmguid
		{
			get{
				return StringUtil.RTrim( sdt.gxTpr_Appmnuoptrelprmguid);
			}
			set{
				sdt.gxTpr_Appmnuoptrelprmguid = value;
			}
		}

		[DataMember( Name="AppMnuOptRelPrmPar", Order=11 )]
		[GxSeudo()]  
		public String gxTpr_Appmnuoptrelprmpar
		{
			get{
				return StringUtil.RTrim( sdt.gxTpr_Appmnuoptrelprmpar);
			}
			set{
				sdt.gxTpr_Appmnuoptrelprmpar = value;
			}
		}

		/// <summary>
		/// Formatted and parsed like RepId: width 9 and an int target.
		/// </summary>
		[DataMember( Name="AppMnuOptOrder", Order=12 )]
		[GxSeudo()]  
		public String gxTpr_Appmnuoptorder
		{
			get{
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appmnuoptorder), 9, 0));
			}
			set{
				sdt.gxTpr_Appmnuoptorder = (int)(NumberUtil.Val(value,"."));
			}
		}

		/// <summary>
		/// Each read builds a new wrapper collection over sdt.gxTpr_Lng. The setter passes sdt's
		/// existing list to the incoming collection's LoadCollection instead of replacing the
		/// reference, so deserialized language entries end up inside the wrapped object.
		/// </summary>
		[DataMember( Name="Lng", Order=13 )]
		public GxGenericCollection<SdtAppMenuOption_Language_RESTInterface> gxTpr_Lng
		{
			get {
				return new GxGenericCollection<SdtAppMenuOption_Language_RESTInterface>(sdt.gxTpr_Lng) ;
			}
			set {
				value.LoadCollection(sdt.gxTpr_Lng);
			}
		}

		/// <summary>
		/// Works like Lng: a fresh wrapper over sdt.gxTpr_Prop on each read, and loading into the
		/// existing list on write.
		/// </summary>
		[DataMember( Name="Prop", Order=14 )]
		public GxGenericCollection<SdtAppMenuOption_Property_RESTInterface> gxTpr_Prop
		{
			get {
				return new GxGenericCollection<SdtAppMenuOption_Property_RESTInterface>(sdt.gxTpr_Prop) ;
			}
			set {
				value.LoadCollection(sdt.gxTpr_Prop);
			}
		}

		/// <summary>
		/// The timestamp travels as text produced by TToC2 and is read back with CToT2. A client
		/// must therefore send it in the form TToC2 emits.
		/// </summary>
		[DataMember( Name="AppMnuOptCreDate", Order=15 )]
		[GxSeudo()]  
		public String gxTpr_Appmnuoptcredate
		{
			get{
				return DateTimeUtil.TToC2( sdt.gxTpr_Appmnuoptcredate);
			}
			set{
				sdt.gxTpr_Appmnuoptcredate = DateTimeUtil.CToT2( value);
			}
		}

		/// <summary>
		/// User names pass through without trimming, unlike the other text members.
		/// </summary>
		[DataMember( Name="AppMnuOptCreUser", Order=16 )]
		[GxSeudo()]  
		public String gxTpr_Appmnuoptcreuser
		{
			get{
				return sdt.gxTpr_Appmnuoptcreuser;
			}
			set{
				sdt.gxTpr_Appmnuoptcreuser = value;
			}
		}

		[DataMember( Name="AppMnuOptUpdDate", Order=17 )]
		[GxSeudo()]  
		public String gxTpr_Appmnuoptupddate
		{
			get{
				return DateTimeUtil.TToC2( sdt.gxTpr_Appmnuoptupddate);
			}
			set{
				sdt.gxTpr_Appmnuoptupddate = DateTimeUtil.CToT2( value);
			}
		}

		[DataMember( Name="AppMnuOptUpdUser", Order=18 )]
		[GxSeudo()]  
		public String gxTpr_Appmnuoptupduser
		{
			get{
				return sdt.gxTpr_Appmnuoptupduser;
			}
			set{
				sdt.gxTpr_Appmnuoptupduser = value;
			}
		}

		#endregion

		#region Sdt

		/// <summary>
		/// Typed view of the base class's Sdt. Every member above goes through this cast, so the
		/// stored object must be a SdtAppMenuOption.
		/// </summary>
		public SdtAppMenuOption sdt
		{
			get {
				return (SdtAppMenuOption)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped object before deserialization fills members. Without it, the first
		/// setter, including the LoadCollection calls for Lng and Prop, would find sdt null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAppMenuOption() ;
			}
		}
		#endregion

		/// <summary>
		/// Order 48 places the hash after every other member. The getter calls getHash() only while
		/// the cache compares equal to null and then reuses the result. A hash assigned during
		/// deserialization is kept and returned instead of a freshly computed one.
		/// </summary>
		[DataMember( Name="gx_md5_hash", Order=48 )]
		public string Hash
		{
			get { 
				if (StringUtil.StrCmp(md5Hash, null) == 0)
				{
					md5Hash = (string)(getHash());
				}
				return md5Hash;
			}

			set { md5Hash = value;  }
		}
	}
}
