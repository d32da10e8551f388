/*
 * Exposes the fields of a wrapped SdtAppPermissions_Gam3 as data-contract members for JSON and
 * REST serialization. Every property forwards its get and set to the object returned by sdt, and
 * sdt reads and writes the base collection item's Sdt. Most values pass through unchanged. The
 * date-time fields are turned into text with DateTimeUtil.TToC2 and parsed back with CToT2, and
 * Initialized is formatted as a trimmed decimal string and parsed back with "." as the separator.
 * The members form three runs: plain fields, a matching run with _Z names, and short _N members
 * for ten of the fields, with a deserializing hook that creates the wrapped object first.
 */
namespace Jalnora.NormeTra.conversion.gam20to306
{
    /// <summary>
    /// The DataContract Name and Namespace set the serialized type name "AppPermissions_Gam3" in
    /// "Jalnora.NormeTra" in place of the C# class name. The session-state interface is a marker
    /// and adds no members to this class.
    /// </summary>
    [GeneXus.Utils.GxUnWrappedJson()][System.Runtime.Serialization.DataContractAttribute(Name="AppPermissions_Gam3", Namespace="Jalnora.NormeTra")]
    public  class SdtAppPermissions_Gam3_RESTInterface : GeneXus.Utils.GxGenericCollectionItem<SdtAppPermissions_Gam3>, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Creates a wrapper through the base constructor without supplying an object to wrap, so
        /// sdt holds whatever the base leaves in Sdt.
        /// </summary>
        public SdtAppPermissions_Gam3_RESTInterface(  ) : base()
        {
        }

        /// <summary>
        /// Hands psdt to the base constructor, and sdt later reads it back through the base Sdt
        /// property, so reads and writes on this wrapper act on what the base holds.
        /// </summary>
        public SdtAppPermissions_Gam3_RESTInterface( SdtAppPermissions_Gam3 psdt ) : base(psdt)
        {
        }

        /// <summary>
        /// Each DataMember maps a wire name such as "RepId" to a C# property and gives it a fixed
        /// Order from 0 to 43. Renaming a property leaves the JSON unchanged, but changing a Name
        /// or Order changes the serialized shape that clients see.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="RepId", Order=0)]
        public  string gxTpr_Repid
        {
            get {
                // The getter has no caching or checks of its own, so a null sdt fails here with a
                // NullReferenceException.
                return sdt.gxTpr_Repid ;
            }

            set {
                // The setter writes straight into the wrapped object, so a value set here is
                // visible at once to any other code that holds the same SdtAppPermissions_Gam3.
                sdt.gxTpr_Repid = value;
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppId", Order=1)]
        public  string gxTpr_Appid
        {
            get {
                return sdt.gxTpr_Appid ;
            }

            set {
                sdt.gxTpr_Appid = value;
            }

        }

        /// <summary>
        /// GUID-like values are carried as plain strings, and this property applies no format check
        /// in either direction.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmGUID", Order=2)]
        public  string gxTpr_Appprmguid
        {
            get {
                return sdt.gxTpr_Appprmguid ;
            }

            set {
                sdt.gxTpr_Appprmguid = value;
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmName", Order=3)]
        public  string gxTpr_Appprmname
        {
            get {
                return sdt.gxTpr_Appprmname ;
            }

            set {
                sdt.gxTpr_Appprmname = value;
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmDsc", Order=4)]
        public  string gxTpr_Appprmdsc
        {
            get {
                return sdt.gxTpr_Appprmdsc ;
            }

            set {
                sdt.gxTpr_Appprmdsc = value;
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmCurEnvId", Order=5)]
        public  string gxTpr_Appprmcurenvid
        {
            get {
                return sdt.gxTpr_Appprmcurenvid ;
            }

            set {
                sdt.gxTpr_Appprmcurenvid = value;
            }

        }

        /// <summary>
        /// AppPrmCurEnvOrder is exposed as a string, so any number it holds is serialized as text
        /// and not as a JSON number.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmCurEnvOrder", Order=6)]
        public  string gxTpr_Appprmcurenvorder
        {
            get {
                return sdt.gxTpr_Appprmcurenvorder ;
            }

            set {
                sdt.gxTpr_Appprmcurenvorder = value;
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmPgmName", Order=7)]
        public  string gxTpr_Appprmpgmname
        {
            get {
                return sdt.gxTpr_Appprmpgmname ;
            }

            set {
                sdt.gxTpr_Appprmpgmname = value;
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmPgmPar", Order=8)]
        public  string gxTpr_Appprmpgmpar
        {
            get {
                return sdt.gxTpr_Appprmpgmpar ;
            }

            set {
                sdt.gxTpr_Appprmpgmpar = value;
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmDefType", Order=9)]
        public  string gxTpr_Appprmdeftype
        {
            get {
                return sdt.gxTpr_Appprmdeftype ;
            }

            set {
                sdt.gxTpr_Appprmdeftype = value;
            }

        }

        /// <summary>
        /// This is one of two bool members, the other being its _Z twin, and it is serialized as a
        /// JSON boolean and not as text.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmIsGXAuto", Order=10)]
        public bool gxTpr_Appprmisgxauto
        {
            get {
                return sdt.gxTpr_Appprmisgxauto ;
            }

            set {
                sdt.gxTpr_Appprmisgxauto = value;
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmTokenTypeGUID", Order=11)]
        public  string gxTpr_Appprmtokentypeguid
        {
            get {
                return sdt.gxTpr_Appprmtokentypeguid ;
            }

            set {
                sdt.gxTpr_Appprmtokentypeguid = value;
            }

        }

        /// <summary>
        /// The getter converts the stored date-time to text with TToC2, and the setter parses
        /// incoming text back with CToT2. A round trip therefore depends on those two helpers
        /// agreeing on one text format.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmCreDate", Order=12)]
        public  string gxTpr_Appprmcredate
        {
            get {
                // The conversion runs on every read, so the JSON carries text even though the
                // wrapped field is not a string.
                return GeneXus.Utils.DateTimeUtil.TToC2( sdt.gxTpr_Appprmcredate) ;
            }

            set {
                sdt.gxTpr_Appprmcredate = GeneXus.Utils.DateTimeUtil.CToT2( value);
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmCreUser", Order=13)]
        public  string gxTpr_Appprmcreuser
        {
            get {
                return sdt.gxTpr_Appprmcreuser ;
            }

            set {
                sdt.gxTpr_Appprmcreuser = value;
            }

        }

        /// <summary>
        /// AppPrmUpdDate uses the same TToC2 and CToT2 pair as AppPrmCreDate, and any change to the
        /// date handling has to be made in both places and in their _Z twins.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmUpdDate", Order=14)]
        public  string gxTpr_Appprmupddate
        {
            get {
                return GeneXus.Utils.DateTimeUtil.TToC2( sdt.gxTpr_Appprmupddate) ;
            }

            set {
                sdt.gxTpr_Appprmupddate = GeneXus.Utils.DateTimeUtil.CToT2( value);
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmUpdUser", Order=15)]
        public  string gxTpr_Appprmupduser
        {
            get {
                return sdt.gxTpr_Appprmupduser ;
            }

            set {
                sdt.gxTpr_Appprmupduser = value;
            }

        }

        /// <summary>
        /// Mode is passed through as a plain string, and neither it nor Initialized has a _Z or _N
        /// counterpart.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Mode", Order=16)]
        public  string gxTpr_Mode
        {
            get {
                return sdt.gxTpr_Mode ;
            }

            set {
                sdt.gxTpr_Mode = value;
            }

        }

        /// <summary>
        /// Initialized is exported as text, not as a number.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Initialized", Order=17)]
        public  string gxTpr_Initialized
        {
            get {
                // The getter casts the value to decimal and formats it with Str using length 10
                // and 5 decimals, then LTrim removes the left padding. For example, 1 becomes
                // "1.00000".
                return GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.Str( (decimal)(sdt.gxTpr_Initialized), 10, 5)) ;
            }

            set {
                // The setter parses with Val using "." as the decimal separator, so a client must
                // send "1.5" and not "1,5" whatever the server culture is.
                sdt.gxTpr_Initialized = GeneXus.Utils.NumberUtil.Val( value, ".");
            }

        }

        /// <summary>
        /// The _Z run starts here and mirrors the plain run field by field from Order 18 to 33. It
        /// keeps the same type and conversion for each field, including the bool for
        /// AppPrmIsGXAuto_Z and the TToC2 and CToT2 pair for both dates.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="RepId_Z", Order=18)]
        public  string gxTpr_Repid_z
        {
            get {
                return sdt.gxTpr_Repid_z ;
            }

            set {
                sdt.gxTpr_Repid_z = value;
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppId_Z", Order=19)]
        public  string gxTpr_Appid_z
        {
            get {
                return sdt.gxTpr_Appid_z ;
            }

            set {
                sdt.gxTpr_Appid_z = value;
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmGUID_Z", Order=20)]
        public  string gxTpr_Appprmguid_z
        {
            get {
                return sdt.gxTpr_Appprmguid_z ;
            }

            set {
                sdt.gxTpr_Appprmguid_z = value;
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmName_Z", Order=21)]
        public  string gxTpr_Appprmname_z
        {
            get {
                return sdt.gxTpr_Appprmname_z ;
            }

            set {
                sdt.gxTpr_Appprmname_z = value;
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmDsc_Z", Order=22)]
        public  string gxTpr_Appprmdsc_z
        {
            get {
                return sdt.gxTpr_Appprmdsc_z ;
            }

            set {
                sdt.gxTpr_Appprmdsc_z = value;
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmCurEnvId_Z", Order=23)]
        public  string gxTpr_Appprmcurenvid_z
        {
            get {
                return sdt.gxTpr_Appprmcurenvid_z ;
            }

            set {
                sdt.gxTpr_Appprmcurenvid_z = value;
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmCurEnvOrder_Z", Order=24)]
        public  string gxTpr_Appprmcurenvorder_z
        {
            get {
                return sdt.gxTpr_Appprmcurenvorder_z ;
            }

            set {
                sdt.gxTpr_Appprmcurenvorder_z = value;
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmPgmName_Z", Order=25)]
        public  string gxTpr_Appprmpgmname_z
        {
            get {
                return sdt.gxTpr_Appprmpgmname_z ;
            }

            set {
                sdt.gxTpr_Appprmpgmname_z = value;
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmPgmPar_Z", Order=26)]
        public  string gxTpr_Appprmpgmpar_z
        {
            get {
                return sdt.gxTpr_Appprmpgmpar_z ;
            }

            set {
                sdt.gxTpr_Appprmpgmpar_z = value;
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmDefType_Z", Order=27)]
        public  string gxTpr_Appprmdeftype_z
        {
            get {
                return sdt.gxTpr_Appprmdeftype_z ;
            }

            set {
                sdt.gxTpr_Appprmdeftype_z = value;
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmIsGXAuto_Z", Order=28)]
        public bool gxTpr_Appprmisgxauto_z
        {
            get {
                return sdt.gxTpr_Appprmisgxauto_z ;
            }

            set {
                sdt.gxTpr_Appprmisgxauto_z = value;
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmTokenTypeGUID_Z", Order=29)]
        public  string gxTpr_Appprmtokentypeguid_z
        {
            get {
                return sdt.gxTpr_Appprmtokentypeguid_z ;
            }

            set {
                sdt.gxTpr_Appprmtokentypeguid_z = value;
            }

        }

        /// <summary>
        /// This uses the same date-to-text conversion as AppPrmCreDate, so the two stay in the same
        /// format on the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmCreDate_Z", Order=30)]
        public  string gxTpr_Appprmcredate_z
        {
            get {
                return GeneXus.Utils.DateTimeUtil.TToC2( sdt.gxTpr_Appprmcredate_z) ;
            }

            set {
                sdt.gxTpr_Appprmcredate_z = GeneXus.Utils.DateTimeUtil.CToT2( value);
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmCreUser_Z", Order=31)]
        public  string gxTpr_Appprmcreuser_z
        {
            get {
                return sdt.gxTpr_Appprmcreuser_z ;
            }

            set {
                sdt.gxTpr_Appprmcreuser_z = value;
            }

        }

        /// <summary>
        /// The conversion matches AppPrmUpdDate, and a change to one should be made in the other as
        /// well.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmUpdDate_Z", Order=32)]
        public  string gxTpr_Appprmupddate_z
        {
            get {
                return GeneXus.Utils.DateTimeUtil.TToC2( sdt.gxTpr_Appprmupddate_z) ;
            }

            set {
                sdt.gxTpr_Appprmupddate_z = GeneXus.Utils.DateTimeUtil.CToT2( value);
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmUpdUser_Z", Order=33)]
        public  string gxTpr_Appprmupduser_z
        {
            get {
                return sdt.gxTpr_Appprmupduser_z ;
            }

            set {
                sdt.gxTpr_Appprmupduser_z = value;
            }

        }

        /// <summary>
        /// The _N run covers only ten fields: Dsc, CurEnvId, CurEnvOrder, PgmName, PgmPar,
        /// TokenTypeGUID, CreDate, CreUser, UpdDate and UpdUser. RepId, AppId, AppPrmGUID,
        /// AppPrmName, AppPrmDefType and AppPrmIsGXAuto have none. Each member is a short that is
        /// passed through without conversion.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmDsc_N", Order=34)]
        public short gxTpr_Appprmdsc_n
        {
            get {
                return sdt.gxTpr_Appprmdsc_n ;
            }

            set {
                sdt.gxTpr_Appprmdsc_n = value;
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmCurEnvId_N", Order=35)]
        public short gxTpr_Appprmcurenvid_n
        {
            get {
                return sdt.gxTpr_Appprmcurenvid_n ;
            }

            set {
                sdt.gxTpr_Appprmcurenvid_n = value;
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmCurEnvOrder_N", Order=36)]
        public short gxTpr_Appprmcurenvorder_n
        {
            get {
                return sdt.gxTpr_Appprmcurenvorder_n ;
            }

            set {
                sdt.gxTpr_Appprmcurenvorder_n = value;
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmPgmName_N", Order=37)]
        public short gxTpr_Appprmpgmname_n
        {
            get {
                return sdt.gxTpr_Appprmpgmname_n ;
            }

            set {
                sdt.gxTpr_Appprmpgmname_n = value;
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmPgmPar_N", Order=38)]
        public short gxTpr_Appprmpgmpar_n
        {
            get {
                return sdt.gxTpr_Appprmpgmpar_n ;
            }

            set {
                sdt.gxTpr_Appprmpgmpar_n = value;
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmTokenTypeGUID_N", Order=39)]
        public short gxTpr_Appprmtokentypeguid_n
        {
            get {
                return sdt.gxTpr_Appprmtokentypeguid_n ;
            }

            set {
                sdt.gxTpr_Appprmtokentypeguid_n = value;
            }

        }

        /// <summary>
        /// The date fields have _N members of type short, while their value members are carried as
        /// text, so these members stay numeric on the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmCreDate_N", Order=40)]
        public short gxTpr_Appprmcredate_n
        {
            get {
                return sdt.gxTpr_Appprmcredate_n ;
            }

            set {
                sdt.gxTpr_Appprmcredate_n = value;
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmCreUser_N", Order=41)]
        public short gxTpr_Appprmcreuser_n
        {
            get {
                return sdt.gxTpr_Appprmcreuser_n ;
            }

            set {
                sdt.gxTpr_Appprmcreuser_n = value;
            }

        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmUpdDate_N", Order=42)]
        public short gxTpr_Appprmupddate_n
        {
            get {
                return sdt.gxTpr_Appprmupddate_n ;
            }

            set {
                sdt.gxTpr_Appprmupddate_n = value;
            }

        }

        /// <summary>
        /// AppPrmUpdUser_N is the last serialized member, at Order 43, and a new member would need
        /// the next free Order to keep the sequence.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="AppPrmUpdUser_N", Order=43)]
        public short gxTpr_Appprmupduser_n
        {
            get {
                return sdt.gxTpr_Appprmupduser_n ;
            }

            set {
                sdt.gxTpr_Appprmupduser_n = value;
            }

        }

        /// <summary>
        /// This member has no DataMember attribute, so it is not part of the serialized output. It
        /// exists so that the properties above can reach the concrete type.
        /// </summary>
        public SdtAppPermissions_Gam3 sdt
        {
            get { 
                // The cast turns the base Sdt into SdtAppPermissions_Gam3. It passes null through
                // and throws InvalidCastException if Sdt holds some other type.
                return (SdtAppPermissions_Gam3)Sdt;
            }

            set { 
                // The setter stores into the base Sdt, which is how checkSdt installs a fresh
                // object before deserialization fills it.
                Sdt = value;
            }

        }

        /// <summary>
        /// The serializer calls this before it assigns any member. DataContractSerializer creates
        /// objects without running a constructor, so this hook is what gives the property setters
        /// an object to write into.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        void checkSdt( System.Runtime.Serialization.StreamingContext ctx )
        {
            // An existing wrapped object is kept, and a new one is created only when none is
            // present.
            if ( sdt == null )
            {
                // The fresh object starts with whatever defaults its own constructor sets, and
                // incoming members then overwrite those defaults one by one.
                sdt = new SdtAppPermissions_Gam3() ;
            }
        }

    }
}
