/*
 * Exposes a SdtUserRepositories_Gam3 record as a data contract named UserRepositories_Gam3 so a
 * data contract serializer can read and write it. The class holds no fields of its own, and every
 * property forwards to the wrapped object reached through sdt. Most values pass through unchanged
 * as strings. The date-time members and their _Z copies are converted between DateTime and text,
 * Initialized is converted between a number and text, and the _N members stay numeric. A
 * deserializing hook makes sure the wrapped object exists before any setter runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.SessionState;
using System.ServiceModel;

namespace Jalnora.NormeTra.conversion.gam20to306
{
	/// <summary>
	/// The contract is named UserRepositories_Gam3 in the Jalnora.NormeTra namespace, so the wire
	/// name differs from the class name. IRequiresSessionState is the ASP.NET marker interface that
	/// asks for read-write session state.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="UserRepositories_Gam3", Namespace="Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtUserRepositories_Gam3_RESTInterface : GxGenericCollectionItem<SdtUserRepositories_Gam3>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtUserRepositories_Gam3_RESTInterface(): base()
		{
		}

		/// <summary>
		/// Takes the record to wrap and passes it to the base constructor.
		/// </summary>
		public SdtUserRepositories_Gam3_RESTInterface( SdtUserRepositories_Gam3 psdt ): base(psdt) 
		{
		}

        /// <summary>
        /// Each DataMember Order value fixes the member's position in the serialized output, from 0
        /// through 30 in declaration order. The getter and setter read and write the wrapped record
        /// directly, so an assignment here changes sdt at once.
        /// </summary>
        [DataMember(Name = "UserGUID", Order = 0)]
        public String gxTpr_Userguid
        {
            get {
                return sdt.gxTpr_Userguid ;
            }

            set {
                sdt.gxTpr_Userguid  = value ;
            }

        }

        [DataMember(Name = "RepId", Order = 1)]
        public String gxTpr_Repid
        {
            get {
                return sdt.gxTpr_Repid ;
            }

            set {
                sdt.gxTpr_Repid  = value ;
            }

        }

        [DataMember(Name = "UserRepSecPolId", Order = 2)]
        public String gxTpr_Userrepsecpolid
        {
            get {
                return sdt.gxTpr_Userrepsecpolid ;
            }

            set {
                sdt.gxTpr_Userrepsecpolid  = value ;
            }

        }

        [DataMember(Name = "UserRepMainRoleId", Order = 3)]
        public String gxTpr_Userrepmainroleid
        {
            get {
                return sdt.gxTpr_Userrepmainroleid ;
            }

            set {
                sdt.gxTpr_Userrepmainroleid  = value ;
            }

        }

        [DataMember(Name = "UserRepQstUserId", Order = 4)]
        public String gxTpr_Userrepqstuserid
        {
            get {
                return sdt.gxTpr_Userrepqstuserid ;
            }

            set {
                sdt.gxTpr_Userrepqstuserid  = value ;
            }

        }

        [DataMember(Name = "UserRepRecPwdAns", Order = 5)]
        public String gxTpr_Userreprecpwdans
        {
            get {
                return sdt.gxTpr_Userreprecpwdans ;
            }

            set {
                sdt.gxTpr_Userreprecpwdans  = value ;
            }

        }

        /// <summary>
        /// The record stores a date-time while the contract exposes text. The getter formats it
        /// with DateTimeUtil.TToC2, and the setter parses incoming text back with
        /// DateTimeUtil.CToT2, so incoming text must be in a form CToT2 accepts. UserRepUpdDate and
        /// both _Z dates use the same pair.
        /// </summary>
        [DataMember(Name = "UserRepCreDate", Order = 6)]
        public String gxTpr_Userrepcredate
        {
            get {
                return DateTimeUtil.TToC2( sdt.gxTpr_Userrepcredate) ;
            }

            set {
                sdt.gxTpr_Userrepcredate = DateTimeUtil.CToT2( value);
            }

        }

        [DataMember(Name = "UserRepCreUser", Order = 7)]
        public String gxTpr_Userrepcreuser
        {
            get {
                return sdt.gxTpr_Userrepcreuser ;
            }

            set {
                sdt.gxTpr_Userrepcreuser  = value ;
            }

        }

        [DataMember(Name = "UserRepUpdDate", Order = 8)]
        public String gxTpr_Userrepupddate
        {
            get {
                return DateTimeUtil.TToC2( sdt.gxTpr_Userrepupddate) ;
            }

            set {
                sdt.gxTpr_Userrepupddate = DateTimeUtil.CToT2( value);
            }

        }

        [DataMember(Name = "UserRepUpdUser", Order = 9)]
        public String gxTpr_Userrepupduser
        {
            get {
                return sdt.gxTpr_Userrepupduser ;
            }

            set {
                sdt.gxTpr_Userrepupduser  = value ;
            }

        }

        [DataMember(Name = "Mode", Order = 10)]
        public String gxTpr_Mode
        {
            get {
                return sdt.gxTpr_Mode ;
            }

            set {
                sdt.gxTpr_Mode  = value ;
            }

        }

        /// <summary>
        /// Initialized is numeric in the record but text on the wire. The getter formats it with
        /// StringUtil.Str using length 10 and 5 decimals, and LTrim then drops the left padding.
        /// The setter parses with NumberUtil.Val using '.' as the decimal separator, so clients
        /// should send a dot, not a comma.
        /// </summary>
        [DataMember(Name = "Initialized", Order = 11)]
        public String gxTpr_Initialized
        {
            get {
                return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Initialized, 10, 5)) ;
            }

            set {
                sdt.gxTpr_Initialized = NumberUtil.Val( value, ".");
            }

        }

        /// <summary>
        /// The _Z members up to Order 21 mirror the earlier ones one for one. Strings pass straight
        /// through, and their two date-times use the same TToC2/CToT2 conversion.
        /// </summary>
        [DataMember(Name = "UserGUID_Z", Order = 12)]
        public String gxTpr_Userguid_z
        {
            get {
                return sdt.gxTpr_Userguid_z ;
            }

            set {
                sdt.gxTpr_Userguid_z  = value ;
            }

        }

        [DataMember(Name = "RepId_Z", Order = 13)]
        public String gxTpr_Repid_z
        {
            get {
                return sdt.gxTpr_Repid_z ;
            }

            set {
                sdt.gxTpr_Repid_z  = value ;
            }

        }

        [DataMember(Name = "UserRepSecPolId_Z", Order = 14)]
        public String gxTpr_Userrepsecpolid_z
        {
            get {
                return sdt.gxTpr_Userrepsecpolid_z ;
            }

            set {
                sdt.gxTpr_Userrepsecpolid_z  = value ;
            }

        }

        [DataMember(Name = "UserRepMainRoleId_Z", Order = 15)]
        public String gxTpr_Userrepmainroleid_z
        {
            get {
                return sdt.gxTpr_Userrepmainroleid_z ;
            }

            set {
                sdt.gxTpr_Userrepmainroleid_z  = value ;
            }

        }

        [DataMember(Name = "UserRepQstUserId_Z", Order = 16)]
        public String gxTpr_Userrepqstuserid_z
        {
            get {
                return sdt.gxTpr_Userrepqstuserid_z ;
            }

            set {
                sdt.gxTpr_Userrepqstuserid_z  = value ;
            }

        }

        [DataMember(Name = "UserRepRecPwdAns_Z", Order = 17)]
        public String gxTpr_Userreprecpwdans_z
        {
            get {
                return sdt.gxTpr_Userreprecpwdans_z ;
            }

            set {
                sdt.gxTpr_Userreprecpwdans_z  = value ;
            }

        }

        [DataMember(Name = "UserRepCreDate_Z", Order = 18)]
        public String gxTpr_Userrepcredate_z
        {
            get {
                return DateTimeUtil.TToC2( sdt.gxTpr_Userrepcredate_z) ;
            }

            set {
                sdt.gxTpr_Userrepcredate_z = DateTimeUtil.CToT2( value);
            }

        }

        [DataMember(Name = "UserRepCreUser_Z", Order = 19)]
        public String gxTpr_Userrepcreuser_z
        {
            get {
                return sdt.gxTpr_Userrepcreuser_z ;
            }

            set {
                sdt.gxTpr_Userrepcreuser_z  = value ;
            }

        }

        [DataMember(Name = "UserRepUpdDate_Z", Order = 20)]
        public String gxTpr_Userrepupddate_z
        {
            get {
                return DateTimeUtil.TToC2( sdt.gxTpr_Userrepupddate_z) ;
            }

            set {
                sdt.gxTpr_Userrepupddate_z = DateTimeUtil.CToT2( value);
            }

        }

        [DataMember(Name = "UserRepUpdUser_Z", Order = 21)]
        public String gxTpr_Userrepupduser_z
        {
            get {
                return sdt.gxTpr_Userrepupduser_z ;
            }

            set {
                sdt.gxTpr_Userrepupduser_z  = value ;
            }

        }

        /// <summary>
        /// The _N members are exposed as short rather than text, so the serializer writes them as
        /// numbers. RepId has no _N member.
        /// </summary>
        [DataMember(Name = "UserGUID_N", Order = 22)]
        public short gxTpr_Userguid_n
        {
            get {
                return sdt.gxTpr_Userguid_n ;
            }

            set {
                sdt.gxTpr_Userguid_n = (short)(value);
            }

        }

        [DataMember(Name = "UserRepSecPolId_N", Order = 23)]
        public short gxTpr_Userrepsecpolid_n
        {
            get {
                return sdt.gxTpr_Userrepsecpolid_n ;
            }

            set {
                sdt.gxTpr_Userrepsecpolid_n = (short)(value);
            }

        }

        [DataMember(Name = "UserRepMainRoleId_N", Order = 24)]
        public short gxTpr_Userrepmainroleid_n
        {
            get {
                return sdt.gxTpr_Userrepmainroleid_n ;
            }

            set {
                sdt.gxTpr_Userrepmainroleid_n = (short)(value);
            }

        }

        [DataMember(Name = "UserRepQstUserId_N", Order = 25)]
        public short gxTpr_Userrepqstuserid_n
        {
            get {
                return sdt.gxTpr_Userrepqstuserid_n ;
            }

            set {
                sdt.gxTpr_Userrepqstuserid_n = (short)(value);
            }

        }

        [DataMember(Name = "UserRepRecPwdAns_N", Order = 26)]
        public short gxTpr_Userreprecpwdans_n
        {
            get {
                return sdt.gxTpr_Userreprecpwdans_n ;
            }

            set {
                sdt.gxTpr_Userreprecpwdans_n = (short)(value);
            }

        }

        [DataMember(Name = "UserRepCreDate_N", Order = 27)]
        public short gxTpr_Userrepcredate_n
        {
            get {
                return sdt.gxTpr_Userrepcredate_n ;
            }

            set {
                sdt.gxTpr_Userrepcredate_n = (short)(value);
            }

        }

        [DataMember(Name = "UserRepCreUser_N", Order = 28)]
        public short gxTpr_Userrepcreuser_n
        {
            get {
                return sdt.gxTpr_Userrepcreuser_n ;
            }

            set {
                sdt.gxTpr_Userrepcreuser_n = (short)(value);
            }

        }

        [DataMember(Name = "UserRepUpdDate_N", Order = 29)]
        public short gxTpr_Userrepupddate_n
        {
            get {
                return sdt.gxTpr_Userrepupddate_n ;
            }

            set {
                sdt.gxTpr_Userrepupddate_n = (short)(value);
            }

        }

        [DataMember(Name = "UserRepUpdUser_N", Order = 30)]
        public short gxTpr_Userrepupduser_n
        {
            get {
                return sdt.gxTpr_Userrepupduser_n ;
            }

            set {
                sdt.gxTpr_Userrepupduser_n = (short)(value);
            }

        }

        /// <summary>
        /// Typed view of the base's Sdt object: the getter casts it to SdtUserRepositories_Gam3 and
        /// the setter stores into Sdt. Every property above depends on Sdt holding that type;
        /// casting another type throws InvalidCastException, while null passes through as null.
        /// </summary>
        public SdtUserRepositories_Gam3 sdt
        {
            get { 
                return (SdtUserRepositories_Gam3)Sdt;
            }

            set { 
                Sdt = value;
            }

        }

        /// <summary>
        /// Runs before the data contract serializer fills any member. That serializer does not call
        /// constructors, so Sdt can be null here, and the first property setter would then throw
        /// NullReferenceException; creating an empty record first prevents that.
        /// </summary>
        [OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new SdtUserRepositories_Gam3() ;
            }
        }

	}
}
