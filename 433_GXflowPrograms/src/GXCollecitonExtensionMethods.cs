/*
 * Wraps three GeneXus SDT types so they can be sent and received through DataContract
 * serialization under the "GXflow" namespace. Each wrapper keeps its SDT in the Sdt member of the
 * GxGenericCollectionItem base and reaches it through a typed sdt property. Each data member
 * forwards to one SDT field, converting it where needed: numeric ids become strings, date-times
 * become text, nullable numbers fall back to zero, and fixed-length texts are right-trimmed. An
 * OnDeserializing hook creates an empty SDT before the serializer starts calling the setters.
 */
using System;
using System.Collections.Generic;
using GeneXus.Utils;
using System.Runtime.Serialization;
using QueryViewer.Services;

namespace GXflow.Programs
{
	/// <summary>
	/// Contract name "CAConSDT" and namespace "GXflow" are what clients see, not the C# class name.
	/// The Order values fix the sequence of members on the wire.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="CAConSDT", Namespace="GXflow")]
    public class SdtCAConSDT_RESTInterface : GxGenericCollectionItem<SdtCAConSDT>, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Deserialization does not run this constructor, because DataContractSerializer creates
        /// instances without calling constructors; checkSdt covers that path.
        /// </summary>
        public SdtCAConSDT_RESTInterface( ) : base()
        {	
        }

        /// <summary>
        /// Wraps an existing SDT, so every setter below writes straight into psdt and every getter
        /// reads from it.
        /// </summary>
        public SdtCAConSDT_RESTInterface( SdtCAConSDT psdt ) : base(psdt)
        {	
        }

        #region Rest Properties
        /// <summary>
        /// The long id travels as a string. The getter formats it with width 10 and no decimals,
        /// then LTrim drops the leading padding, so 42 becomes "42". The setter parses with "." as
        /// the decimal separator and casts to long, which truncates toward zero: "12.7" becomes 12.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CAConId", Order=0)]
        public  string gxTpr_Caconid
        {
            get {
                return StringUtil.LTrim(StringUtil.Str( (decimal)(sdt.gxTpr_Caconid), 10, 0));
            }

            set {
                sdt.gxTpr_Caconid = (long)(NumberUtil.Val( value, "."));
            }
        
        }

        /// <summary>
        /// RTrim strips the trailing spaces of a fixed-length text before sending it. The setter
        /// stores the incoming value as is.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CAConLng", Order=1)]
        public  string gxTpr_Caconlng
        {
            get {
                return StringUtil.RTrim( sdt.gxTpr_Caconlng);
            }

            set {
                sdt.gxTpr_Caconlng = value;
            }
        
        }

		/// <summary>
		/// Nullable on the wire, so a missing or null value is accepted. GetValueOrDefault stores
		/// null as 0, so null and 0 cannot be told apart after a round trip.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="CAConVers", Order=2)]
		public Nullable<int> gxTpr_Caconvers
        {
            get {
                return sdt.gxTpr_Caconvers;
            }

            set {
                sdt.gxTpr_Caconvers = value.GetValueOrDefault();
            }
        
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="CAConResp", Order=3)]
        public  string gxTpr_Caconresp
        {
            get {
                return StringUtil.RTrim( sdt.gxTpr_Caconresp);
            }

            set {
                sdt.gxTpr_Caconresp = value;
            }
        
        }

        /// <summary>
        /// Same string/long conversion as CAConId, including truncation of fractional input.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CACtypId", Order=4)]
        public  string gxTpr_Cactypid
        {
            get {
                return StringUtil.LTrim(StringUtil.Str( (decimal)(sdt.gxTpr_Cactypid), 10, 0));
            }

            set {
                sdt.gxTpr_Cactypid = (long)(NumberUtil.Val( value, "."));
            }
        
        }

        /// <summary>
        /// Same string/long conversion as CAConId.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CACtypAppId", Order=5)]
        public  string gxTpr_Cactypappid
        {
            get {
                return StringUtil.LTrim(StringUtil.Str( (decimal)(sdt.gxTpr_Cactypappid), 10, 0));
            }

            set {
                sdt.gxTpr_Cactypappid = (long)(NumberUtil.Val( value, "."));
            }
        
        }

        /// <summary>
        /// Right-trimmed on output like CAConLng.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CAConTit", Order=6)]
        public  string gxTpr_Cacontit
        {
            get {
                return StringUtil.RTrim( sdt.gxTpr_Cacontit);
            }

            set {
                sdt.gxTpr_Cacontit = value;
            }
        
        }

        /// <summary>
        /// Returned untrimmed, unlike the neighbouring text members, so any trailing spaces reach
        /// the client.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CAConSum", Order=7)]
        public  string gxTpr_Caconsum
        {
            get {
                return sdt.gxTpr_Caconsum;
            }

            set {
                sdt.gxTpr_Caconsum = value;
            }
        
        }

        /// <summary>
        /// Same string/long conversion as CAConId.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CAEstAppId", Order=8)]
        public  string gxTpr_Caestappid
        {
            get {
                return StringUtil.LTrim(StringUtil.Str( (decimal)(sdt.gxTpr_Caestappid), 10, 0));
            }

            set {
                sdt.gxTpr_Caestappid = (long)(NumberUtil.Val( value, "."));
            }
        
        }

        /// <summary>
        /// Same string/long conversion as CAConId.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CAEstId", Order=9)]
        public  string gxTpr_Caestid
        {
            get {
                return StringUtil.LTrim(StringUtil.Str( (decimal)(sdt.gxTpr_Caestid), 10, 0));
            }

            set {
                sdt.gxTpr_Caestid = (long)(NumberUtil.Val( value, "."));
            }
        
        }

        /// <summary>
        /// The date-time is exposed as text. The getter formats it with DateTimeUtil.TToC2 and the
        /// setter parses it back with CToT2, so clients must send the format that CToT2 accepts.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CAConFchCre", Order=10)]
        public String gxTpr_Caconfchcre
        {
            get {
                return DateTimeUtil.TToC2( sdt.gxTpr_Caconfchcre);
            }

            set {
                sdt.gxTpr_Caconfchcre = DateTimeUtil.CToT2(value);
            }
        
		}

		/// <summary>
		/// Same date-time text conversion as CAConFchCre.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="CAConFchLstMod", Order=11)]
        public String gxTpr_Caconfchlstmod
        {
            get {
                return DateTimeUtil.TToC2( sdt.gxTpr_Caconfchlstmod);
            }

            set {
                sdt.gxTpr_Caconfchlstmod = DateTimeUtil.CToT2(value);
            }
        
		}

		/// <summary>
		/// Null sent by a client is stored as 0, as with CAConVers.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="CAConChkOut", Order=12)]
		public Nullable<short> gxTpr_Caconchkout
        {
            get {
                return sdt.gxTpr_Caconchkout;
            }

            set {
                sdt.gxTpr_Caconchkout = value.GetValueOrDefault();
            }
        
        }

        /// <summary>
        /// Same date-time text conversion as CAConFchCre.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CAConTmeChkOut", Order=13)]
        public String gxTpr_Cacontmechkout
        {
            get {
                return DateTimeUtil.TToC2( sdt.gxTpr_Cacontmechkout);
            }

            set {
                sdt.gxTpr_Cacontmechkout = DateTimeUtil.CToT2(value);
            }
        
		}

		/// <summary>
		/// Right-trimmed on output.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="CAConRspChkOut", Order=14)]
        public  string gxTpr_Caconrspchkout
        {
            get {
                return StringUtil.RTrim( sdt.gxTpr_Caconrspchkout);
            }

            set {
                sdt.gxTpr_Caconrspchkout = value;
            }
        
        }

        /// <summary>
        /// GxUpload marks this member as an upload. The getter does not return the stored value but
        /// PathUtil.RelativePath of it, while the setter stores the value unchanged. A value read
        /// and then written back therefore becomes the relative form.
        /// </summary>
        [GxUpload()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="CAConBlob", Order=15)]
        public String gxTpr_Caconblob
        {
            get {
                return PathUtil.RelativePath( sdt.gxTpr_Caconblob) ;
            }

            set {
                sdt.gxTpr_Caconblob = value;
            }
        
        }

        /// <summary>
        /// Passed through in both directions without trimming.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CAConLvch", Order=16)]
        public  string gxTpr_Caconlvch
        {
            get {
                return sdt.gxTpr_Caconlvch;
            }

            set {
                sdt.gxTpr_Caconlvch = value;
            }
        
        }

        /// <summary>
        /// Passed through in both directions without trimming.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CAConURL", Order=17)]
        public  string gxTpr_Caconurl
        {
            get {
                return sdt.gxTpr_Caconurl;
            }

            set {
                sdt.gxTpr_Caconurl = value;
            }
        
        }

        /// <summary>
        /// Passed through in both directions without trimming.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CAConChar", Order=18)]
        public  string gxTpr_Caconchar
        {
            get {
                return sdt.gxTpr_Caconchar;
            }

            set {
                sdt.gxTpr_Caconchar = value;
            }
        
        }

        /// <summary>
        /// Passed through in both directions without trimming.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CAConFleNme", Order=19)]
        public  string gxTpr_Caconflenme
        {
            get {
                return sdt.gxTpr_Caconflenme;
            }

            set {
                sdt.gxTpr_Caconflenme = value;
            }
        
        }

		/// <summary>
		/// Null from the client becomes 0 in the SDT.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="CAConTmp", Order=20)]
		public Nullable<short> gxTpr_Cacontmp
        {
            get {
                return sdt.gxTpr_Cacontmp;
            }

            set {
                sdt.gxTpr_Cacontmp = value.GetValueOrDefault();
            }
        
        }

		/// <summary>
		/// Null from the client becomes 0 in the SDT.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="CAConBlobCnt", Order=21)]
		public Nullable<short> gxTpr_Caconblobcnt
        {
            get {
                return sdt.gxTpr_Caconblobcnt;
            }

            set {
                sdt.gxTpr_Caconblobcnt = value.GetValueOrDefault();
            }
        
        }

		/// <summary>
		/// Null from the client becomes 0 in the SDT.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="CAConSigned", Order=22)]
		public Nullable<short> gxTpr_Caconsigned
        {
            get {
                return sdt.gxTpr_Caconsigned;
            }

            set {
                sdt.gxTpr_Caconsigned = value.GetValueOrDefault();
            }
        
        }

        /// <summary>
        /// Right-trimmed on output.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CACertOwner", Order=23)]
        public  string gxTpr_Cacertowner
        {
            get {
                return StringUtil.RTrim( sdt.gxTpr_Cacertowner);
            }

            set {
                sdt.gxTpr_Cacertowner = value;
            }
        
        }

        /// <summary>
        /// Same string/long conversion as CAConId.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CAConCertId", Order=24)]
        public  string gxTpr_Caconcertid
        {
            get {
                return StringUtil.LTrim(StringUtil.Str( (decimal)(sdt.gxTpr_Caconcertid), 10, 0));
            }

            set {
                sdt.gxTpr_Caconcertid = (long)(NumberUtil.Val( value, "."));
            }
        
        }

        /// <summary>
        /// Passed through unchanged in both directions.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CACertRawData", Order=25)]
        public  string gxTpr_Cacertrawdata
        {
            get {
                return sdt.gxTpr_Cacertrawdata;
            }

            set {
                sdt.gxTpr_Cacertrawdata = value;
            }
        
        }

        /// <summary>
        /// Passed through unchanged in both directions.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="CAConDigSign", Order=26)]
        public  string gxTpr_Cacondigsign
        {
            get {
                return sdt.gxTpr_Cacondigsign;
            }

            set {
                sdt.gxTpr_Cacondigsign = value;
            }
        
        }

		#endregion

		/// <summary>
		/// Typed view of the base Sdt that every property above goes through. The cast yields null
		/// if Sdt is null and throws InvalidCastException if Sdt holds another type.
		/// </summary>
		public SdtCAConSDT sdt
        {
            get { 
                return (SdtCAConSDT)Sdt;
            }

            set { 
                Sdt = value;
            }
        
        }

        /// <summary>
        /// Runs before any member is deserialized. Because constructors are skipped, sdt would
        /// still be null here, and the first setter would throw NullReferenceException without
        /// this. An SDT that already exists is kept.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new SdtCAConSDT();
            }
        }
    
    }
	/// <summary>
	/// Same wrapper pattern for SdtWFSDTCollaborator, with contract name "WFSDTCollaborator". All
	/// three members are text and are right-trimmed on output.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="WFSDTCollaborator", Namespace="GXflow")]
    public class SdtWFSDTCollaborator_RESTInterface : GxGenericCollectionItem<SdtWFSDTCollaborator>, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Not run during deserialization; checkSdt supplies the SDT in that case.
        /// </summary>
        public SdtWFSDTCollaborator_RESTInterface( ) : base()
        {	
        }

        /// <summary>
        /// Wraps an existing collaborator SDT so that setters write into psdt.
        /// </summary>
        public SdtWFSDTCollaborator_RESTInterface( SdtWFSDTCollaborator psdt ) : base(psdt)
        {	
        }

        #region Rest Properties
        /// <summary>
        /// Fixed-length text is right-trimmed on the way out and stored as given on the way in.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="UserId", Order=0)]
        public  string gxTpr_Userid
        {
            get {
                return StringUtil.RTrim( sdt.gxTpr_Userid);
            }

            set {
                sdt.gxTpr_Userid = value;
            }
        
        }
		
        /// <summary>
        /// Right-trimmed on output, stored as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="UserName", Order=1)]
        public  string gxTpr_Username
        {
            get {
                return StringUtil.RTrim( sdt.gxTpr_Username);
            }

            set {
                sdt.gxTpr_Username = value;
            }
        
        }
		
        /// <summary>
        /// Right-trimmed on output, stored as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="State", Order=2)]
        public  string gxTpr_State
        {
            get {
                return StringUtil.RTrim( sdt.gxTpr_State);
            }

            set {
                sdt.gxTpr_State = value;
            }
        
        }

		#endregion

		/// <summary>
		/// Typed access to the base Sdt, used by every member of this class.
		/// </summary>
		public SdtWFSDTCollaborator sdt
        {
            get { 
                return (SdtWFSDTCollaborator)Sdt;
            }

            set { 
                Sdt = value;
            }
        
        }

        /// <summary>
        /// Creates an empty collaborator SDT before the serializer sets members, since no
        /// constructor runs on that path.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new SdtWFSDTCollaborator();
            }
        }
    
    }
	/// <summary>
	/// Same wrapper pattern for SdtLinkList_LinkItem. The contract name "LinkList.LinkItem"
	/// contains a dot, and clients must match it exactly.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="LinkList.LinkItem", Namespace="GXflow")]
    public class SdtLinkList_LinkItem_RESTInterface : GxGenericCollectionItem<SdtLinkList_LinkItem>, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Not used by deserialization, for the same reason as the other wrappers.
        /// </summary>
        public SdtLinkList_LinkItem_RESTInterface( ) : base()
        {	
        }

        /// <summary>
        /// Wraps an existing link item so that changes made through the setters land in psdt.
        /// </summary>
        public SdtLinkList_LinkItem_RESTInterface( SdtLinkList_LinkItem psdt ) : base(psdt)
        {	
        }

        #region Rest Properties
        /// <summary>
        /// Passed through untrimmed in both directions.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Caption", Order=0)]
        public  string gxTpr_Caption
        {
            get {
                return sdt.gxTpr_Caption;
            }

            set {
                sdt.gxTpr_Caption = value;
            }
        
        }

        /// <summary>
        /// Passed through untrimmed; the text is not checked or changed here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="URL", Order=1)]
        public  string gxTpr_Url
        {
            get {
                return sdt.gxTpr_Url;
            }

            set {
                sdt.gxTpr_Url = value;
            }
        
        }

		#endregion

		/// <summary>
		/// Typed access to the base Sdt, used by Caption and URL.
		/// </summary>
		public SdtLinkList_LinkItem sdt
        {
            get { 
                return (SdtLinkList_LinkItem)Sdt;
            }

            set { 
                Sdt = value;
            }
        
        }

        /// <summary>
        /// Ensures an SDT exists before Caption or URL are set during deserialization.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new SdtLinkList_LinkItem();
            }
        }
    
    }
}
