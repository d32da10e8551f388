/*
 * Holds one application-type permission row as a serializable object and binds it to a silent
 * business-component transaction that loads it and reports messages for it. Each column has a
 * current value and an _Z twin, the four audit columns also have an _N null flag, and Mode and
 * Initialized carry transaction state. Load and GetMessages act on the transaction that initialize
 * registers, and only the context constructor runs initialize. The same data can be written and
 * read as XML through the .NET XmlSerializer (ToXml, FromXml) or through the GeneXus reader and
 * writer (readxml, writexml), and written as JSON through ToJSON. In each of these paths the state
 * members can be left out so that only current values travel.
 */
using System;
using System.IO;
using System.Xml;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
   /// <summary>
   /// The class is the unit for the .NET XmlSerializer used by ToXml and FromXml, with
   /// AppTypePermission as its element name and jalnora.security as its type namespace. Because it
   /// implements IRequiresSessionState, ASP.NET hosts give it read and write session access when it
   /// serves a request.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "AppTypePermission")]
   [XmlType(TypeName =  "AppTypePermission" , Namespace = "jalnora.security" )]
   [Serializable]
   public class SdtAppTypePermission : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor, and FromXml's deserialization
      /// creates its temporary object through this one. It sets strings to empty and dates to
      /// DateTime.MinValue, but it leaves context unset and does not call initialize, so no
      /// transaction is attached. Unlike initialize, it also leaves the update date at MinValue
      /// rather than the current time.
      /// </summary>
      public SdtAppTypePermission( )
      {
         /* Constructor for serialization */
         gxTv_SdtAppTypePermission_Apptypeprmguid = "";
         gxTv_SdtAppTypePermission_Apptyperesname = "";
         gxTv_SdtAppTypePermission_Apptypeactname = "";
         gxTv_SdtAppTypePermission_Apptypeprmname = "";
         // MinValue is the empty date throughout the class. The _Nullable getters turn it into
         // null, writexml writes it as xsi:nil, and readxml produces it from a nil or zeroed
         // timestamp.
         gxTv_SdtAppTypePermission_Apptypeprmcredate = DateTime.MinValue;
         gxTv_SdtAppTypePermission_Apptypeprmcreuser = "";
         gxTv_SdtAppTypePermission_Apptypeprmupddate = DateTime.MinValue;
         gxTv_SdtAppTypePermission_Apptypeprmupduser = "";



         // Mode starts empty. In this class only a key setter given a different value, FromXml,
         // readxml or the Mode property itself writes to it.
         gxTv_SdtAppTypePermission_Mode = "";

         // The _Z fields start at the same defaults their SetNull helpers give them, which are
         // empty strings and MinValue dates, with numbers and the bool left at their CLR zero. A
         // fresh object therefore looks the same as one whose key has just changed.
         gxTv_SdtAppTypePermission_Apptypeprmguid_Z = "";
         gxTv_SdtAppTypePermission_Apptyperesname_Z = "";
         gxTv_SdtAppTypePermission_Apptypeactname_Z = "";
         gxTv_SdtAppTypePermission_Apptypeprmname_Z = "";
         gxTv_SdtAppTypePermission_Apptypeprmcredate_Z = DateTime.MinValue;
         gxTv_SdtAppTypePermission_Apptypeprmcreuser_Z = "";
         gxTv_SdtAppTypePermission_Apptypeprmupddate_Z = DateTime.MinValue;
         gxTv_SdtAppTypePermission_Apptypeprmupduser_Z = "";



      }

      /// <summary>
      /// Order matters here. Context must be stored and the calling assembly captured before
      /// initialize runs, because initialize passes both to ClassLoader.FindInstance and reads the
      /// clock through context. GetCallingAssembly reports the assembly of the method that called
      /// this constructor.
      /// </summary>
      public SdtAppTypePermission(IGxContext context)
      {
         this.context = context;
            constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      #region Json

     /// <summary>
     /// This lazily creates the static Hashtable that every instance shares and then looks the
     /// value up in it. No code in this class adds entries, so each lookup here misses. Hashtable's
     /// indexer returns null for a missing key, and the cast passes that null through as a null
     /// string.
     /// </summary>
     public override string JsonMap(string value)
      {
           if (mapper == null)
           {
                mapper = new System.Collections.Hashtable();

           }
           return  (string)mapper[value]; ;
      }
     #endregion

     #region Transfer Class to another
      /// <summary>
      /// This loads the row whose composite key is (RepId, AppTypeId, AppTypePrmId) through the
      /// transaction registered by initialize. The array order must match GetBCKey and the PK in
      /// GetMetadata. The casts keep the boxed types int, long and long that GetBCKey declares. For
      /// example, Load(1, 20, 300) passes a boxed int 1 and boxed longs 20 and 300.
      /// </summary>
      public void Load( int AV1RepId ,
                        long AV328AppTypeId ,
                        long AV169AppTypePrmId )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(int)AV1RepId,(long)AV328AppTypeId,(long)AV169AppTypePrmId});
         return  ;
      }

      /// <summary>
      /// This describes the key as name and type pairs, in the same order that Load boxes its
      /// values and that GetMetadata lists under PK. Changing the key means changing all three
      /// places together.
      /// </summary>
      public override Object[][] GetBCKey( )
      {
         return (Object[][])(new Object[][]{new Object[]{"RepId", typeof( int)}, new Object[]{"AppTypeId", typeof( long)}, new Object[]{"AppTypePrmId", typeof( long)}});
      }

      /// <summary>
      /// This copies the transaction's message list into a new GxObjectCollection of
      /// SdtMessages_Message, taking the id, description and type of each entry. The collection is
      /// built fresh on every call, so changing it does not touch the transaction's own list.
      /// </summary>
      public override IGxCollection GetMessages( )
      {
         short item = 1;
         IGxCollection sdt ;
         sdt = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "Jalnora.Security.API.Oracle");
         SdtMessages_Message msg;
         IGxSilentTrn obj;
         obj = getTransaction();
         msglist lclmsg = obj.GetMessages();
         // The message list is indexed from 1, and the loop runs to ItemCount inclusive. The test
         // comes before the body, so an ItemCount of 0 returns an empty collection, and an
         // ItemCount of 3 reads items 1, 2 and 3.
         while ( ( item <= lclmsg.ItemCount ) )
         {
            msg = new SdtMessages_Message(context);
            msg.gxTpr_Id = lclmsg.getItemValue(item);
            msg.gxTpr_Description = lclmsg.getItemText(item);
            msg.gxTpr_Type = lclmsg.getItemType(item);
            sdt.Add(msg, 0);
            item = (short)(item+1);
         }
         return sdt ;
      }

      /// <summary>
      /// This builds a name and value descriptor of the business component, where the PK and FKList
      /// values are JSON text. FKList names four foreign keys, all starting with RepId: RepId
      /// alone, RepId plus AppTypeId, and that pair extended by AppTypeActId or by AppTypeResId.
      /// Each FKMap is empty, and insert, update and delete are all reported as allowed.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "AppTypePermission");
         metadata.Set("BT", "AppTypePermission");
         metadata.Set("PK", "[ \"RepId\",\"AppTypeId\",\"AppTypePrmId\" ]");
         metadata.Set("FKList", "[ { \"FK\":[ \"RepId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"RepId\",\"AppTypeId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"RepId\",\"AppTypeId\",\"AppTypeActId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"RepId\",\"AppTypeId\",\"AppTypeResId\" ],\"FKMap\":[  ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }
      #endregion

      #region Properties

      [  SoapElement( ElementName = "RepId" )]
      [XmlElement( ElementName = "RepId"   )]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtAppTypePermission_Repid ;
         }

         // A key change marks the object for insertion. When the new RepId differs from the stored
         // one, Mode becomes INS and every _Z value is reset to its default of 0, empty, false or
         // MinValue before the field is stored. Assigning the same value does nothing. For
         // example, with RepId 5, setting 5 keeps Mode, while setting 6 switches Mode to INS and
         // clears the _Z values.
         set {
            if ( gxTv_SdtAppTypePermission_Repid != value )
            {
               gxTv_SdtAppTypePermission_Mode = "INS";
               this.gxTv_SdtAppTypePermission_Repid_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeid_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeprmguid_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptyperesid_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptyperesname_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeactid_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeactname_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeprmid_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeprmname_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeprmisparent_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeprmcredate_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeprmcreuser_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeprmupddate_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeprmupduser_Z_SetNull( );
            }
            gxTv_SdtAppTypePermission_Repid = (int)(value);
         }

      }

      [  XmlElement( ElementName = "AppTypeId"   )]
      [  SoapElement( ElementName = "AppTypeId" )]
      public long gxTpr_Apptypeid
      {
         get {
            return gxTv_SdtAppTypePermission_Apptypeid ;
         }

         // AppTypeId is the second key column and follows the same rule as RepId. A differing
         // value sets Mode to INS and resets all fourteen _Z fields, while an equal value leaves
         // everything as it was.
         set {
            if ( gxTv_SdtAppTypePermission_Apptypeid != value )
            {
               gxTv_SdtAppTypePermission_Mode = "INS";
               this.gxTv_SdtAppTypePermission_Repid_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeid_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeprmguid_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptyperesid_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptyperesname_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeactid_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeactname_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeprmid_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeprmname_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeprmisparent_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeprmcredate_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeprmcreuser_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeprmupddate_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeprmupduser_Z_SetNull( );
            }
            gxTv_SdtAppTypePermission_Apptypeid = (long)(value);
         }

      }

      /// <summary>
      /// Non-key columns such as this GUID store the new value directly. They never touch Mode or
      /// the _Z fields, so editing them keeps the object in whatever mode it was loaded in.
      /// </summary>
      [  XmlElement( ElementName = "AppTypePrmGUID"   )]
      [  SoapElement( ElementName = "AppTypePrmGUID" )]
      public string gxTpr_Apptypeprmguid
      {
         get {
            return gxTv_SdtAppTypePermission_Apptypeprmguid ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptypeprmguid = (string)(value);
         }

      }

      [  SoapElement( ElementName = "AppTypeResId" )]
      [  XmlElement( ElementName = "AppTypeResId"   )]
      public long gxTpr_Apptyperesid
      {
         get {
            return gxTv_SdtAppTypePermission_Apptyperesid ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptyperesid = (long)(value);
         }

      }

      [  SoapElement( ElementName = "AppTypeResName" )]
      [  XmlElement( ElementName = "AppTypeResName"   )]
      public string gxTpr_Apptyperesname
      {
         get {
            return gxTv_SdtAppTypePermission_Apptyperesname ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptyperesname = (string)(value);
         }

      }

      /// <summary>
      /// The action id is one of the foreign-key columns listed in GetMetadata, yet its setter is
      /// plain. Changing it does not reset Mode the way the three key columns do.
      /// </summary>
      [  XmlElement( ElementName = "AppTypeActId"   )]
      [  SoapElement( ElementName = "AppTypeActId" )]
      public long gxTpr_Apptypeactid
      {
         get {
            return gxTv_SdtAppTypePermission_Apptypeactid ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptypeactid = (long)(value);
         }

      }

      [  XmlElement( ElementName = "AppTypeActName"   )]
      [  SoapElement( ElementName = "AppTypeActName" )]
      public string gxTpr_Apptypeactname
      {
         get {
            return gxTv_SdtAppTypePermission_Apptypeactname ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptypeactname = (string)(value);
         }

      }

      [  SoapElement( ElementName = "AppTypePrmId" )]
      [  XmlElement( ElementName = "AppTypePrmId"   )]
      public long gxTpr_Apptypeprmid
      {
         get {
            return gxTv_SdtAppTypePermission_Apptypeprmid ;
         }

         // AppTypePrmId is the third key column and has the same change test as RepId. Note that
         // its own _Z field is among those reset, so after a change gxTpr_Apptypeprmid_Z reads 0.
         set {
            if ( gxTv_SdtAppTypePermission_Apptypeprmid != value )
            {
               gxTv_SdtAppTypePermission_Mode = "INS";
               this.gxTv_SdtAppTypePermission_Repid_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeid_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeprmguid_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptyperesid_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptyperesname_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeactid_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeactname_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeprmid_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeprmname_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeprmisparent_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeprmcredate_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeprmcreuser_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeprmupddate_Z_SetNull( );
               this.gxTv_SdtAppTypePermission_Apptypeprmupduser_Z_SetNull( );
            }
            gxTv_SdtAppTypePermission_Apptypeprmid = (long)(value);
         }

      }

      [  XmlElement( ElementName = "AppTypePrmName"   )]
      [  SoapElement( ElementName = "AppTypePrmName" )]
      public string gxTpr_Apptypeprmname
      {
         get {
            return gxTv_SdtAppTypePermission_Apptypeprmname ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptypeprmname = (string)(value);
         }

      }

      /// <summary>
      /// The name has no _N flag, so an empty string is the only null form it has.
      /// </summary>
      public void gxTv_SdtAppTypePermission_Apptypeprmname_SetNull( )
      {
         gxTv_SdtAppTypePermission_Apptypeprmname = "";
         return  ;
      }

      /// <summary>
      /// Like every IsNull method in this class, this returns false in every case. It does not look
      /// at the content or at any _N flag.
      /// </summary>
      public bool gxTv_SdtAppTypePermission_Apptypeprmname_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The bool has no null form here. It is false until it is assigned, and readxml sets it true
      /// only for the text true or 1.
      /// </summary>
      [  SoapElement( ElementName = "AppTypePrmIsParent" )]
      [  XmlElement( ElementName = "AppTypePrmIsParent"   )]
      public bool gxTpr_Apptypeprmisparent
      {
         get {
            return gxTv_SdtAppTypePermission_Apptypeprmisparent ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptypeprmisparent = value;
         }

      }

      /// <summary>
      /// This is the XML-facing string view of the creation date, used because the DateTime
      /// property below is XmlIgnore. MinValue maps to null, which IsNullable=true turns into an
      /// xsi:nil element. Other values are formatted by GxDatetimeString.
      /// </summary>
      [  SoapElement( ElementName = "AppTypePrmCreDate" )]
      [  XmlElement( ElementName = "AppTypePrmCreDate" , IsNullable=true )]
      public string gxTpr_Apptypeprmcredate_Nullable
      {
         get {
            if ( gxTv_SdtAppTypePermission_Apptypeprmcredate == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtAppTypePermission_Apptypeprmcredate).value ;
         }

         // The flag is cleared and the date reset before the null test. So null, or
         // GxDatetimeString.NullValue, leaves the date at MinValue with _N at 0. Other text goes
         // to DateTime.Parse, which uses the current culture and throws FormatException on text it
         // cannot read.
         set {
            gxTv_SdtAppTypePermission_Apptypeprmcredate_N = 0;
gxTv_SdtAppTypePermission_Apptypeprmcredate = (DateTime)(DateTime.MinValue);
            if ( (value == null) || (value == GxDatetimeString.NullValue) )
               return  ;
            gxTv_SdtAppTypePermission_Apptypeprmcredate = DateTime.Parse( (string)(value));
         }

      }

      /// <summary>
      /// This is the typed access used by code and by FromXml, and it is hidden from XML. Any
      /// assignment, including MinValue, sets the _N flag to 0.
      /// </summary>
      [  SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Apptypeprmcredate
      {
         get {
            return gxTv_SdtAppTypePermission_Apptypeprmcredate ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptypeprmcredate_N = 0;
            gxTv_SdtAppTypePermission_Apptypeprmcredate = (DateTime)(value);
         }

      }

      /// <summary>
      /// Setting the flag to 1 along with MinValue marks the date null. Any later assignment
      /// through either date property puts the flag back to 0.
      /// </summary>
      public void gxTv_SdtAppTypePermission_Apptypeprmcredate_SetNull( )
      {
         gxTv_SdtAppTypePermission_Apptypeprmcredate_N = 1;
         gxTv_SdtAppTypePermission_Apptypeprmcredate = (DateTime)(DateTime.MinValue);
         return  ;
      }

      public bool gxTv_SdtAppTypePermission_Apptypeprmcredate_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "AppTypePrmCreUser" )]
      [  XmlElement( ElementName = "AppTypePrmCreUser"   )]
      public string gxTpr_Apptypeprmcreuser
      {
         get {
            return gxTv_SdtAppTypePermission_Apptypeprmcreuser ;
         }

         // Assigning the creating user clears its _N flag, the same way the date setters do. An
         // empty string is stored as given and does not count as null.
         set {
            gxTv_SdtAppTypePermission_Apptypeprmcreuser_N = 0;
            gxTv_SdtAppTypePermission_Apptypeprmcreuser = (string)(value);
         }

      }

      /// <summary>
      /// This pairs the flag value 1 with an empty string. Only the flag tells this apart from a
      /// user name that was assigned as empty.
      /// </summary>
      public void gxTv_SdtAppTypePermission_Apptypeprmcreuser_SetNull( )
      {
         gxTv_SdtAppTypePermission_Apptypeprmcreuser_N = 1;
         gxTv_SdtAppTypePermission_Apptypeprmcreuser = "";
         return  ;
      }

      public bool gxTv_SdtAppTypePermission_Apptypeprmcreuser_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The update date has the same string view as the creation date. MinValue reads as null and
      /// is written as xsi:nil, a null or NullValue input stores MinValue, and other text goes
      /// through DateTime.Parse.
      /// </summary>
      [  SoapElement( ElementName = "AppTypePrmUpdDate" )]
      [  XmlElement( ElementName = "AppTypePrmUpdDate" , IsNullable=true )]
      public string gxTpr_Apptypeprmupddate_Nullable
      {
         get {
            if ( gxTv_SdtAppTypePermission_Apptypeprmupddate == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtAppTypePermission_Apptypeprmupddate).value ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptypeprmupddate_N = 0;
gxTv_SdtAppTypePermission_Apptypeprmupddate = (DateTime)(DateTime.MinValue);
            if ( (value == null) || (value == GxDatetimeString.NullValue) )
               return  ;
            gxTv_SdtAppTypePermission_Apptypeprmupddate = DateTime.Parse( (string)(value));
         }

      }

      [  SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Apptypeprmupddate
      {
         get {
            return gxTv_SdtAppTypePermission_Apptypeprmupddate ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptypeprmupddate_N = 0;
            gxTv_SdtAppTypePermission_Apptypeprmupddate = (DateTime)(value);
         }

      }

      /// <summary>
      /// This marks the update date null by setting the flag to 1 and the value to MinValue.
      /// Because initialize sets this date to the current time, a new object needs this call, or a
      /// MinValue assignment, before the date reads as empty.
      /// </summary>
      public void gxTv_SdtAppTypePermission_Apptypeprmupddate_SetNull( )
      {
         gxTv_SdtAppTypePermission_Apptypeprmupddate_N = 1;
         gxTv_SdtAppTypePermission_Apptypeprmupddate = (DateTime)(DateTime.MinValue);
         return  ;
      }

      public bool gxTv_SdtAppTypePermission_Apptypeprmupddate_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "AppTypePrmUpdUser" )]
      [  XmlElement( ElementName = "AppTypePrmUpdUser"   )]
      public string gxTpr_Apptypeprmupduser
      {
         get {
            return gxTv_SdtAppTypePermission_Apptypeprmupduser ;
         }

         set {
            // Assigning the updating user resets its _N flag to 0 before storing the value.
            gxTv_SdtAppTypePermission_Apptypeprmupduser_N = 0;
            gxTv_SdtAppTypePermission_Apptypeprmupduser = (string)(value);
         }

      }

      public void gxTv_SdtAppTypePermission_Apptypeprmupduser_SetNull( )
      {
         gxTv_SdtAppTypePermission_Apptypeprmupduser_N = 1;
         gxTv_SdtAppTypePermission_Apptypeprmupduser = "";
         return  ;
      }

      public bool gxTv_SdtAppTypePermission_Apptypeprmupduser_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Mode is free text. The key setters write INS into it, and it travels with the state in XML
      /// and JSON so that a round trip keeps it.
      /// </summary>
      [  XmlElement( ElementName = "Mode"   )]
      [  SoapElement( ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtAppTypePermission_Mode ;
         }

         set {
            gxTv_SdtAppTypePermission_Mode = (string)(value);
         }

      }

      /// <summary>
      /// This clears Mode to empty, the same value the constructors give it.
      /// </summary>
      public void gxTv_SdtAppTypePermission_Mode_SetNull( )
      {
         gxTv_SdtAppTypePermission_Mode = "";
         return  ;
      }

      public bool gxTv_SdtAppTypePermission_Mode_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Initialized is a short that travels only as part of the state. Within this class only the
      /// serializers and this property read or write it.
      /// </summary>
      [  SoapElement( ElementName = "Initialized" )]
      [  XmlElement( ElementName = "Initialized"   )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtAppTypePermission_Initialized ;
         }

         set {
            gxTv_SdtAppTypePermission_Initialized = (short)(value);
         }

      }

      public void gxTv_SdtAppTypePermission_Initialized_SetNull( )
      {
         gxTv_SdtAppTypePermission_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtAppTypePermission_Initialized_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The _Z properties expose the second copy of each column. Inside this class only the key
      /// setters, FromXml and readxml change them. Their SetNull helpers reset to a default value
      /// rather than to a null marker.
      /// </summary>
      [  SoapElement( ElementName = "RepId_Z" )]
      [  XmlElement( ElementName = "RepId_Z"   )]
      public int gxTpr_Repid_Z
      {
         get {
            return gxTv_SdtAppTypePermission_Repid_Z ;
         }

         set {
            gxTv_SdtAppTypePermission_Repid_Z = (int)(value);
         }

      }

      /// <summary>
      /// Resetting to 0 here is what a key setter does to this twin when the key changes.
      /// </summary>
      public void gxTv_SdtAppTypePermission_Repid_Z_SetNull( )
      {
         gxTv_SdtAppTypePermission_Repid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtAppTypePermission_Repid_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "AppTypeId_Z" )]
      [  XmlElement( ElementName = "AppTypeId_Z"   )]
      public long gxTpr_Apptypeid_Z
      {
         get {
            return gxTv_SdtAppTypePermission_Apptypeid_Z ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptypeid_Z = (long)(value);
         }

      }

      public void gxTv_SdtAppTypePermission_Apptypeid_Z_SetNull( )
      {
         gxTv_SdtAppTypePermission_Apptypeid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtAppTypePermission_Apptypeid_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// For string twins, SetNull means an empty string, so empty and never-set cannot be told
      /// apart.
      /// </summary>
      [  SoapElement( ElementName = "AppTypePrmGUID_Z" )]
      [  XmlElement( ElementName = "AppTypePrmGUID_Z"   )]
      public string gxTpr_Apptypeprmguid_Z
      {
         get {
            return gxTv_SdtAppTypePermission_Apptypeprmguid_Z ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptypeprmguid_Z = (string)(value);
         }

      }

      public void gxTv_SdtAppTypePermission_Apptypeprmguid_Z_SetNull( )
      {
         gxTv_SdtAppTypePermission_Apptypeprmguid_Z = "";
         return  ;
      }

      public bool gxTv_SdtAppTypePermission_Apptypeprmguid_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "AppTypeResId_Z" )]
      [  XmlElement( ElementName = "AppTypeResId_Z"   )]
      public long gxTpr_Apptyperesid_Z
      {
         get {
            return gxTv_SdtAppTypePermission_Apptyperesid_Z ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptyperesid_Z = (long)(value);
         }

      }

      public void gxTv_SdtAppTypePermission_Apptyperesid_Z_SetNull( )
      {
         gxTv_SdtAppTypePermission_Apptyperesid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtAppTypePermission_Apptyperesid_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "AppTypeResName_Z" )]
      [  XmlElement( ElementName = "AppTypeResName_Z"   )]
      public string gxTpr_Apptyperesname_Z
      {
         get {
            return gxTv_SdtAppTypePermission_Apptyperesname_Z ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptyperesname_Z = (string)(value);
         }

      }

      public void gxTv_SdtAppTypePermission_Apptyperesname_Z_SetNull( )
      {
         gxTv_SdtAppTypePermission_Apptyperesname_Z = "";
         return  ;
      }

      public bool gxTv_SdtAppTypePermission_Apptyperesname_Z_IsNull( )
      {
         return false ;
      }

      [  XmlElement( ElementName = "AppTypeActId_Z"   )]
      [  SoapElement( ElementName = "AppTypeActId_Z" )]
      public long gxTpr_Apptypeactid_Z
      {
         get {
            return gxTv_SdtAppTypePermission_Apptypeactid_Z ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptypeactid_Z = (long)(value);
         }

      }

      public void gxTv_SdtAppTypePermission_Apptypeactid_Z_SetNull( )
      {
         gxTv_SdtAppTypePermission_Apptypeactid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtAppTypePermission_Apptypeactid_Z_IsNull( )
      {
         return false ;
      }

      [  XmlElement( ElementName = "AppTypeActName_Z"   )]
      [  SoapElement( ElementName = "AppTypeActName_Z" )]
      public string gxTpr_Apptypeactname_Z
      {
         get {
            return gxTv_SdtAppTypePermission_Apptypeactname_Z ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptypeactname_Z = (string)(value);
         }

      }

      public void gxTv_SdtAppTypePermission_Apptypeactname_Z_SetNull( )
      {
         gxTv_SdtAppTypePermission_Apptypeactname_Z = "";
         return  ;
      }

      public bool gxTv_SdtAppTypePermission_Apptypeactname_Z_IsNull( )
      {
         return false ;
      }

      [  XmlElement( ElementName = "AppTypePrmId_Z"   )]
      [  SoapElement( ElementName = "AppTypePrmId_Z" )]
      public long gxTpr_Apptypeprmid_Z
      {
         get {
            return gxTv_SdtAppTypePermission_Apptypeprmid_Z ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptypeprmid_Z = (long)(value);
         }

      }

      public void gxTv_SdtAppTypePermission_Apptypeprmid_Z_SetNull( )
      {
         gxTv_SdtAppTypePermission_Apptypeprmid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtAppTypePermission_Apptypeprmid_Z_IsNull( )
      {
         return false ;
      }

      [  XmlElement( ElementName = "AppTypePrmName_Z"   )]
      [  SoapElement( ElementName = "AppTypePrmName_Z" )]
      public string gxTpr_Apptypeprmname_Z
      {
         get {
            return gxTv_SdtAppTypePermission_Apptypeprmname_Z ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptypeprmname_Z = (string)(value);
         }

      }

      public void gxTv_SdtAppTypePermission_Apptypeprmname_Z_SetNull( )
      {
         gxTv_SdtAppTypePermission_Apptypeprmname_Z = "";
         return  ;
      }

      public bool gxTv_SdtAppTypePermission_Apptypeprmname_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The bool twin resets to false, so a reset twin looks the same as a stored false.
      /// </summary>
      [  SoapElement( ElementName = "AppTypePrmIsParent_Z" )]
      [  XmlElement( ElementName = "AppTypePrmIsParent_Z"   )]
      public bool gxTpr_Apptypeprmisparent_Z
      {
         get {
            return gxTv_SdtAppTypePermission_Apptypeprmisparent_Z ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptypeprmisparent_Z = value;
         }

      }

      public void gxTv_SdtAppTypePermission_Apptypeprmisparent_Z_SetNull( )
      {
         gxTv_SdtAppTypePermission_Apptypeprmisparent_Z = false;
         return  ;
      }

      public bool gxTv_SdtAppTypePermission_Apptypeprmisparent_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Unlike the current-value view, this setter has no _N flag to clear. A null or NullValue
      /// input leaves MinValue, and other text goes through DateTime.Parse.
      /// </summary>
      [  SoapElement( ElementName = "AppTypePrmCreDate_Z" )]
      [  XmlElement( ElementName = "AppTypePrmCreDate_Z" , IsNullable=true )]
      public string gxTpr_Apptypeprmcredate_Z_Nullable
      {
         get {
            if ( gxTv_SdtAppTypePermission_Apptypeprmcredate_Z == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtAppTypePermission_Apptypeprmcredate_Z).value ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptypeprmcredate_Z = (DateTime)(DateTime.MinValue);
            if ( (value == null) || (value == GxDatetimeString.NullValue) )
               return  ;
            gxTv_SdtAppTypePermission_Apptypeprmcredate_Z = DateTime.Parse( (string)(value));
         }

      }

      /// <summary>
      /// The DateTime twin is hidden from XML and carries no flag, so assignment simply replaces
      /// the value.
      /// </summary>
      [  XmlIgnore]
      [  SoapIgnore]
      public DateTime gxTpr_Apptypeprmcredate_Z
      {
         get {
            return gxTv_SdtAppTypePermission_Apptypeprmcredate_Z ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptypeprmcredate_Z = (DateTime)(value);
         }

      }

      public void gxTv_SdtAppTypePermission_Apptypeprmcredate_Z_SetNull( )
      {
         gxTv_SdtAppTypePermission_Apptypeprmcredate_Z = (DateTime)(DateTime.MinValue);
         return  ;
      }

      public bool gxTv_SdtAppTypePermission_Apptypeprmcredate_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "AppTypePrmCreUser_Z" )]
      [  XmlElement( ElementName = "AppTypePrmCreUser_Z"   )]
      public string gxTpr_Apptypeprmcreuser_Z
      {
         get {
            return gxTv_SdtAppTypePermission_Apptypeprmcreuser_Z ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptypeprmcreuser_Z = (string)(value);
         }

      }

      public void gxTv_SdtAppTypePermission_Apptypeprmcreuser_Z_SetNull( )
      {
         gxTv_SdtAppTypePermission_Apptypeprmcreuser_Z = "";
         return  ;
      }

      public bool gxTv_SdtAppTypePermission_Apptypeprmcreuser_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The update-date twin serializes the same way, with MinValue appearing as xsi:nil and the
      /// DateTime form kept out of XML.
      /// </summary>
      [  XmlElement( ElementName = "AppTypePrmUpdDate_Z"  , IsNullable=true )]
      [  SoapElement( ElementName = "AppTypePrmUpdDate_Z" )]
      public string gxTpr_Apptypeprmupddate_Z_Nullable
      {
         get {
            if ( gxTv_SdtAppTypePermission_Apptypeprmupddate_Z == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtAppTypePermission_Apptypeprmupddate_Z).value ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptypeprmupddate_Z = (DateTime)(DateTime.MinValue);
            if ( (value == null) || (value == GxDatetimeString.NullValue) )
               return  ;
            gxTv_SdtAppTypePermission_Apptypeprmupddate_Z = DateTime.Parse( (string)(value));
         }

      }

      [  XmlIgnore]
      [  SoapIgnore]
      public DateTime gxTpr_Apptypeprmupddate_Z
      {
         get {
            return gxTv_SdtAppTypePermission_Apptypeprmupddate_Z ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptypeprmupddate_Z = (DateTime)(value);
         }

      }

      public void gxTv_SdtAppTypePermission_Apptypeprmupddate_Z_SetNull( )
      {
         gxTv_SdtAppTypePermission_Apptypeprmupddate_Z = (DateTime)(DateTime.MinValue);
         return  ;
      }

      public bool gxTv_SdtAppTypePermission_Apptypeprmupddate_Z_IsNull( )
      {
         return false ;
      }

      [  XmlElement( ElementName = "AppTypePrmUpdUser_Z"   )]
      [  SoapElement( ElementName = "AppTypePrmUpdUser_Z" )]
      public string gxTpr_Apptypeprmupduser_Z
      {
         get {
            return gxTv_SdtAppTypePermission_Apptypeprmupduser_Z ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptypeprmupduser_Z = (string)(value);
         }

      }

      public void gxTv_SdtAppTypePermission_Apptypeprmupduser_Z_SetNull( )
      {
         gxTv_SdtAppTypePermission_Apptypeprmupduser_Z = "";
         return  ;
      }

      public bool gxTv_SdtAppTypePermission_Apptypeprmupduser_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// These are the null flags for the four audit columns. A flag is 1 after its column's
      /// SetNull and 0 after any assignment through that column's value properties. The flags are
      /// serialized only when state is included.
      /// </summary>
      [  XmlElement( ElementName = "AppTypePrmCreDate_N"   )]
      [  SoapElement( ElementName = "AppTypePrmCreDate_N" )]
      public short gxTpr_Apptypeprmcredate_N
      {
         get {
            return gxTv_SdtAppTypePermission_Apptypeprmcredate_N ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptypeprmcredate_N = (short)(value);
         }

      }

      /// <summary>
      /// The SetNull helpers of the flags themselves set 0, which is the not-null state, and not 1.
      /// </summary>
      public void gxTv_SdtAppTypePermission_Apptypeprmcredate_N_SetNull( )
      {
         gxTv_SdtAppTypePermission_Apptypeprmcredate_N = 0;
         return  ;
      }

      public bool gxTv_SdtAppTypePermission_Apptypeprmcredate_N_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "AppTypePrmCreUser_N" )]
      [  XmlElement( ElementName = "AppTypePrmCreUser_N"   )]
      public short gxTpr_Apptypeprmcreuser_N
      {
         get {
            return gxTv_SdtAppTypePermission_Apptypeprmcreuser_N ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptypeprmcreuser_N = (short)(value);
         }

      }

      public void gxTv_SdtAppTypePermission_Apptypeprmcreuser_N_SetNull( )
      {
         gxTv_SdtAppTypePermission_Apptypeprmcreuser_N = 0;
         return  ;
      }

      public bool gxTv_SdtAppTypePermission_Apptypeprmcreuser_N_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "AppTypePrmUpdDate_N" )]
      [  XmlElement( ElementName = "AppTypePrmUpdDate_N"   )]
      public short gxTpr_Apptypeprmupddate_N
      {
         get {
            return gxTv_SdtAppTypePermission_Apptypeprmupddate_N ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptypeprmupddate_N = (short)(value);
         }

      }

      public void gxTv_SdtAppTypePermission_Apptypeprmupddate_N_SetNull( )
      {
         gxTv_SdtAppTypePermission_Apptypeprmupddate_N = 0;
         return  ;
      }

      public bool gxTv_SdtAppTypePermission_Apptypeprmupddate_N_IsNull( )
      {
         return false ;
      }

      [  XmlElement( ElementName = "AppTypePrmUpdUser_N"   )]
      [  SoapElement( ElementName = "AppTypePrmUpdUser_N" )]
      public short  gxTpr_Apptypeprmupduser_N
      {
         get {
            return gxTv_SdtAppTypePermission_Apptypeprmupduser_N ;
         }

         set {
            gxTv_SdtAppTypePermission_Apptypeprmupduser_N = (short)(value);
         }

      }

      public void gxTv_SdtAppTypePermission_Apptypeprmupduser_N_SetNull( )
      {
         gxTv_SdtAppTypePermission_Apptypeprmupduser_N = 0;
         return  ;
      }

      public bool gxTv_SdtAppTypePermission_Apptypeprmupduser_N_IsNull( )
      {
         return false ;
      }

      #endregion

      #region SDT to XML serialize

      /// <summary>
      /// This serializes the object with the .NET XmlSerializer into memory and returns the text.
      /// With includeState false, every state member is hidden through XmlAttributeOverrides,
      /// covering Mode, Initialized, all _Z and all _N. With includeState true, the attributes on
      /// the properties apply as declared. includeHeader only controls whether the XML declaration
      /// is written.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXml;
         XmlSerializer serializer;
         if (includeState == false)
         {
            // The overrides are keyed by property name, so renaming a property means renaming it
            // here too. The two date twins are hidden through their _Nullable names, because their
            // DateTime forms are already XmlIgnore.
            XmlAttributeOverrides xover = new XmlAttributeOverrides();
            XmlAttributes ignore = new XmlAttributes();
            ignore.XmlIgnore = true;
            xover.Add(this.GetType(), "gxTpr_Mode", ignore );
            xover.Add(this.GetType(), "gxTpr_Initialized", ignore );
            xover.Add(this.GetType(), "gxTpr_Repid_Z", ignore );
            xover.Add(this.GetType(), "gxTpr_Apptypeid_Z", ignore );
            xover.Add(this.GetType(), "gxTpr_Apptypeprmguid_Z", ignore );
            xover.Add(this.GetType(), "gxTpr_Apptyperesid_Z", ignore );
            xover.Add(this.GetType(), "gxTpr_Apptyperesname_Z", ignore );
            xover.Add(this.GetType(), "gxTpr_Apptypeactid_Z", ignore );
            xover.Add(this.GetType(), "gxTpr_Apptypeactname_Z", ignore );
            xover.Add(this.GetType(), "gxTpr_Apptypeprmid_Z", ignore );
            xover.Add(this.GetType(), "gxTpr_Apptypeprmname_Z", ignore );
            xover.Add(this.GetType(), "gxTpr_Apptypeprmisparent_Z", ignore );
            xover.Add(this.GetType(), "gxTpr_Apptypeprmcredate_Z_Nullable", ignore);
            xover.Add(this.GetType(), "gxTpr_Apptypeprmcreuser_Z", ignore );
            xover.Add(this.GetType(), "gxTpr_Apptypeprmupddate_Z_Nullable", ignore);
            xover.Add(this.GetType(), "gxTpr_Apptypeprmupduser_Z", ignore );
            xover.Add(this.GetType(), "gxTpr_Apptypeprmcredate_N", ignore );
            xover.Add(this.GetType(), "gxTpr_Apptypeprmcreuser_N", ignore );
            xover.Add(this.GetType(), "gxTpr_Apptypeprmupddate_N", ignore );
            xover.Add(this.GetType(), "gxTpr_Apptypeprmupduser_N", ignore );
            // Type.EmptyTypes adds no extra known types, and a null root keeps the XmlRoot
            // attribute. sNameSpace becomes the serializer's default namespace.
            serializer = new XmlSerializer(this.GetType(), xover,Type.EmptyTypes, null, sNameSpace) ;
         }
         else
         {
            // With state included, no overrides are needed, because the properties' own attributes
            // already include every member.
            serializer = new XmlSerializer(this.GetType(), sNameSpace);
         }
         MemoryStream stream = new MemoryStream();
         XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings
         {
            OmitXmlDeclaration = (!includeHeader)
         });
         // Mapping the empty prefix to sNameSpace gives the serializer an explicit namespace set
         // to use. It writes that namespace as the unprefixed default on the root.
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add(string.Empty, sNameSpace);
         serializer.Serialize(writer, this, ns );
         // This rewinds the stream so that reading starts at the first byte the serializer wrote,
         // rather than at the end where writing stopped.
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader streamReader = new StreamReader(stream);
         sXml = streamReader.ReadToEnd();
         stream.Close();
         return sXml;
      }

      /// <summary>
      /// This parses XML into a temporary instance and copies it onto this one property by
      /// property, so this object keeps its own context and transaction. Input that is empty or
      /// only whitespace returns at once and leaves every field as it was. The serializer uses
      /// jalnora.security as its default namespace regardless of what ToXml was given.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0)  return ;

         XmlSerializer ser  = new XmlSerializer(this.GetType(), "jalnora.security");
         
         StringReader stringReader = new StringReader(s);
         // Deserialize builds the temporary object through the parameterless constructor, so that
         // object has no transaction and only its values are used. XmlSerializer throws
         // InvalidOperationException when the text cannot be read as this type.
         var objSdt = (SdtAppTypePermission ) ser.Deserialize(stringReader);
         stringReader.Close();

         SdtAppTypePermission currObj = this;
         // Key columns are copied first through their setters, which can set Mode to INS and wipe
         // the _Z values. Mode, the _Z values and the _N flags are copied afterwards, so the state
         // from the XML wins. For example, if this object holds RepId 0 and the XML has RepId 7
         // with Mode UPD, the RepId copy sets INS and the Mode copy then restores UPD. Moving the
         // state copies above the key copies would lose that state.
         currObj.gxTpr_Repid = objSdt.gxTpr_Repid;
         currObj.gxTpr_Apptypeid = objSdt.gxTpr_Apptypeid;
         currObj.gxTpr_Apptypeprmguid = objSdt.gxTpr_Apptypeprmguid;
         currObj.gxTpr_Apptyperesid = objSdt.gxTpr_Apptyperesid;
         currObj.gxTpr_Apptyperesname = objSdt.gxTpr_Apptyperesname;
         currObj.gxTpr_Apptypeactid = objSdt.gxTpr_Apptypeactid;
         currObj.gxTpr_Apptypeactname = objSdt.gxTpr_Apptypeactname;
         currObj.gxTpr_Apptypeprmid = objSdt.gxTpr_Apptypeprmid;
         currObj.gxTpr_Apptypeprmname = objSdt.gxTpr_Apptypeprmname;
         currObj.gxTpr_Apptypeprmisparent = objSdt.gxTpr_Apptypeprmisparent;
         // Dates are copied through the DateTime properties, which set the _N flags to 0. The _N
         // copies further down then restore the flags from the XML.
         currObj.gxTpr_Apptypeprmcredate = objSdt.gxTpr_Apptypeprmcredate;
         currObj.gxTpr_Apptypeprmcreuser = objSdt.gxTpr_Apptypeprmcreuser;
         currObj.gxTpr_Apptypeprmupddate = objSdt.gxTpr_Apptypeprmupddate;
         currObj.gxTpr_Apptypeprmupduser = objSdt.gxTpr_Apptypeprmupduser;
         currObj.gxTpr_Mode = objSdt.gxTpr_Mode;
         currObj.gxTpr_Initialized = objSdt.gxTpr_Initialized;
         currObj.gxTpr_Repid_Z = objSdt.gxTpr_Repid_Z;
         currObj.gxTpr_Apptypeid_Z = objSdt.gxTpr_Apptypeid_Z;
         currObj.gxTpr_Apptypeprmguid_Z = objSdt.gxTpr_Apptypeprmguid_Z;
         currObj.gxTpr_Apptyperesid_Z = objSdt.gxTpr_Apptyperesid_Z;
         currObj.gxTpr_Apptyperesname_Z = objSdt.gxTpr_Apptyperesname_Z;
         currObj.gxTpr_Apptypeactid_Z = objSdt.gxTpr_Apptypeactid_Z;
         currObj.gxTpr_Apptypeactname_Z = objSdt.gxTpr_Apptypeactname_Z;
         currObj.gxTpr_Apptypeprmid_Z = objSdt.gxTpr_Apptypeprmid_Z;
         currObj.gxTpr_Apptypeprmname_Z = objSdt.gxTpr_Apptypeprmname_Z;
         currObj.gxTpr_Apptypeprmisparent_Z = objSdt.gxTpr_Apptypeprmisparent_Z;
         currObj.gxTpr_Apptypeprmcredate_Z = objSdt.gxTpr_Apptypeprmcredate_Z;
         currObj.gxTpr_Apptypeprmcreuser_Z = objSdt.gxTpr_Apptypeprmcreuser_Z;
         currObj.gxTpr_Apptypeprmupddate_Z = objSdt.gxTpr_Apptypeprmupddate_Z;
         currObj.gxTpr_Apptypeprmupduser_Z = objSdt.gxTpr_Apptypeprmupduser_Z;
         // The flags come last, after every value setter that could have changed them has already
         // run.
         currObj.gxTpr_Apptypeprmcredate_N = objSdt.gxTpr_Apptypeprmcredate_N;
         currObj.gxTpr_Apptypeprmcreuser_N = objSdt.gxTpr_Apptypeprmcreuser_N;
         currObj.gxTpr_Apptypeprmupddate_N = objSdt.gxTpr_Apptypeprmupddate_N;
         currObj.gxTpr_Apptypeprmupduser_N = objSdt.gxTpr_Apptypeprmupduser_N;
         return  ;
      }
      #endregion

      #region FromXml/SDTToBC

      /// <summary>
      /// This reads this object's element from a GeneXus XML reader, writing the private fields
      /// directly so that the key setters' Mode and _Z resets never run. It returns 1 for an
      /// element with no content (IsSimple not 0) without reading anything. Otherwise it returns
      /// the last Read result after a normal end, or a negative number when a child is not
      /// recognized.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                            string sName )
      {
         short nRet = 1;
         // The start tag name is kept so that the loop can stop at the matching end tag, and so
         // that error text can name the element.
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            nRet = oReader.Read();
            nOutParmCount = 0;
            // The loop goes on while the reader is not on an end tag named sTagName and the last
            // Read returned more than 0. A start element with that same name (NodeType 1) does not
            // count as the end.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( nRet > 0 ) )
            {
               // readOk is reset on each pass. The ifs below run in sequence, and each match reads
               // its value and advances the reader. So one pass can take several children when
               // they arrive in this order, and a pass that matches none of them raises the error
               // below.
               readOk = 0;
               if ( StringUtil.StrCmp(oReader.LocalName, "RepId") == 0 )
               {
                  // NumberUtil.Val parses with a dot as the decimal separator, and the result is
                  // cast. RepId is cast to int, and the other ids below are cast to long.
                  gxTv_SdtAppTypePermission_Repid = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( nRet > 0 )
                  {
                     // readOk follows the result of the previous Read, not whether this value
                     // parsed.
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypeId") == 0 )
               {
                  gxTv_SdtAppTypePermission_Apptypeid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypePrmGUID") == 0 )
               {
                  // Text values are stored exactly as read, with no trimming, unlike writexml,
                  // which right-trims them on the way out.
                  gxTv_SdtAppTypePermission_Apptypeprmguid = oReader.Value;
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypeResId") == 0 )
               {
                  gxTv_SdtAppTypePermission_Apptyperesid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypeResName") == 0 )
               {
                  gxTv_SdtAppTypePermission_Apptyperesname = oReader.Value;
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypeActId") == 0 )
               {
                  gxTv_SdtAppTypePermission_Apptypeactid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypeActName") == 0 )
               {
                  gxTv_SdtAppTypePermission_Apptypeactname = oReader.Value;
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypePrmId") == 0 )
               {
                  gxTv_SdtAppTypePermission_Apptypeprmid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypePrmName") == 0 )
               {
                  gxTv_SdtAppTypePermission_Apptypeprmname = oReader.Value;
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypePrmIsParent") == 0 )
               {
                  // Only the text true or the text 1 gives true. Any other text, including an
                  // empty element, gives false.
                  gxTv_SdtAppTypePermission_Apptypeprmisparent = (bool)(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)));
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypePrmCreDate") == 0 )
               {
                  // A zeroed timestamp and an xsi:nil attribute both mean empty, and either one
                  // stores MinValue.
                  if ( (StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00")==0) || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtAppTypePermission_Apptypeprmcredate = (DateTime)(DateTime.MinValue);
                  }
                  else
                  {
                     // Otherwise the text is sliced at fixed 1-based positions: year 1 to 4, month
                     // 6 to 7, day 9 to 10, hour 12 to 13, minute 15 to 16 and second 18 to 19.
                     // This is the yyyy-MM-ddTHH:mm:ss layout that writexml produces. Anything
                     // after position 19, such as fractions or an offset, is not read.
                     gxTv_SdtAppTypePermission_Apptypeprmcredate = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypePrmCreUser") == 0 )
               {
                  gxTv_SdtAppTypePermission_Apptypeprmcreuser = oReader.Value;
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypePrmUpdDate") == 0 )
               {
                  if ( (StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00")==0) || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtAppTypePermission_Apptypeprmupddate = (DateTime)(DateTime.MinValue);
                  }
                  else
                  {
                     gxTv_SdtAppTypePermission_Apptypeprmupddate = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypePrmUpdUser") == 0 )
               {
                  gxTv_SdtAppTypePermission_Apptypeprmupduser = oReader.Value;
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               // State elements are accepted whether or not the writer included them. An absent
               // element leaves its field unchanged.
               if ( StringUtil.StrCmp(oReader.LocalName, "Mode") == 0 )
               {
                  gxTv_SdtAppTypePermission_Mode = oReader.Value;
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "Initialized") == 0 )
               {
                  // Initialized is parsed like the ids and then cast to short.
                  gxTv_SdtAppTypePermission_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "RepId_Z") == 0 )
               {
                  gxTv_SdtAppTypePermission_Repid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypeId_Z") == 0 )
               {
                  gxTv_SdtAppTypePermission_Apptypeid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypePrmGUID_Z") == 0 )
               {
                  gxTv_SdtAppTypePermission_Apptypeprmguid_Z = oReader.Value;
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypeResId_Z") == 0 )
               {
                  gxTv_SdtAppTypePermission_Apptyperesid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypeResName_Z") == 0 )
               {
                  gxTv_SdtAppTypePermission_Apptyperesname_Z = oReader.Value;
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypeActId_Z") == 0 )
               {
                  gxTv_SdtAppTypePermission_Apptypeactid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypeActName_Z") == 0 )
               {
                  gxTv_SdtAppTypePermission_Apptypeactname_Z = oReader.Value;
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypePrmId_Z") == 0 )
               {
                  gxTv_SdtAppTypePermission_Apptypeprmid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypePrmName_Z") == 0 )
               {
                  gxTv_SdtAppTypePermission_Apptypeprmname_Z = oReader.Value;
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypePrmIsParent_Z") == 0 )
               {
                  // The bool twin uses the same true-or-1 test as the current value.
                  gxTv_SdtAppTypePermission_Apptypeprmisparent_Z = (bool)(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)));
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               // The creation-date twin is sliced at the same fixed positions, and a nil or zeroed
               // value stores MinValue.
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypePrmCreDate_Z") == 0 )
               {
                  if ( (StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00")==0) || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtAppTypePermission_Apptypeprmcredate_Z = (DateTime)(DateTime.MinValue);
                  }
                  else
                  {
                     gxTv_SdtAppTypePermission_Apptypeprmcredate_Z = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypePrmCreUser_Z") == 0 )
               {
                  gxTv_SdtAppTypePermission_Apptypeprmcreuser_Z = oReader.Value;
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypePrmUpdDate_Z") == 0 )
               {
                  if ( (StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00")==0) || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtAppTypePermission_Apptypeprmupddate_Z = (DateTime)(DateTime.MinValue);
                  }
                  else
                  {
                     gxTv_SdtAppTypePermission_Apptypeprmupddate_Z = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypePrmUpdUser_Z") == 0 )
               {
                  gxTv_SdtAppTypePermission_Apptypeprmupduser_Z = oReader.Value;
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               // The _N flags are set only from their own elements. Reading a date never changes
               // its flag.
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypePrmCreDate_N") == 0 )
               {
                  gxTv_SdtAppTypePermission_Apptypeprmcredate_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypePrmCreUser_N") == 0 )
               {
                  gxTv_SdtAppTypePermission_Apptypeprmcreuser_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypePrmUpdDate_N") == 0 )
               {
                  gxTv_SdtAppTypePermission_Apptypeprmupddate_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "AppTypePrmUpdUser_N") == 0 )
               {
                  gxTv_SdtAppTypePermission_Apptypeprmupduser_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( nRet > 0 )
                  {
                     readOk = 1;
                  }
                  nRet = oReader.Read();
               }
               // Each pass is counted so that an error can report which pass failed.
               nOutParmCount = (short)(nOutParmCount+1);
               // When no name matched on a pass, the tag name and the reader's raw XML are
               // appended to context.sSOAPErrMsg, and nRet becomes minus the pass count, which
               // ends the loop. For example, an unknown element met on the third pass returns -3.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + "" + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  nRet = (short)(nOutParmCount*-1);
               }
            }
         }
         return nRet ;
      }

      #endregion

      #region Write xml

      /// <summary>
      /// This overload passes true, so Mode, Initialized, the _Z values and the _N flags are all
      /// written.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter ,
                                   string sName ,
                                   string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes this object as an element through the GeneXus writer. Without state, only current
      /// values go out: no Mode, Initialized, _Z or _N. An empty name or namespace falls back to
      /// "AppTypePermission" and "jalnora.security".
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter ,
                                   string sName ,
                                   string sNameSpace,
                                   bool sIncludeState)
      {
         // RTrim makes a name made only of spaces count as empty, the same as an empty string. The
         // namespace test below works the same way.
         if ( StringUtil.StrCmp(StringUtil.RTrim( sName), "") == 0 )
         {
            sName = "AppTypePermission";
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sNameSpace), "") == 0 )
         {
            sNameSpace = "jalnora.security";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with [*:nosend] loses those 10 characters, and no xmlns is
         // written on the root. For example, [*:nosend]jalnora.security becomes jalnora.security,
         // so neither the root nor any child gets an xmlns attribute. A plain other.ns gives the
         // root xmlns=other.ns.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") == 0 )
         {
            sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
         }
         else
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         // Numbers are formatted with no decimals and trimmed. The width is 9 for int fields and
         // 12 for long fields. Each child written after this point gets an
         // xmlns="jalnora.security" attribute whenever the working namespace differs, so children
         // stay in this namespace under a foreign root.
         oWriter.WriteElement("RepId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppTypePermission_Repid), 9, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
         {
         }
         else
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppTypeId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppTypePermission_Apptypeid), 12, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
         {
         }
         else
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // Strings are right-trimmed before writing, so trailing spaces are dropped and readxml
         // gets the values back without them.
         oWriter.WriteElement("AppTypePrmGUID", StringUtil.RTrim( gxTv_SdtAppTypePermission_Apptypeprmguid));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
         {
         }
         else
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppTypeResId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppTypePermission_Apptyperesid), 12, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
         {
         }
         else
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppTypeResName", StringUtil.RTrim( gxTv_SdtAppTypePermission_Apptyperesname));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
         {
         }
         else
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppTypeActId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppTypePermission_Apptypeactid), 12, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
         {
         }
         else
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppTypeActName", StringUtil.RTrim( gxTv_SdtAppTypePermission_Apptypeactname));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
         {
         }
         else
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppTypePrmId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppTypePermission_Apptypeprmid), 12, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
         {
         }
         else
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppTypePrmName", StringUtil.RTrim( gxTv_SdtAppTypePermission_Apptypeprmname));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
         {
         }
         else
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppTypePrmIsParent", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtAppTypePermission_Apptypeprmisparent)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
         {
         }
         else
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // MinValue is written as an empty element with xsi:nil=true and its own xsi declaration.
         // This branch writes no jalnora.security xmlns, while the value branch below does.
         if ( (DateTime.MinValue==gxTv_SdtAppTypePermission_Apptypeprmcredate) )
         {
            oWriter.WriteStartElement("AppTypePrmCreDate");
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            // This builds yyyy-MM-ddTHH:mm:ss by hand. Each part is formatted without decimals and
            // trimmed, then left-padded with a prefix of 0000 or 00 as long as the missing width.
            // For example, month 4 gives 4, which has length 1, so the prefix Substring(00,1,1) is
            // 0 and the result is 04; year 987 gives 0987. No fractional seconds or offset are
            // written.
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtAppTypePermission_Apptypeprmcredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtAppTypePermission_Apptypeprmcredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtAppTypePermission_Apptypeprmcredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += "T";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtAppTypePermission_Apptypeprmcredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtAppTypePermission_Apptypeprmcredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtAppTypePermission_Apptypeprmcredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            // The finished text matches the positions readxml slices, so a written date reads back
            // to the same second.
            oWriter.WriteElement("AppTypePrmCreDate", sDateCnv);
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
            }
            else
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
         }
         oWriter.WriteElement("AppTypePrmCreUser", StringUtil.RTrim( gxTv_SdtAppTypePermission_Apptypeprmcreuser));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
         {
         }
         else
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // The update date follows the same rule, with nil for MinValue and a padded timestamp
         // otherwise. Since initialize sets it to the current time, a freshly built object writes
         // a value here and not nil.
         if ( (DateTime.MinValue==gxTv_SdtAppTypePermission_Apptypeprmupddate) )
         {
            oWriter.WriteStartElement("AppTypePrmUpdDate");
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtAppTypePermission_Apptypeprmupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtAppTypePermission_Apptypeprmupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtAppTypePermission_Apptypeprmupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += "T";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtAppTypePermission_Apptypeprmupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtAppTypePermission_Apptypeprmupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtAppTypePermission_Apptypeprmupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            oWriter.WriteElement("AppTypePrmUpdDate", sDateCnv);
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
            }
            else
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
         }
         oWriter.WriteElement("AppTypePrmUpdUser", StringUtil.RTrim( gxTv_SdtAppTypePermission_Apptypeprmupduser));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
         {
         }
         else
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // State is written only when requested, and it matches member for member what ToXml hides
         // when includeState is false.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtAppTypePermission_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
            }
            else
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // Initialized is formatted with width 4, and the _N flags below use width 1, which is
            // enough for 0 or 1.
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppTypePermission_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
            }
            else
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // The RepId twin uses the same width 9 as RepId, and the long twins use width 12.
            oWriter.WriteElement("RepId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppTypePermission_Repid_Z), 9, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
            }
            else
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppTypeId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppTypePermission_Apptypeid_Z), 12, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
            }
            else
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppTypePrmGUID_Z", StringUtil.RTrim( gxTv_SdtAppTypePermission_Apptypeprmguid_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
            }
            else
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppTypeResId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppTypePermission_Apptyperesid_Z), 12, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
            }
            else
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppTypeResName_Z", StringUtil.RTrim( gxTv_SdtAppTypePermission_Apptyperesname_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
            }
            else
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppTypeActId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppTypePermission_Apptypeactid_Z), 12, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
            }
            else
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppTypeActName_Z", StringUtil.RTrim( gxTv_SdtAppTypePermission_Apptypeactname_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
            }
            else
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppTypePrmId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppTypePermission_Apptypeprmid_Z), 12, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
            }
            else
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppTypePrmName_Z", StringUtil.RTrim( gxTv_SdtAppTypePermission_Apptypeprmname_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
            }
            else
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppTypePrmIsParent_Z", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtAppTypePermission_Apptypeprmisparent_Z)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
            }
            else
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // The date twins reuse the current values' nil-or-padded formatting, including the
            // same shared scratch strings.
            if ( (DateTime.MinValue==gxTv_SdtAppTypePermission_Apptypeprmcredate_Z) )
            {
               oWriter.WriteStartElement("AppTypePrmCreDate_Z");
               oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
               oWriter.WriteAttribute("xsi:nil", "true");
               oWriter.WriteEndElement();
            }
            else
            {
               sDateCnv = "";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtAppTypePermission_Apptypeprmcredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtAppTypePermission_Apptypeprmcredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtAppTypePermission_Apptypeprmcredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += "T";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtAppTypePermission_Apptypeprmcredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtAppTypePermission_Apptypeprmcredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtAppTypePermission_Apptypeprmcredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               oWriter.WriteElement("AppTypePrmCreDate_Z", sDateCnv);
               if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
               {
               }
               else
               {
                  oWriter.WriteAttribute("xmlns", "jalnora.security");
               }
            }
            oWriter.WriteElement("AppTypePrmCreUser_Z", StringUtil.RTrim( gxTv_SdtAppTypePermission_Apptypeprmcreuser_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
            }
            else
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            if ( (DateTime.MinValue==gxTv_SdtAppTypePermission_Apptypeprmupddate_Z) )
            {
               oWriter.WriteStartElement("AppTypePrmUpdDate_Z");
               oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
               oWriter.WriteAttribute("xsi:nil", "true");
               oWriter.WriteEndElement();
            }
            else
            {
               sDateCnv = "";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtAppTypePermission_Apptypeprmupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtAppTypePermission_Apptypeprmupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtAppTypePermission_Apptypeprmupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += "T";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtAppTypePermission_Apptypeprmupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtAppTypePermission_Apptypeprmupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv += ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtAppTypePermission_Apptypeprmupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               oWriter.WriteElement("AppTypePrmUpdDate_Z", sDateCnv);
               if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
               {
               }
               else
               {
                  oWriter.WriteAttribute("xmlns", "jalnora.security");
               }
            }
            oWriter.WriteElement("AppTypePrmUpdUser_Z", StringUtil.RTrim( gxTv_SdtAppTypePermission_Apptypeprmupduser_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
            }
            else
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // The flags are written last, in the same order in which readxml and FromXml restore
            // them.
            oWriter.WriteElement("AppTypePrmCreDate_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppTypePermission_Apptypeprmcredate_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
            }
            else
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppTypePrmCreUser_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppTypePermission_Apptypeprmcreuser_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
            }
            else
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppTypePrmUpdDate_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppTypePermission_Apptypeprmupddate_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
            }
            else
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppTypePrmUpdUser_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppTypePermission_Apptypeprmupduser_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
            }
            else
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
         }
         // This closes the element opened under sName, which is the default name when the caller
         // gave none.
         oWriter.WriteEndElement();
      }

      #endregion

      #region Json
      /// <summary>
      /// Called without arguments, ToJSON includes the state.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// This adds each value to the JSON object through AddObjectProperty, in the same order
      /// writexml uses. Numbers, strings and bools are passed as they are, without the widths or
      /// trimming the XML writer applies.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("RepId", gxTv_SdtAppTypePermission_Repid, false);

         AddObjectProperty("AppTypeId", gxTv_SdtAppTypePermission_Apptypeid, false);

         AddObjectProperty("AppTypePrmGUID", gxTv_SdtAppTypePermission_Apptypeprmguid, false);

         AddObjectProperty("AppTypeResId", gxTv_SdtAppTypePermission_Apptyperesid, false);

         AddObjectProperty("AppTypeResName", gxTv_SdtAppTypePermission_Apptyperesname, false);

         AddObjectProperty("AppTypeActId", gxTv_SdtAppTypePermission_Apptypeactid, false);

         AddObjectProperty("AppTypeActName", gxTv_SdtAppTypePermission_Apptypeactname, false);

         AddObjectProperty("AppTypePrmId", gxTv_SdtAppTypePermission_Apptypeprmid, false);

         AddObjectProperty("AppTypePrmName", gxTv_SdtAppTypePermission_Apptypeprmname, false);

         AddObjectProperty("AppTypePrmIsParent", gxTv_SdtAppTypePermission_Apptypeprmisparent, false);

         // datetime_STZ is a scratch copy of the date being formatted. There is no MinValue test
         // here, so an empty date is written as 0001-01-01T00:00:00, with year 1 padded to 0001,
         // while writexml writes xsi:nil for the same value.
         datetime_STZ = gxTv_SdtAppTypePermission_Apptypeprmcredate;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("AppTypePrmCreDate", sDateCnv, false);

         AddObjectProperty("AppTypePrmCreUser", gxTv_SdtAppTypePermission_Apptypeprmcreuser, false);

         // The update date goes through the same padding steps. A new object therefore shows the
         // time that initialize recorded, and an object built by the parameterless constructor
         // shows the year-1 value.
         datetime_STZ = gxTv_SdtAppTypePermission_Apptypeprmupddate;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("AppTypePrmUpdDate", sDateCnv, false);

         AddObjectProperty("AppTypePrmUpdUser", gxTv_SdtAppTypePermission_Apptypeprmupduser, false);

         // The state block mirrors writexml's state section, including the _N flags as plain
         // numbers.
         if (includeState)
         {
            AddObjectProperty("Mode", gxTv_SdtAppTypePermission_Mode, false);

            AddObjectProperty("Initialized", gxTv_SdtAppTypePermission_Initialized, false);

            AddObjectProperty("RepId_Z", gxTv_SdtAppTypePermission_Repid_Z, false);

            AddObjectProperty("AppTypeId_Z", gxTv_SdtAppTypePermission_Apptypeid_Z, false);

            AddObjectProperty("AppTypePrmGUID_Z", gxTv_SdtAppTypePermission_Apptypeprmguid_Z, false);

            AddObjectProperty("AppTypeResId_Z", gxTv_SdtAppTypePermission_Apptyperesid_Z, false);

            AddObjectProperty("AppTypeResName_Z", gxTv_SdtAppTypePermission_Apptyperesname_Z, false);

            AddObjectProperty("AppTypeActId_Z", gxTv_SdtAppTypePermission_Apptypeactid_Z, false);

            AddObjectProperty("AppTypeActName_Z", gxTv_SdtAppTypePermission_Apptypeactname_Z, false);

            AddObjectProperty("AppTypePrmId_Z", gxTv_SdtAppTypePermission_Apptypeprmid_Z, false);

            AddObjectProperty("AppTypePrmName_Z", gxTv_SdtAppTypePermission_Apptypeprmname_Z, false);

            AddObjectProperty("AppTypePrmIsParent_Z", gxTv_SdtAppTypePermission_Apptypeprmisparent_Z, false);

            // The date twins are formatted the same way, so a reset twin also appears as the
            // year-1 timestamp rather than as null.
            datetime_STZ = gxTv_SdtAppTypePermission_Apptypeprmcredate_Z;
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += "T";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            AddObjectProperty("AppTypePrmCreDate_Z", sDateCnv, false);

            AddObjectProperty("AppTypePrmCreUser_Z", gxTv_SdtAppTypePermission_Apptypeprmcreuser_Z, false);

            datetime_STZ = gxTv_SdtAppTypePermission_Apptypeprmupddate_Z;
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += "T";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            AddObjectProperty("AppTypePrmUpdDate_Z", sDateCnv, false);

            AddObjectProperty("AppTypePrmUpdUser_Z", gxTv_SdtAppTypePermission_Apptypeprmupduser_Z, false);

            AddObjectProperty("AppTypePrmCreDate_N", gxTv_SdtAppTypePermission_Apptypeprmcredate_N, false);

            AddObjectProperty("AppTypePrmCreUser_N", gxTv_SdtAppTypePermission_Apptypeprmcreuser_N, false);

            AddObjectProperty("AppTypePrmUpdDate_N", gxTv_SdtAppTypePermission_Apptypeprmupddate_N, false);

            AddObjectProperty("AppTypePrmUpdUser_N", gxTv_SdtAppTypePermission_Apptypeprmupduser_N, false);
         }
         return;
      }
      #endregion

      #region Initialization

      /// <summary>
      /// This resets every field and attaches a fresh transaction. The context constructor calls
      /// it, and it needs both context and constructorCallingAssembly to be set already.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAppTypePermission_Apptypeprmguid = "";
         gxTv_SdtAppTypePermission_Apptyperesname = "";
         gxTv_SdtAppTypePermission_Apptypeactname = "";
         gxTv_SdtAppTypePermission_Apptypeprmname = "";
         gxTv_SdtAppTypePermission_Apptypeprmcredate = DateTime.MinValue;
         gxTv_SdtAppTypePermission_Apptypeprmcreuser = "";
         // Unlike the parameterless constructor, the update date starts at the current time from
         // DateTimeUtil.Now(context). So a new object carries a non-empty update date, with its _N
         // flag left at 0.
         gxTv_SdtAppTypePermission_Apptypeprmupddate =  DateTimeUtil.Now(context);
         gxTv_SdtAppTypePermission_Apptypeprmupduser = "";
         gxTv_SdtAppTypePermission_Mode = "";
         gxTv_SdtAppTypePermission_Apptypeprmguid_Z = "";
         gxTv_SdtAppTypePermission_Apptyperesname_Z = "";
         gxTv_SdtAppTypePermission_Apptypeactname_Z = "";
         gxTv_SdtAppTypePermission_Apptypeprmname_Z = "";
         gxTv_SdtAppTypePermission_Apptypeprmcredate_Z = DateTime.MinValue;
         gxTv_SdtAppTypePermission_Apptypeprmcreuser_Z = "";
         gxTv_SdtAppTypePermission_Apptypeprmupddate_Z = DateTime.MinValue;
         gxTv_SdtAppTypePermission_Apptypeprmupduser_Z = "";
         // These scratch fields are cleared here, but readxml, writexml and ToJSON overwrite them
         // before each use.
         sTagName = "";
         sDateCnv = "";
         sNumToPad = "";
         datetime_STZ = (DateTime)(DateTime.MinValue);
         IGxSilentTrn obj ;
         // The transaction class is found by name through ClassLoader, using this context and the
         // assembly captured in the constructor. It is then initialized, given this object through
         // SetSDT, registered with setTransaction so that Load and GetMessages can fetch it
         // through getTransaction, and put into INS mode.
         obj = (IGxSilentTrn)ClassLoader.FindInstance( "apptypepermission", "Jalnora.Security.API.Oracle.apptypepermission_bc", new Object[] {context}, constructorCallingAssembly);
         obj.initialize();
         obj.SetSDT(this, 1);
         setTransaction(obj);
         obj.SetMode("INS");
      }
      #endregion

      #region Declaration

      /// <summary>
      /// Being static, this one table is shared by all instances, and JsonMap creates it on first
      /// use.
      /// </summary>
      private static System.Collections.Hashtable mapper;

      short gxTv_SdtAppTypePermission_Initialized ;
      /// <summary>
      /// The null flags for the four audit columns are 1 after the matching SetNull and 0 after any
      /// assignment. They are 0 on a new object, since neither constructor sets them.
      /// </summary>
      short gxTv_SdtAppTypePermission_Apptypeprmcredate_N ;
      short gxTv_SdtAppTypePermission_Apptypeprmcreuser_N ;
      short gxTv_SdtAppTypePermission_Apptypeprmupddate_N ;
      short gxTv_SdtAppTypePermission_Apptypeprmupduser_N ;
      /// <summary>
      /// readOk and nOutParmCount are scratch for readxml, kept as fields. readOk marks a pass that
      /// matched a child, and nOutParmCount counts passes for the error result.
      /// </summary>
      short readOk ;
      short nOutParmCount ;
      /// <summary>
      /// RepId is an int while the other ids are long. This matches the casts in Load and GetBCKey
      /// and the widths of 9 and 12 used in writexml.
      /// </summary>
      int gxTv_SdtAppTypePermission_Repid ;
      int gxTv_SdtAppTypePermission_Repid_Z ;
      long gxTv_SdtAppTypePermission_Apptypeid ;
      long gxTv_SdtAppTypePermission_Apptyperesid ;
      long gxTv_SdtAppTypePermission_Apptypeactid ;
      long gxTv_SdtAppTypePermission_Apptypeprmid ;
      long gxTv_SdtAppTypePermission_Apptypeid_Z ;
      long gxTv_SdtAppTypePermission_Apptyperesid_Z ;
      long gxTv_SdtAppTypePermission_Apptypeactid_Z ;
      long gxTv_SdtAppTypePermission_Apptypeprmid_Z ;
      String gxTv_SdtAppTypePermission_Apptypeprmguid ;
      String gxTv_SdtAppTypePermission_Apptyperesname ;
      String gxTv_SdtAppTypePermission_Apptypeactname ;
      String gxTv_SdtAppTypePermission_Apptypeprmname ;
      String gxTv_SdtAppTypePermission_Mode ;
      String gxTv_SdtAppTypePermission_Apptypeprmguid_Z ;
      String gxTv_SdtAppTypePermission_Apptyperesname_Z ;
      String gxTv_SdtAppTypePermission_Apptypeactname_Z ;
      String gxTv_SdtAppTypePermission_Apptypeprmname_Z ;
      /// <summary>
      /// These are scratch fields. readxml uses sTagName, while writexml and ToJSON reuse sDateCnv
      /// and sNumToPad for every date they format.
      /// </summary>
      String sTagName ;
      String sDateCnv ;
      String sNumToPad ;
      /// <summary>
      /// The dates use MinValue as their empty value. The creation date starts empty in both
      /// constructors, while initialize starts the update date at the current time.
      /// </summary>
      DateTime gxTv_SdtAppTypePermission_Apptypeprmcredate ;
      DateTime gxTv_SdtAppTypePermission_Apptypeprmupddate ;
      DateTime gxTv_SdtAppTypePermission_Apptypeprmcredate_Z ;
      DateTime gxTv_SdtAppTypePermission_Apptypeprmupddate_Z ;
      /// <summary>
      /// datetime_STZ holds the date ToJSON is formatting at the moment, and it is overwritten for
      /// each date.
      /// </summary>
      DateTime datetime_STZ ;
      bool gxTv_SdtAppTypePermission_Apptypeprmisparent ;
      bool gxTv_SdtAppTypePermission_Apptypeprmisparent_Z ;
      String gxTv_SdtAppTypePermission_Apptypeprmcreuser ;
      String gxTv_SdtAppTypePermission_Apptypeprmupduser ;
      String gxTv_SdtAppTypePermission_Apptypeprmcreuser_Z ;
      String gxTv_SdtAppTypePermission_Apptypeprmupduser_Z ;
       /// <summary>
       /// This is set only by the context constructor, and initialize passes it to
       /// ClassLoader.FindInstance. Objects built by the parameterless constructor leave it null.
       /// </summary>
       System.Reflection.Assembly constructorCallingAssembly ;
      #endregion
   }

}
