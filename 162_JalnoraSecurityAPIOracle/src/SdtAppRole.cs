/*
 * Holds one AppRole record, keyed by RepId, AppRoleAppId and AppRoleRoleId, together with a Rest
 * child collection, and converts it between memory, XML and JSON. The constructor that takes a
 * context calls initialize, which finds a matching transaction object through ClassLoader and
 * attaches it with setTransaction. Load, GetMessages and the base class then work through that
 * object. Changing any of the three key properties switches Mode to "INS", clears every _Z field
 * and marks each Rest item for insert. XML is handled two ways: ToXml and FromXml use
 * XmlSerializer, while readxml and writexml go element by element. ToXml, writexml and ToJSON
 * leave out the state fields Mode, Initialized, _Z and _N when the caller asks for no state.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Xml;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Resources;
using System.ServiceModel;
using Jalnora.Security.API.Oracle;
namespace Jalnora.Security.API
{
   /// <summary>
   /// The XmlRoot and XmlType attributes make the XmlSerializer paths in ToXml and FromXml use the
   /// element name AppRole in the jalnora.security namespace. XmlInclude registers SdtAppRole_Rest
   /// so that serializer can handle the items of the Rest collection. IRequiresSessionState is the
   /// ASP.NET marker interface that asks for read-write session state when this type handles a
   /// request.
   /// </summary>
   [XmlRoot(ElementName="AppRole")]
   [XmlType(TypeName="AppRole" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlInclude( typeof(SdtAppRole_Rest) )]
   [XmlSerializerFormat]
   public class SdtAppRole : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Static, so one table is shared by every instance and every thread that calls JsonMap. It
      /// starts as null and JsonMap creates it on first use.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor, and FromXml depends on it when it
      /// deserializes into a temporary instance. This constructor only sets the string fields to
      /// empty and the date fields to DateTime.MinValue. It does not call initialize, so no
      /// transaction object is attached and constructorCallingAssembly stays null. The int and long
      /// fields keep their default of zero.
      /// </summary>
      public SdtAppRole( )
      {
         gxTv_SdtAppRole_Approletokentypeguid = "";
         gxTv_SdtAppRole_Approleroleguid = "";
         gxTv_SdtAppRole_Approleroleextid = "";
         gxTv_SdtAppRole_Approlerolename = "";
         gxTv_SdtAppRole_Approleroledsc = "";
         gxTv_SdtAppRole_Approlecredate = (DateTime)(DateTime.MinValue);
         gxTv_SdtAppRole_Approlecreuser = "";
         gxTv_SdtAppRole_Approleupddate = (DateTime)(DateTime.MinValue);
         gxTv_SdtAppRole_Approleupduser = "";
         gxTv_SdtAppRole_Mode = "";
         gxTv_SdtAppRole_Approletokentypeguid_Z = "";
         gxTv_SdtAppRole_Approleroleguid_Z = "";
         gxTv_SdtAppRole_Approleroleextid_Z = "";
         gxTv_SdtAppRole_Approlerolename_Z = "";
         gxTv_SdtAppRole_Approleroledsc_Z = "";
         gxTv_SdtAppRole_Approlecredate_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtAppRole_Approlecreuser_Z = "";
         gxTv_SdtAppRole_Approleupddate_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtAppRole_Approleupduser_Z = "";
      }

      /// <summary>
      /// This is the constructor for normal use. The context is stored before initialize runs,
      /// because initialize passes the context to the transaction object it creates and uses it for
      /// the Rest collection.
      /// </summary>
      public SdtAppRole( IGxContext context )
      {
         this.context = context;
         // Must run before initialize. initialize hands this assembly to ClassLoader.FindInstance,
         // and GetCallingAssembly returns the assembly whose code invoked this constructor.
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// Looks value up in the shared static table and returns the mapped string. Hashtable returns
      /// null for a key it does not contain, so any name without an entry maps to null. The null
      /// check creates the table on the first call from any instance.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Loads the record with the given composite key into the attached transaction object. It
      /// needs the transaction set up by initialize, which only the context constructor runs.
      /// </summary>
      public void Load( int AV1RepId ,
                        long AV487AppRoleAppId ,
                        long AV488AppRoleRoleId )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         // The key values are passed in the same order as the pairs in GetBCKey and the PK list in
         // GetMetadata: RepId, AppRoleAppId, AppRoleRoleId. The explicit casts box them as int,
         // long and long to match the types GetBCKey declares. Reordering here without changing
         // those two would send values to the wrong columns.
         obj.LoadKey(new Object[] {(int)AV1RepId,(long)AV487AppRoleAppId,(long)AV488AppRoleRoleId});
         return  ;
      }

      /// <summary>
      /// Returns the composite key as name and CLR type pairs, in the order Load passes its values.
      /// For example, the first entry is the pair "RepId" and typeof(int).
      /// </summary>
      public override Object[][] GetBCKey( )
      {
         return (Object[][])(new Object[][]{new Object[]{"RepId",typeof(int)}, new Object[]{"AppRoleAppId",typeof(long)}, new Object[]{"AppRoleRoleId",typeof(long)}}) ;
      }

      /// <summary>
      /// Copies the transaction's message list into a new collection of SdtMessages_Message, taking
      /// the id, text and type of each item in turn. If the list has no items, an empty collection
      /// is returned.
      /// </summary>
      public override IGxCollection GetMessages( )
      {
         short item = 1;
         IGxCollection msgs = new GXBaseCollection<SdtMessages_Message>( context, "Message", "Genexus");
         SdtMessages_Message m1;
         IGxSilentTrn trn = getTransaction();
         msglist msgList = trn.GetMessages();
         // Message items are numbered from 1, so the counter starts at 1 and stops after
         // ItemCount. For example, with ItemCount 2 the loop reads items 1 and 2 and then exits
         // when item becomes 3.
         while ( item <= msgList.ItemCount )
         {
            m1 = new SdtMessages_Message( context);
            m1.gxTpr_Id = msgList.getItemValue(item);
            m1.gxTpr_Description = msgList.getItemText(item);
            m1.gxTpr_Type = msgList.getItemType(item);
            msgs.Add(m1, 0);
            item = (short)(item+1);
         }
         return msgs ;
      }

      /// <summary>
      /// Describes the record for the base class as name and value pairs. Several values are JSON
      /// arrays written as literal strings, so any change to a key or foreign key must be made in
      /// these strings as well.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "AppRole");
         metadata.Set("BT", "AppRole");
         // PK lists all three key columns in the order used by Load and GetBCKey. PKAssigned lists
         // only the two id columns and leaves out RepId.
         metadata.Set("PK", "[ \"RepId\",\"AppRoleAppId\",\"AppRoleRoleId\" ]");
         metadata.Set("PKAssigned", "[ \"AppRoleAppId\",\"AppRoleRoleId\" ]");
         metadata.Set("Levels", "[ \"Rest\" ]");
         // Three foreign keys, each mapping a local column to a column of the referenced record.
         // AppRoleAppId maps to AppId. AppRoleAppId together with AppRoleTokenTypeGUID maps to
         // AppId with AppPrmTokenTypeGUID. AppRoleRoleId maps to RoleId. RepId appears in every FK
         // list, so all three references share the record's RepId.
         metadata.Set("FKList", "[ { \"FK\":[ \"RepId\",\"AppId\" ],\"FKMap\":[ \"AppRoleAppId-AppId\" ] },{ \"FK\":[ \"RepId\",\"AppId\",\"AppPrmTokenTypeGUID\" ],\"FKMap\":[ \"AppRoleAppId-AppId\",\"AppRoleTokenTypeGUID-AppPrmTokenTypeGUID\" ] },{ \"FK\":[ \"RepId\",\"RoleId\" ],\"FKMap\":[ \"AppRoleRoleId-RoleId\" ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      /// <summary>
      /// Serializes this instance with XmlSerializer and returns the text. includeHeader controls
      /// the XML declaration, and includeState decides whether the Rest collection, Mode,
      /// Initialized and every _Z and _N property are written. sNameSpace becomes the default
      /// namespace of the output.
      /// </summary>
      public override string ToXml( bool includeHeader ,
                                    bool includeState ,
                                    String name ,
                                    String sNameSpace )
      {
         String sXML;
         System.Xml.Serialization.XmlSerializer oXmlSer;
         System.Xml.Serialization.XmlAttributeOverrides xmlOver;
         System.Xml.Serialization.XmlAttributes xmlAtt;
         // Without state, one shared XmlAttributes with XmlIgnore set is registered for each state
         // member. The serializer then skips the Rest collection, Mode, Initialized and every _Z
         // and _N property.
         if ( ! includeState )
         {
            xmlOver = new  System.Xml.Serialization.XmlAttributeOverrides();
            xmlAtt = new  System.Xml.Serialization.XmlAttributes();
            xmlAtt.XmlIgnore = true;
            // Each string must exactly match a public property name for its override to apply. The
            // date properties are listed under their _Nullable string names because those are the
            // ones XmlSerializer sees; the DateTime versions already carry XmlIgnore.
            xmlOver.Add(this.GetType(), "gxTpr_Rest_GxSilentTrnGridCollection", xmlAtt);
            xmlOver.Add(this.GetType(), "gxTpr_Mode", xmlAtt);
            xmlOver.Add(this.GetType(), "gxTpr_Initialized", xmlAtt);
            xmlOver.Add(this.GetType(), "gxTpr_Repid_Z", xmlAtt);
            xmlOver.Add(this.GetType(), "gxTpr_Approleappid_Z", xmlAtt);
            xmlOver.Add(this.GetType(), "gxTpr_Approleroleid_Z", xmlAtt);
            xmlOver.Add(this.GetType(), "gxTpr_Approletokentypeguid_Z", xmlAtt);
            xmlOver.Add(this.GetType(), "gxTpr_Approleroleguid_Z", xmlAtt);
            xmlOver.Add(this.GetType(), "gxTpr_Approleroleextid_Z", xmlAtt);
            xmlOver.Add(this.GetType(), "gxTpr_Approlerolename_Z", xmlAtt);
            xmlOver.Add(this.GetType(), "gxTpr_Approleroledsc_Z", xmlAtt);
            xmlOver.Add(this.GetType(), "gxTpr_Approlerolesecpolid_Z", xmlAtt);
            xmlOver.Add(this.GetType(), "gxTpr_Approlecredate_Z_Nullable", xmlAtt);
            xmlOver.Add(this.GetType(), "gxTpr_Approlecreuser_Z", xmlAtt);
            xmlOver.Add(this.GetType(), "gxTpr_Approleupddate_Z_Nullable", xmlAtt);
            xmlOver.Add(this.GetType(), "gxTpr_Approleupduser_Z", xmlAtt);
            xmlOver.Add(this.GetType(), "gxTpr_Approletokentypeguid_N", xmlAtt);
            xmlOver.Add(this.GetType(), "gxTpr_Approleroleguid_N", xmlAtt);
            xmlOver.Add(this.GetType(), "gxTpr_Approleroleextid_N", xmlAtt);
            xmlOver.Add(this.GetType(), "gxTpr_Approlerolename_N", xmlAtt);
            xmlOver.Add(this.GetType(), "gxTpr_Approleroledsc_N", xmlAtt);
            xmlOver.Add(this.GetType(), "gxTpr_Approlerolesecpolid_N", xmlAtt);
            xmlOver.Add(this.GetType(), "gxTpr_Approlecredate_N", xmlAtt);
            xmlOver.Add(this.GetType(), "gxTpr_Approlecreuser_N", xmlAtt);
            xmlOver.Add(this.GetType(), "gxTpr_Approleupddate_N", xmlAtt);
            xmlOver.Add(this.GetType(), "gxTpr_Approleupduser_N", xmlAtt);
            // Passes the overrides, no extra types, no root override and sNameSpace as the default
            // namespace.
            oXmlSer = new System.Xml.Serialization.XmlSerializer(this.GetType(), xmlOver, new Type[]{ }, null, sNameSpace) ;
         }
         else
         {
            // With state included, no overrides are needed, so every public serializable property
            // is written.
            oXmlSer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace) ;
         }
         System.IO.MemoryStream stream = new System.IO.MemoryStream() ;
         System.Xml.XmlWriter writer;
         System.Xml.Serialization.XmlSerializerNamespaces ns;
         // The XML declaration is written only when includeHeader is true, so a caller can embed
         // the result inside another document by passing false.
         writer = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings(){OmitXmlDeclaration=!includeHeader}) ;
         ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         // Maps the empty prefix to sNameSpace, so elements take that namespace as the default and
         // carry no prefix.
         ns.Add("", sNameSpace);
         oXmlSer.Serialize( writer, this, ns);
         // The serializer leaves the stream positioned at its end. Rewinding is needed so the
         // StreamReader reads the whole document; without it ReadToEnd would return an empty
         // string.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr;
         sr = new System.IO.StreamReader( stream);
         sXML = sr.ReadToEnd( );
         stream.Close( );
         return sXML ;
      }

      /// <summary>
      /// Fills this instance from XML written by ToXml. The name argument is not used, and the
      /// namespace is fixed to jalnora.security.
      /// </summary>
      public override  void FromXml( string s ,
                                     String name )
      {
         // Empty or whitespace-only input leaves every field as it was. A null string is not
         // handled here: calling Trim on null throws NullReferenceException.
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         SdtAppRole A2028GXAppRole;
         System.Xml.Serialization.XmlSerializer oXmlSer;
         System.IO.StringReader stringReader;
         // The text is deserialized into a separate instance built with the parameterless
         // constructor. That instance has no transaction object, so only its values are used, and
         // they are then copied into this object one property at a time.
         oXmlSer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "jalnora.security") ;
         stringReader = new System.IO.StringReader( s);
         A2028GXAppRole = (SdtAppRole)(oXmlSer.Deserialize(stringReader));
         stringReader.Close( );
         // The copy order matters. The first three assignments go through the key setters, so a
         // differing key switches Mode to "INS", clears every _Z field and marks the current Rest
         // items. The later Mode and _Z assignments then overwrite those effects with the values
         // from the XML.
         this.gxTpr_Repid = A2028GXAppRole.gxTpr_Repid;
         this.gxTpr_Approleappid = A2028GXAppRole.gxTpr_Approleappid;
         this.gxTpr_Approleroleid = A2028GXAppRole.gxTpr_Approleroleid;
         this.gxTpr_Approletokentypeguid = A2028GXAppRole.gxTpr_Approletokentypeguid;
         this.gxTpr_Approleroleguid = A2028GXAppRole.gxTpr_Approleroleguid;
         this.gxTpr_Approleroleextid = A2028GXAppRole.gxTpr_Approleroleextid;
         this.gxTpr_Approlerolename = A2028GXAppRole.gxTpr_Approlerolename;
         this.gxTpr_Approleroledsc = A2028GXAppRole.gxTpr_Approleroledsc;
         this.gxTpr_Approlerolesecpolid = A2028GXAppRole.gxTpr_Approlerolesecpolid;
         this.gxTpr_Approlecredate = A2028GXAppRole.gxTpr_Approlecredate;
         this.gxTpr_Approlecreuser = A2028GXAppRole.gxTpr_Approlecreuser;
         this.gxTpr_Approleupddate = A2028GXAppRole.gxTpr_Approleupddate;
         this.gxTpr_Approleupduser = A2028GXAppRole.gxTpr_Approleupduser;
         // Rest is replaced after the key setters have run. Any insert marking from those setters
         // therefore lands on the old collection, and this object ends up with the collection read
         // from the XML.
         this.gxTpr_Rest = A2028GXAppRole.gxTpr_Rest;
         // Mode, Initialized and the _Z fields are taken from the XML as read. If the XML came
         // from ToXml without state, these elements were never written and the temporary instance
         // holds empty strings, zero and DateTime.MinValue here.
         this.gxTpr_Mode = A2028GXAppRole.gxTpr_Mode;
         this.gxTpr_Initialized = A2028GXAppRole.gxTpr_Initialized;
         this.gxTpr_Repid_Z = A2028GXAppRole.gxTpr_Repid_Z;
         this.gxTpr_Approleappid_Z = A2028GXAppRole.gxTpr_Approleappid_Z;
         this.gxTpr_Approleroleid_Z = A2028GXAppRole.gxTpr_Approleroleid_Z;
         this.gxTpr_Approletokentypeguid_Z = A2028GXAppRole.gxTpr_Approletokentypeguid_Z;
         this.gxTpr_Approleroleguid_Z = A2028GXAppRole.gxTpr_Approleroleguid_Z;
         this.gxTpr_Approleroleextid_Z = A2028GXAppRole.gxTpr_Approleroleextid_Z;
         this.gxTpr_Approlerolename_Z = A2028GXAppRole.gxTpr_Approlerolename_Z;
         this.gxTpr_Approleroledsc_Z = A2028GXAppRole.gxTpr_Approleroledsc_Z;
         this.gxTpr_Approlerolesecpolid_Z = A2028GXAppRole.gxTpr_Approlerolesecpolid_Z;
         this.gxTpr_Approlecredate_Z = A2028GXAppRole.gxTpr_Approlecredate_Z;
         this.gxTpr_Approlecreuser_Z = A2028GXAppRole.gxTpr_Approlecreuser_Z;
         this.gxTpr_Approleupddate_Z = A2028GXAppRole.gxTpr_Approleupddate_Z;
         this.gxTpr_Approleupduser_Z = A2028GXAppRole.gxTpr_Approleupduser_Z;
         // The _N flags come last because the value setters above each reset their flag to 0.
         // Copying the flags after them keeps the flag values from the XML. For example, if the
         // XML has AppRoleRoleName_N equal to 1, the setter first sets it to 0 and this line sets
         // it back to 1.
         this.gxTpr_Approletokentypeguid_N = A2028GXAppRole.gxTpr_Approletokentypeguid_N;
         this.gxTpr_Approleroleguid_N = A2028GXAppRole.gxTpr_Approleroleguid_N;
         this.gxTpr_Approleroleextid_N = A2028GXAppRole.gxTpr_Approleroleextid_N;
         this.gxTpr_Approlerolename_N = A2028GXAppRole.gxTpr_Approlerolename_N;
         this.gxTpr_Approleroledsc_N = A2028GXAppRole.gxTpr_Approleroledsc_N;
         this.gxTpr_Approlerolesecpolid_N = A2028GXAppRole.gxTpr_Approlerolesecpolid_N;
         this.gxTpr_Approlecredate_N = A2028GXAppRole.gxTpr_Approlecredate_N;
         this.gxTpr_Approlecreuser_N = A2028GXAppRole.gxTpr_Approlecreuser_N;
         this.gxTpr_Approleupddate_N = A2028GXAppRole.gxTpr_Approleupddate_N;
         this.gxTpr_Approleupduser_N = A2028GXAppRole.gxTpr_Approleupduser_N;
      }

      /// <summary>
      /// Reads this record from a GXXMLReader positioned on its element and returns a status. A
      /// positive value means success. A negative value, set when an unknown child is met, carries
      /// the position of that child. sName is not consulted; the closing tag is matched against the
      /// element name the reader is on.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     String sName )
      {
         short GXSoapError = 1;
         // The current element name is remembered so the loop can tell when the reader reaches
         // this element's closing tag.
         sTagName = oReader.Name;
         // A simple element has no children to read, so the method returns 1 and leaves every
         // field unchanged.
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = (short)(oReader.Read());
            nOutParmCount = (short)(0);
            // Keeps reading while the reader is not on an end tag named sTagName, or is on node
            // type 1, and no error status has been set. The node type test lets a nested element
            // with the same name as this one be read as a child instead of being taken as the end.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = (short)(0);
               // The checks form a chain of independent ifs in the order writexml writes the
               // elements. After a match the reader advances, so the next if can match the
               // following sibling in the same pass. When elements arrive in that order, one pass
               // can consume several of them.
               if ( StringUtil.StrCmp2(oReader.LocalName, "RepId") )
               {
                  // NumberUtil.Val parses the text with "." as the decimal separator, and the
                  // result is cast to the field's integer type. The same pattern is used for every
                  // numeric element below.
                  gxTv_SdtAppRole_Repid = (int)(NumberUtil.Val( oReader.Value, "."));
                  // readOk is set only if the previous Read returned a positive status, so a read
                  // error ahead of this element does not count as success.
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleAppId") )
               {
                  gxTv_SdtAppRole_Approleappid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleRoleId") )
               {
                  gxTv_SdtAppRole_Approleroleid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleTokenTypeGUID") )
               {
                  // String elements are stored as the raw text without trimming. writexml trims
                  // trailing spaces when writing, so a value read back from its output carries
                  // none.
                  gxTv_SdtAppRole_Approletokentypeguid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleRoleGUID") )
               {
                  gxTv_SdtAppRole_Approleroleguid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleRoleExtId") )
               {
                  gxTv_SdtAppRole_Approleroleextid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleRoleName") )
               {
                  gxTv_SdtAppRole_Approlerolename = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleRoleDsc") )
               {
                  gxTv_SdtAppRole_Approleroledsc = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleRoleSecPolId") )
               {
                  gxTv_SdtAppRole_Approlerolesecpolid = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleCreDate") )
               {
                  // The zero pattern "0000-00-00T00:00:00" and an element carrying xsi:nil both
                  // load as DateTime.MinValue, which writexml writes back as xsi:nil. The same
                  // rule is used for all four date elements.
                  if ( ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0 ) || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtAppRole_Approlecredate = DateTime.MinValue;
                  }
                  else
                  {
                     // The text is expected as YYYY-MM-DDTHH:MM:SS. Using 1-based positions, the
                     // year is read from characters 1 to 4, the month from 6 and 7, the day from 9
                     // and 10, the hour from 12 and 13, the minutes from 15 and 16, and the
                     // seconds from 18 and 19. localUtil.YMDHMSToT builds the value from these six
                     // numbers, so any other layout puts the wrong digits into each part.
                     gxTv_SdtAppRole_Approlecredate = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleCreUser") )
               {
                  gxTv_SdtAppRole_Approlecreuser = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleUpdDate") )
               {
                  if ( ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0 ) || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtAppRole_Approleupddate = DateTime.MinValue;
                  }
                  else
                  {
                     gxTv_SdtAppRole_Approleupddate = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleUpdUser") )
               {
                  gxTv_SdtAppRole_Approleupduser = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               // An existing collection is kept and a new one is created only if none exists yet.
               // The collection's own readxml then reads the items, using the same names that the
               // getter of gxTpr_Rest_GxSilentTrnGridCollection gives it.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Rest") )
               {
                  if ( gxTv_SdtAppRole_Rest == null )
                  {
                     gxTv_SdtAppRole_Rest = new GxSilentTrnGridCollection( context, "AppRole.Rest", "jalnora.security", "SdtAppRole_Rest", "Jalnora.Security.API.Oracle");
                  }
                  // An empty Rest element with no attributes skips the collection reader. The
                  // collection is still created, so after reading it is empty rather than null.
                  if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                  {
                     GXSoapError = (short)(((GxSimpleCollection)gxTv_SdtAppRole_Rest).readxml(oReader, "Rest"));
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               // From here to the end of the chain, the elements are the state that writexml
               // writes only when state is included. Documents without them simply never match
               // these checks.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
               {
                  gxTv_SdtAppRole_Mode = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtAppRole_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               // The _Z elements are read directly into their fields, not through the properties.
               // This keeps the key-change logic in the key setters from running while a document
               // is being read.
               if ( StringUtil.StrCmp2(oReader.LocalName, "RepId_Z") )
               {
                  gxTv_SdtAppRole_Repid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleAppId_Z") )
               {
                  gxTv_SdtAppRole_Approleappid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleRoleId_Z") )
               {
                  gxTv_SdtAppRole_Approleroleid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleTokenTypeGUID_Z") )
               {
                  gxTv_SdtAppRole_Approletokentypeguid_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleRoleGUID_Z") )
               {
                  gxTv_SdtAppRole_Approleroleguid_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleRoleExtId_Z") )
               {
                  gxTv_SdtAppRole_Approleroleextid_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleRoleName_Z") )
               {
                  gxTv_SdtAppRole_Approlerolename_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleRoleDsc_Z") )
               {
                  gxTv_SdtAppRole_Approleroledsc_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleRoleSecPolId_Z") )
               {
                  gxTv_SdtAppRole_Approlerolesecpolid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleCreDate_Z") )
               {
                  if ( ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0 ) || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtAppRole_Approlecredate_Z = DateTime.MinValue;
                  }
                  else
                  {
                     gxTv_SdtAppRole_Approlecredate_Z = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleCreUser_Z") )
               {
                  gxTv_SdtAppRole_Approlecreuser_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleUpdDate_Z") )
               {
                  if ( ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0 ) || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtAppRole_Approleupddate_Z = DateTime.MinValue;
                  }
                  else
                  {
                     gxTv_SdtAppRole_Approleupddate_Z = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleUpdUser_Z") )
               {
                  gxTv_SdtAppRole_Approleupduser_Z = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               // The _N flags are read as short numbers. writexml writes them as their numeric
               // value.
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleTokenTypeGUID_N") )
               {
                  gxTv_SdtAppRole_Approletokentypeguid_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleRoleGUID_N") )
               {
                  gxTv_SdtAppRole_Approleroleguid_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleRoleExtId_N") )
               {
                  gxTv_SdtAppRole_Approleroleextid_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleRoleName_N") )
               {
                  gxTv_SdtAppRole_Approlerolename_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleRoleDsc_N") )
               {
                  gxTv_SdtAppRole_Approleroledsc_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleRoleSecPolId_N") )
               {
                  gxTv_SdtAppRole_Approlerolesecpolid_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleCreDate_N") )
               {
                  gxTv_SdtAppRole_Approlecredate_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleCreUser_N") )
               {
                  gxTv_SdtAppRole_Approlecreuser_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleUpdDate_N") )
               {
                  gxTv_SdtAppRole_Approleupddate_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AppRoleUpdUser_N") )
               {
                  gxTv_SdtAppRole_Approleupduser_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               // nOutParmCount counts the passes of the loop. It is used only to form the negative
               // status when a pass matches nothing.
               nOutParmCount = (short)(nOutParmCount+1);
               // If no check in this pass matched, the outer tag name and the raw XML at the
               // reader's position are appended to context.sSOAPErrMsg, and the status becomes
               // minus the pass count. For example, an unknown element met on the third pass gives
               // a status of -3. A status of zero or less stops the loop.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine( );
                  context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: "+oReader.ReadRawXML( );
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         // A simple element returns 1, and a complete read returns the status of the last Read.
         return GXSoapError ;
      }

      /// <summary>
      /// Always includes state by passing true to the four-argument overload.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes this record element by element under sName in the namespace sNameSpace. When
      /// sIncludeState is false, the Rest collection, Mode, Initialized and every _Z and _N element
      /// are left out. Elements are written in the same order readxml checks them, which lets
      /// readxml consume several of them in a single loop pass.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace ,
                                     bool sIncludeState )
      {
         String sSdtToInclude;
         // A null, empty or all-blank name or namespace falls back to "AppRole" and
         // "jalnora.security", so the two-argument calls need neither.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "AppRole";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "jalnora.security";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character marker [*:nosend] tells the writer not to
         // emit xmlns on this element. The marker is then removed, so
         // "[*:nosend]jalnora.security" becomes "jalnora.security" for the checks below.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
         }
         // Numbers are converted with StringUtil.Str using a width and 0 decimals and then
         // trimmed. The widths are 9 for the int fields, 12 for the long key ids, 4 for
         // Initialized and 1 for the _N flags.
         oWriter.WriteElement("RepId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppRole_Repid), 9, 0)));
         // Each child element gets its own xmlns attribute whenever the outer namespace differs
         // from jalnora.security. This keeps every child in that namespace.
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppRoleAppId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppRole_Approleappid), 12, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppRoleRoleId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppRole_Approleroleid), 12, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // Trailing spaces are trimmed from string values before writing, so a value ending in
         // blanks does not keep them after a write and read.
         oWriter.WriteElement("AppRoleTokenTypeGUID", StringUtil.RTrim( gxTv_SdtAppRole_Approletokentypeguid));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppRoleRoleGUID", StringUtil.RTrim( gxTv_SdtAppRole_Approleroleguid));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppRoleRoleExtId", StringUtil.RTrim( gxTv_SdtAppRole_Approleroleextid));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppRoleRoleName", StringUtil.RTrim( gxTv_SdtAppRole_Approlerolename));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppRoleRoleDsc", StringUtil.RTrim( gxTv_SdtAppRole_Approleroledsc));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppRoleRoleSecPolId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppRole_Approlerolesecpolid), 9, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // DateTime.MinValue stands for an empty date. It is written as an empty element with
         // xsi:nil set to true and its own xsi namespace declaration, which readxml turns back
         // into MinValue.
         if ( DateTime.MinValue == gxTv_SdtAppRole_Approlecredate )
         {
            oWriter.WriteStartElement("AppRoleCreDate");
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            // Builds the text YYYY-MM-DDTHH:MM:SS by padding each part with zeros. The padding is
            // a prefix of "0000" or "00" whose length is the field width minus the number of
            // digits. For example, year 987 has three digits, so one "0" is taken, giving "0987".
            // Month 7 gets one "0", giving "07". A part that already fills its width gets an empty
            // prefix.
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtAppRole_Approlecredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtAppRole_Approlecredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtAppRole_Approlecredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "T";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtAppRole_Approlecredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtAppRole_Approlecredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtAppRole_Approlecredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            oWriter.WriteElement("AppRoleCreDate", sDateCnv);
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
         }
         oWriter.WriteElement("AppRoleCreUser", StringUtil.RTrim( gxTv_SdtAppRole_Approlecreuser));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         if ( DateTime.MinValue == gxTv_SdtAppRole_Approleupddate )
         {
            oWriter.WriteStartElement("AppRoleUpdDate");
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtAppRole_Approleupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtAppRole_Approleupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtAppRole_Approleupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "T";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtAppRole_Approleupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtAppRole_Approleupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtAppRole_Approleupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            oWriter.WriteElement("AppRoleUpdDate", sDateCnv);
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
         }
         oWriter.WriteElement("AppRoleUpdUser", StringUtil.RTrim( gxTv_SdtAppRole_Approleupduser));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // State elements follow. The Rest collection is written only when it exists; a null
         // collection writes no Rest element at all.
         if ( sIncludeState )
         {
            if ( gxTv_SdtAppRole_Rest != null )
            {
               // When the parent already uses jalnora.security, the collection is given the
               // nosend marker so it does not repeat the xmlns attribute. Otherwise it writes the
               // namespace itself.
               if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
               {
                  sSdtToInclude = "[*:nosend]jalnora.security";
               }
               else
               {
                  sSdtToInclude = "jalnora.security";
               }
               ((GxSimpleCollection)gxTv_SdtAppRole_Rest).writexml(oWriter, "Rest", sSdtToInclude);
            }
            // Mode, Initialized and the _Z values follow, in the order readxml checks them. The
            // two _Z dates use the same nil rule and zero-padded format as the main dates.
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtAppRole_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppRole_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppRole_Repid_Z), 9, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppRoleAppId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppRole_Approleappid_Z), 12, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppRoleRoleId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppRole_Approleroleid_Z), 12, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppRoleTokenTypeGUID_Z", StringUtil.RTrim( gxTv_SdtAppRole_Approletokentypeguid_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppRoleRoleGUID_Z", StringUtil.RTrim( gxTv_SdtAppRole_Approleroleguid_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppRoleRoleExtId_Z", StringUtil.RTrim( gxTv_SdtAppRole_Approleroleextid_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppRoleRoleName_Z", StringUtil.RTrim( gxTv_SdtAppRole_Approlerolename_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppRoleRoleDsc_Z", StringUtil.RTrim( gxTv_SdtAppRole_Approleroledsc_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppRoleRoleSecPolId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppRole_Approlerolesecpolid_Z), 9, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            if ( DateTime.MinValue == gxTv_SdtAppRole_Approlecredate_Z )
            {
               oWriter.WriteStartElement("AppRoleCreDate_Z");
               oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
               oWriter.WriteAttribute("xsi:nil", "true");
               oWriter.WriteEndElement();
            }
            else
            {
               sDateCnv = "";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtAppRole_Approlecredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtAppRole_Approlecredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtAppRole_Approlecredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "T";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtAppRole_Approlecredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtAppRole_Approlecredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtAppRole_Approlecredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               oWriter.WriteElement("AppRoleCreDate_Z", sDateCnv);
               if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
               {
                  oWriter.WriteAttribute("xmlns", "jalnora.security");
               }
            }
            oWriter.WriteElement("AppRoleCreUser_Z", StringUtil.RTrim( gxTv_SdtAppRole_Approlecreuser_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            if ( DateTime.MinValue == gxTv_SdtAppRole_Approleupddate_Z )
            {
               oWriter.WriteStartElement("AppRoleUpdDate_Z");
               oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
               oWriter.WriteAttribute("xsi:nil", "true");
               oWriter.WriteEndElement();
            }
            else
            {
               sDateCnv = "";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtAppRole_Approleupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtAppRole_Approleupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtAppRole_Approleupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "T";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtAppRole_Approleupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtAppRole_Approleupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtAppRole_Approleupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               oWriter.WriteElement("AppRoleUpdDate_Z", sDateCnv);
               if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
               {
                  oWriter.WriteAttribute("xmlns", "jalnora.security");
               }
            }
            oWriter.WriteElement("AppRoleUpdUser_Z", StringUtil.RTrim( gxTv_SdtAppRole_Approleupduser_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // The _N flags are written with width 1 as their numeric value, which readxml parses
            // back with NumberUtil.Val.
            oWriter.WriteElement("AppRoleTokenTypeGUID_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppRole_Approletokentypeguid_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppRoleRoleGUID_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppRole_Approleroleguid_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppRoleRoleExtId_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppRole_Approleroleextid_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppRoleRoleName_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppRole_Approlerolename_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppRoleRoleDsc_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppRole_Approleroledsc_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppRoleRoleSecPolId_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppRole_Approlerolesecpolid_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppRoleCreDate_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppRole_Approlecredate_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppRoleCreUser_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppRole_Approlecreuser_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppRoleUpdDate_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppRole_Approleupddate_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppRoleUpdUser_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAppRole_Approleupduser_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
         }
         // Closes the outer element opened with sName. Every child above is written as a complete
         // element, so this is the only open element left.
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Always includes state by passing true to the overload.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Adds each field to the JSON object through AddObjectProperty. Key and data fields always
      /// come first, then Rest if it exists, and then the state fields when includeState is true.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("RepId", gxTv_SdtAppRole_Repid, false);
         AddObjectProperty("AppRoleAppId", gxTv_SdtAppRole_Approleappid, false);
         AddObjectProperty("AppRoleRoleId", gxTv_SdtAppRole_Approleroleid, false);
         AddObjectProperty("AppRoleTokenTypeGUID", gxTv_SdtAppRole_Approletokentypeguid, false);
         AddObjectProperty("AppRoleRoleGUID", gxTv_SdtAppRole_Approleroleguid, false);
         AddObjectProperty("AppRoleRoleExtId", gxTv_SdtAppRole_Approleroleextid, false);
         AddObjectProperty("AppRoleRoleName", gxTv_SdtAppRole_Approlerolename, false);
         AddObjectProperty("AppRoleRoleDsc", gxTv_SdtAppRole_Approleroledsc, false);
         AddObjectProperty("AppRoleRoleSecPolId", gxTv_SdtAppRole_Approlerolesecpolid, false);
         // Dates go through the shared scratch field datetime_STZ and the same zero-padded
         // YYYY-MM-DDTHH:MM:SS building as writexml. Unlike writexml, there is no nil branch, so
         // DateTime.MinValue is formatted like any other date.
         datetime_STZ = gxTv_SdtAppRole_Approlecredate;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("AppRoleCreDate", sDateCnv, false);
         AddObjectProperty("AppRoleCreUser", gxTv_SdtAppRole_Approlecreuser, false);
         datetime_STZ = gxTv_SdtAppRole_Approleupddate;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("AppRoleUpdDate", sDateCnv, false);
         AddObjectProperty("AppRoleUpdUser", gxTv_SdtAppRole_Approleupduser, false);
         // Rest is added only when the collection exists, and includeState is passed on to it. So
         // unlike ToXml and writexml, ToJSON without state still includes the collection.
         if ( gxTv_SdtAppRole_Rest != null )
         {
            AddObjectProperty("Rest", gxTv_SdtAppRole_Rest, includeState);
         }
         // The state fields are written in the same order as in writexml. The _Z dates are
         // formatted like the main dates, and the _N flags are added as numbers.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtAppRole_Mode, false);
            AddObjectProperty("Initialized", gxTv_SdtAppRole_Initialized, false);
            AddObjectProperty("RepId_Z", gxTv_SdtAppRole_Repid_Z, false);
            AddObjectProperty("AppRoleAppId_Z", gxTv_SdtAppRole_Approleappid_Z, false);
            AddObjectProperty("AppRoleRoleId_Z", gxTv_SdtAppRole_Approleroleid_Z, false);
            AddObjectProperty("AppRoleTokenTypeGUID_Z", gxTv_SdtAppRole_Approletokentypeguid_Z, false);
            AddObjectProperty("AppRoleRoleGUID_Z", gxTv_SdtAppRole_Approleroleguid_Z, false);
            AddObjectProperty("AppRoleRoleExtId_Z", gxTv_SdtAppRole_Approleroleextid_Z, false);
            AddObjectProperty("AppRoleRoleName_Z", gxTv_SdtAppRole_Approlerolename_Z, false);
            AddObjectProperty("AppRoleRoleDsc_Z", gxTv_SdtAppRole_Approleroledsc_Z, false);
            AddObjectProperty("AppRoleRoleSecPolId_Z", gxTv_SdtAppRole_Approlerolesecpolid_Z, false);
            datetime_STZ = gxTv_SdtAppRole_Approlecredate_Z;
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "T";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            AddObjectProperty("AppRoleCreDate_Z", sDateCnv, false);
            AddObjectProperty("AppRoleCreUser_Z", gxTv_SdtAppRole_Approlecreuser_Z, false);
            datetime_STZ = gxTv_SdtAppRole_Approleupddate_Z;
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "T";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            AddObjectProperty("AppRoleUpdDate_Z", sDateCnv, false);
            AddObjectProperty("AppRoleUpdUser_Z", gxTv_SdtAppRole_Approleupduser_Z, false);
            AddObjectProperty("AppRoleTokenTypeGUID_N", gxTv_SdtAppRole_Approletokentypeguid_N, false);
            AddObjectProperty("AppRoleRoleGUID_N", gxTv_SdtAppRole_Approleroleguid_N, false);
            AddObjectProperty("AppRoleRoleExtId_N", gxTv_SdtAppRole_Approleroleextid_N, false);
            AddObjectProperty("AppRoleRoleName_N", gxTv_SdtAppRole_Approlerolename_N, false);
            AddObjectProperty("AppRoleRoleDsc_N", gxTv_SdtAppRole_Approleroledsc_N, false);
            AddObjectProperty("AppRoleRoleSecPolId_N", gxTv_SdtAppRole_Approlerolesecpolid_N, false);
            AddObjectProperty("AppRoleCreDate_N", gxTv_SdtAppRole_Approlecredate_N, false);
            AddObjectProperty("AppRoleCreUser_N", gxTv_SdtAppRole_Approlecreuser_N, false);
            AddObjectProperty("AppRoleUpdDate_N", gxTv_SdtAppRole_Approleupddate_N, false);
            AddObjectProperty("AppRoleUpdUser_N", gxTv_SdtAppRole_Approleupduser_N, false);
         }
         return  ;
      }

      /// <summary>
      /// First of the three key properties. Its setter treats any change of value as a move to a
      /// different record.
      /// </summary>
      [SoapElement( ElementName = "RepId" )]
      [XmlElement( ElementName = "RepId"   )]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtAppRole_Repid ;
         }

         set {
            // Runs only when the new value differs. For example, setting 5 when the field already
            // holds 5 changes nothing, while setting 6 sets Mode to "INS", clears every _Z field
            // to empty, zero or DateTime.MinValue, and marks each existing Rest item. The _N flags
            // are not touched.
            if ( gxTv_SdtAppRole_Repid != value )
            {
               gxTv_SdtAppRole_Mode = "INS";
               this.gxTv_SdtAppRole_Repid_Z_SetNull( );
               this.gxTv_SdtAppRole_Approleappid_Z_SetNull( );
               this.gxTv_SdtAppRole_Approleroleid_Z_SetNull( );
               this.gxTv_SdtAppRole_Approletokentypeguid_Z_SetNull( );
               this.gxTv_SdtAppRole_Approleroleguid_Z_SetNull( );
               this.gxTv_SdtAppRole_Approleroleextid_Z_SetNull( );
               this.gxTv_SdtAppRole_Approlerolename_Z_SetNull( );
               this.gxTv_SdtAppRole_Approleroledsc_Z_SetNull( );
               this.gxTv_SdtAppRole_Approlerolesecpolid_Z_SetNull( );
               this.gxTv_SdtAppRole_Approlecredate_Z_SetNull( );
               this.gxTv_SdtAppRole_Approlecreuser_Z_SetNull( );
               this.gxTv_SdtAppRole_Approleupddate_Z_SetNull( );
               this.gxTv_SdtAppRole_Approleupduser_Z_SetNull( );
               // Items are read from 1 to Count, and each item is given Mode "INS" and Modified 1.
               // A null collection is skipped rather than created.
               if ( gxTv_SdtAppRole_Rest != null )
               {
                  GxSilentTrnGridCollection collectionRest = gxTv_SdtAppRole_Rest;
                  short idx1 = 1;
                  while ( idx1 <= collectionRest.Count )
                  {
                     SdtAppRole_Rest currItem = (SdtAppRole_Rest)(((GxSimpleCollection)collectionRest).Item(idx1));
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                     idx1 = (short)(idx1+1);
                  }
               }
            }
            // The assignment comes after the change check, because the check compares against the
            // old value.
            gxTv_SdtAppRole_Repid = value;
         }

      }

      /// <summary>
      /// Same change rule as RepId. A different value sets Mode to "INS", clears every _Z field and
      /// marks each Rest item before the value is stored.
      /// </summary>
      [SoapElement( ElementName = "AppRoleAppId" )]
      [XmlElement( ElementName = "AppRoleAppId"   )]
      public long gxTpr_Approleappid
      {
         get {
            return gxTv_SdtAppRole_Approleappid ;
         }

         set {
            if ( gxTv_SdtAppRole_Approleappid != value )
            {
               gxTv_SdtAppRole_Mode = "INS";
               this.gxTv_SdtAppRole_Repid_Z_SetNull( );
               this.gxTv_SdtAppRole_Approleappid_Z_SetNull( );
               this.gxTv_SdtAppRole_Approleroleid_Z_SetNull( );
               this.gxTv_SdtAppRole_Approletokentypeguid_Z_SetNull( );
               this.gxTv_SdtAppRole_Approleroleguid_Z_SetNull( );
               this.gxTv_SdtAppRole_Approleroleextid_Z_SetNull( );
               this.gxTv_SdtAppRole_Approlerolename_Z_SetNull( );
               this.gxTv_SdtAppRole_Approleroledsc_Z_SetNull( );
               this.gxTv_SdtAppRole_Approlerolesecpolid_Z_SetNull( );
               this.gxTv_SdtAppRole_Approlecredate_Z_SetNull( );
               this.gxTv_SdtAppRole_Approlecreuser_Z_SetNull( );
               this.gxTv_SdtAppRole_Approleupddate_Z_SetNull( );
               this.gxTv_SdtAppRole_Approleupduser_Z_SetNull( );
               if ( gxTv_SdtAppRole_Rest != null )
               {
                  GxSilentTrnGridCollection collectionRest = gxTv_SdtAppRole_Rest;
                  short idx1 = 1;
                  while ( idx1 <= collectionRest.Count )
                  {
                     SdtAppRole_Rest currItem = (SdtAppRole_Rest)(((GxSimpleCollection)collectionRest).Item(idx1));
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                     idx1 = (short)(idx1+1);
                  }
               }
            }
            gxTv_SdtAppRole_Approleappid = value;
         }

      }

      /// <summary>
      /// Same change rule as the other two key properties.
      /// </summary>
      [SoapElement( ElementName = "AppRoleRoleId" )]
      [XmlElement( ElementName = "AppRoleRoleId"   )]
      public long gxTpr_Approleroleid
      {
         get {
            return gxTv_SdtAppRole_Approleroleid ;
         }

         set {
            if ( gxTv_SdtAppRole_Approleroleid != value )
            {
               gxTv_SdtAppRole_Mode = "INS";
               this.gxTv_SdtAppRole_Repid_Z_SetNull( );
               this.gxTv_SdtAppRole_Approleappid_Z_SetNull( );
               this.gxTv_SdtAppRole_Approleroleid_Z_SetNull( );
               this.gxTv_SdtAppRole_Approletokentypeguid_Z_SetNull( );
               this.gxTv_SdtAppRole_Approleroleguid_Z_SetNull( );
               this.gxTv_SdtAppRole_Approleroleextid_Z_SetNull( );
               this.gxTv_SdtAppRole_Approlerolename_Z_SetNull( );
               this.gxTv_SdtAppRole_Approleroledsc_Z_SetNull( );
               this.gxTv_SdtAppRole_Approlerolesecpolid_Z_SetNull( );
               this.gxTv_SdtAppRole_Approlecredate_Z_SetNull( );
               this.gxTv_SdtAppRole_Approlecreuser_Z_SetNull( );
               this.gxTv_SdtAppRole_Approleupddate_Z_SetNull( );
               this.gxTv_SdtAppRole_Approleupduser_Z_SetNull( );
               if ( gxTv_SdtAppRole_Rest != null )
               {
                  GxSilentTrnGridCollection collectionRest = gxTv_SdtAppRole_Rest;
                  short idx1 = 1;
                  while ( idx1 <= collectionRest.Count )
                  {
                     SdtAppRole_Rest currItem = (SdtAppRole_Rest)(((GxSimpleCollection)collectionRest).Item(idx1));
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                     idx1 = (short)(idx1+1);
                  }
               }
            }
            gxTv_SdtAppRole_Approleroleid = value;
         }

      }

      /// <summary>
      /// Setting a value always resets the _N flag to 0, even if the value is empty, so an empty
      /// string set here is not treated the same as calling SetNull.
      /// </summary>
      [SoapElement( ElementName = "AppRoleTokenTypeGUID" )]
      [XmlElement( ElementName = "AppRoleTokenTypeGUID"   )]
      public string gxTpr_Approletokentypeguid
      {
         get {
            return gxTv_SdtAppRole_Approletokentypeguid ;
         }

         set {
            gxTv_SdtAppRole_Approletokentypeguid_N = 0;
            gxTv_SdtAppRole_Approletokentypeguid = value;
         }

      }

      /// <summary>
      /// Sets the _N flag to 1 and empties the value. This is the only place the flag becomes 1
      /// apart from reading or copying a flag value directly.
      /// </summary>
      public void gxTv_SdtAppRole_Approletokentypeguid_SetNull( )
      {
         gxTv_SdtAppRole_Approletokentypeguid_N = 1;
         gxTv_SdtAppRole_Approletokentypeguid = "";
         return  ;
      }

      /// <summary>
      /// Returns false in every case. To tell whether SetNull was called, read
      /// gxTpr_Approletokentypeguid_N, which SetNull sets to 1. The other IsNull methods below
      /// behave the same way, except the one for Rest.
      /// </summary>
      public bool gxTv_SdtAppRole_Approletokentypeguid_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRoleRoleGUID" )]
      [XmlElement( ElementName = "AppRoleRoleGUID"   )]
      public string gxTpr_Approleroleguid
      {
         get {
            return gxTv_SdtAppRole_Approleroleguid ;
         }

         set {
            gxTv_SdtAppRole_Approleroleguid_N = 0;
            gxTv_SdtAppRole_Approleroleguid = value;
         }

      }

      public void gxTv_SdtAppRole_Approleroleguid_SetNull( )
      {
         gxTv_SdtAppRole_Approleroleguid_N = 1;
         gxTv_SdtAppRole_Approleroleguid = "";
         return  ;
      }

      public bool gxTv_SdtAppRole_Approleroleguid_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRoleRoleExtId" )]
      [XmlElement( ElementName = "AppRoleRoleExtId"   )]
      public string gxTpr_Approleroleextid
      {
         get {
            return gxTv_SdtAppRole_Approleroleextid ;
         }

         set {
            gxTv_SdtAppRole_Approleroleextid_N = 0;
            gxTv_SdtAppRole_Approleroleextid = value;
         }

      }

      public void gxTv_SdtAppRole_Approleroleextid_SetNull( )
      {
         gxTv_SdtAppRole_Approleroleextid_N = 1;
         gxTv_SdtAppRole_Approleroleextid = "";
         return  ;
      }

      public bool gxTv_SdtAppRole_Approleroleextid_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRoleRoleName" )]
      [XmlElement( ElementName = "AppRoleRoleName"   )]
      public string gxTpr_Approlerolename
      {
         get {
            return gxTv_SdtAppRole_Approlerolename ;
         }

         set {
            gxTv_SdtAppRole_Approlerolename_N = 0;
            gxTv_SdtAppRole_Approlerolename = value;
         }

      }

      public void gxTv_SdtAppRole_Approlerolename_SetNull( )
      {
         gxTv_SdtAppRole_Approlerolename_N = 1;
         gxTv_SdtAppRole_Approlerolename = "";
         return  ;
      }

      public bool gxTv_SdtAppRole_Approlerolename_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRoleRoleDsc" )]
      [XmlElement( ElementName = "AppRoleRoleDsc"   )]
      public string gxTpr_Approleroledsc
      {
         get {
            return gxTv_SdtAppRole_Approleroledsc ;
         }

         set {
            gxTv_SdtAppRole_Approleroledsc_N = 0;
            gxTv_SdtAppRole_Approleroledsc = value;
         }

      }

      public void gxTv_SdtAppRole_Approleroledsc_SetNull( )
      {
         gxTv_SdtAppRole_Approleroledsc_N = 1;
         gxTv_SdtAppRole_Approleroledsc = "";
         return  ;
      }

      public bool gxTv_SdtAppRole_Approleroledsc_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Integer field with the same _N pattern as the strings. SetNull sets the value to 0 and the
      /// flag to 1.
      /// </summary>
      [SoapElement( ElementName = "AppRoleRoleSecPolId" )]
      [XmlElement( ElementName = "AppRoleRoleSecPolId"   )]
      public int gxTpr_Approlerolesecpolid
      {
         get {
            return gxTv_SdtAppRole_Approlerolesecpolid ;
         }

         set {
            gxTv_SdtAppRole_Approlerolesecpolid_N = 0;
            gxTv_SdtAppRole_Approlerolesecpolid = value;
         }

      }

      public void gxTv_SdtAppRole_Approlerolesecpolid_SetNull( )
      {
         gxTv_SdtAppRole_Approlerolesecpolid_N = 1;
         gxTv_SdtAppRole_Approlerolesecpolid = 0;
         return  ;
      }

      public bool gxTv_SdtAppRole_Approlerolesecpolid_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// This string form of the creation date is the one XmlSerializer uses; the DateTime form
      /// below is ignored for XML. DateTime.MinValue becomes null, which IsNullable turns into an
      /// xsi:nil element. Any other value is formatted by GxDatetimeString.
      /// </summary>
      [SoapElement( ElementName = "AppRoleCreDate" )]
      [XmlElement(ElementName="AppRoleCreDate" , IsNullable=true )]
      public string gxTpr_Approlecredate_Nullable
      {
         get {
            if ( gxTv_SdtAppRole_Approlecredate == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtAppRole_Approlecredate).value ;
         }

         set {
            gxTv_SdtAppRole_Approlecredate_N = 0;
            // Both null and GxDatetimeString.NullValue map back to DateTime.MinValue, the same
            // empty-date value the getter turns into null. Either way the _N flag is reset to 0.
            if ( ( value == null ) || ( value == GxDatetimeString.NullValue ) )
            {
               gxTv_SdtAppRole_Approlecredate = DateTime.MinValue;
            }
            else
            {
               // DateTime.Parse uses the current culture and throws FormatException on text it
               // cannot parse, so bad date text in the XML fails deserialization in FromXml.
               gxTv_SdtAppRole_Approlecredate = DateTime.Parse( value);
            }
         }

      }

      /// <summary>
      /// Direct DateTime access for code. It is left out of XmlSerializer output because the string
      /// property above already carries the same field.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public DateTime gxTpr_Approlecredate
      {
         get {
            return gxTv_SdtAppRole_Approlecredate ;
         }

         set {
            gxTv_SdtAppRole_Approlecredate_N = 0;
            gxTv_SdtAppRole_Approlecredate = value;
         }

      }

      public void gxTv_SdtAppRole_Approlecredate_SetNull( )
      {
         gxTv_SdtAppRole_Approlecredate_N = 1;
         gxTv_SdtAppRole_Approlecredate = (DateTime)(DateTime.MinValue);
         return  ;
      }

      public bool gxTv_SdtAppRole_Approlecredate_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRoleCreUser" )]
      [XmlElement( ElementName = "AppRoleCreUser"   )]
      public string gxTpr_Approlecreuser
      {
         get {
            return gxTv_SdtAppRole_Approlecreuser ;
         }

         set {
            gxTv_SdtAppRole_Approlecreuser_N = 0;
            gxTv_SdtAppRole_Approlecreuser = value;
         }

      }

      public void gxTv_SdtAppRole_Approlecreuser_SetNull( )
      {
         gxTv_SdtAppRole_Approlecreuser_N = 1;
         gxTv_SdtAppRole_Approlecreuser = "";
         return  ;
      }

      public bool gxTv_SdtAppRole_Approlecreuser_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRoleUpdDate" )]
      [XmlElement(ElementName="AppRoleUpdDate" , IsNullable=true )]
      public string gxTpr_Approleupddate_Nullable
      {
         get {
            if ( gxTv_SdtAppRole_Approleupddate == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtAppRole_Approleupddate).value ;
         }

         set {
            gxTv_SdtAppRole_Approleupddate_N = 0;
            if ( ( value == null ) || ( value == GxDatetimeString.NullValue ) )
            {
               gxTv_SdtAppRole_Approleupddate = DateTime.MinValue;
            }
            else
            {
               gxTv_SdtAppRole_Approleupddate = DateTime.Parse( value);
            }
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public DateTime gxTpr_Approleupddate
      {
         get {
            return gxTv_SdtAppRole_Approleupddate ;
         }

         set {
            gxTv_SdtAppRole_Approleupddate_N = 0;
            gxTv_SdtAppRole_Approleupddate = value;
         }

      }

      public void gxTv_SdtAppRole_Approleupddate_SetNull( )
      {
         gxTv_SdtAppRole_Approleupddate_N = 1;
         gxTv_SdtAppRole_Approleupddate = (DateTime)(DateTime.MinValue);
         return  ;
      }

      public bool gxTv_SdtAppRole_Approleupddate_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRoleUpdUser" )]
      [XmlElement( ElementName = "AppRoleUpdUser"   )]
      public string gxTpr_Approleupduser
      {
         get {
            return gxTv_SdtAppRole_Approleupduser ;
         }

         set {
            gxTv_SdtAppRole_Approleupduser_N = 0;
            gxTv_SdtAppRole_Approleupduser = value;
         }

      }

      public void gxTv_SdtAppRole_Approleupduser_SetNull( )
      {
         gxTv_SdtAppRole_Approleupduser_N = 1;
         gxTv_SdtAppRole_Approleupduser = "";
         return  ;
      }

      public bool gxTv_SdtAppRole_Approleupduser_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// XmlSerializer reads and writes Rest through this property, as an array of AppRole.Rest
      /// items. null items are not allowed. The getter creates an empty collection if none exists,
      /// so serializing always produces a Rest element when state is included.
      /// </summary>
      [SoapElement( ElementName = "Rest" )]
      [XmlArray( ElementName = "Rest"  )]
      [XmlArrayItem(Type=typeof( SdtAppRole_Rest ), ElementName= "AppRole.Rest"  , IsNullable=false)]
      public GxSilentTrnGridCollection gxTpr_Rest_GxSilentTrnGridCollection
      {
         get {
            if ( gxTv_SdtAppRole_Rest == null )
            {
               gxTv_SdtAppRole_Rest = new GxSilentTrnGridCollection( context, "AppRole.Rest", "jalnora.security", "SdtAppRole_Rest", "Jalnora.Security.API.Oracle");
            }
            return gxTv_SdtAppRole_Rest ;
         }

         // The assigned value always replaces the field, whether or not a collection was created
         // first. Assigning null leaves the field null until a getter runs again.
         set {
            if ( gxTv_SdtAppRole_Rest == null )
            {
               gxTv_SdtAppRole_Rest = new GxSilentTrnGridCollection( context, "AppRole.Rest", "jalnora.security", "SdtAppRole_Rest", "Jalnora.Security.API.Oracle");
            }
            gxTv_SdtAppRole_Rest = value;
         }

      }

      /// <summary>
      /// Code access to the same Rest field, hidden from XML. Its getter also creates the
      /// collection on demand, so reading it changes gxTv_SdtAppRole_Rest_IsNull from true to
      /// false.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSilentTrnGridCollection gxTpr_Rest
      {
         get {
            if ( gxTv_SdtAppRole_Rest == null )
            {
               gxTv_SdtAppRole_Rest = new GxSilentTrnGridCollection( context, "AppRole.Rest", "jalnora.security", "SdtAppRole_Rest", "Jalnora.Security.API.Oracle");
            }
            return gxTv_SdtAppRole_Rest ;
         }

         set {
            gxTv_SdtAppRole_Rest = value;
         }

      }

      /// <summary>
      /// Drops the collection. writexml and ToJSON then omit Rest, until a getter creates a new
      /// empty one.
      /// </summary>
      public void gxTv_SdtAppRole_Rest_SetNull( )
      {
         gxTv_SdtAppRole_Rest = null;
         return  ;
      }

      public bool gxTv_SdtAppRole_Rest_IsNull( )
      {
         if ( gxTv_SdtAppRole_Rest == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// The key setters, the three readers and initialize (through the transaction's SetMode) set
      /// this value. "INS" is the value they use for a new record.
      /// </summary>
      [SoapElement( ElementName = "Mode" )]
      [XmlElement( ElementName = "Mode"   )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtAppRole_Mode ;
         }

         set {
            gxTv_SdtAppRole_Mode = value;
         }

      }

      public void gxTv_SdtAppRole_Mode_SetNull( )
      {
         gxTv_SdtAppRole_Mode = "";
         return  ;
      }

      public bool gxTv_SdtAppRole_Mode_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Holds a short value that readxml, FromXml and the serializers carry along with the other
      /// state fields.
      /// </summary>
      [SoapElement( ElementName = "Initialized" )]
      [XmlElement( ElementName = "Initialized"   )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtAppRole_Initialized ;
         }

         set {
            gxTv_SdtAppRole_Initialized = value;
         }

      }

      public void gxTv_SdtAppRole_Initialized_SetNull( )
      {
         gxTv_SdtAppRole_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtAppRole_Initialized_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Each _Z property is a plain get and set with no side effects. The key setters reset all of
      /// them through the _Z SetNull methods, and readxml assigns the fields directly.
      /// </summary>
      [SoapElement( ElementName = "RepId_Z" )]
      [XmlElement( ElementName = "RepId_Z"   )]
      public int gxTpr_Repid_Z
      {
         get {
            return gxTv_SdtAppRole_Repid_Z ;
         }

         set {
            gxTv_SdtAppRole_Repid_Z = value;
         }

      }

      /// <summary>
      /// Resets the value to 0, the same value a fresh instance starts with. The key setters call
      /// this reset for each _Z field.
      /// </summary>
      public void gxTv_SdtAppRole_Repid_Z_SetNull( )
      {
         gxTv_SdtAppRole_Repid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtAppRole_Repid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRoleAppId_Z" )]
      [XmlElement( ElementName = "AppRoleAppId_Z"   )]
      public long gxTpr_Approleappid_Z
      {
         get {
            return gxTv_SdtAppRole_Approleappid_Z ;
         }

         set {
            gxTv_SdtAppRole_Approleappid_Z = value;
         }

      }

      public void gxTv_SdtAppRole_Approleappid_Z_SetNull( )
      {
         gxTv_SdtAppRole_Approleappid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtAppRole_Approleappid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRoleRoleId_Z" )]
      [XmlElement( ElementName = "AppRoleRoleId_Z"   )]
      public long gxTpr_Approleroleid_Z
      {
         get {
            return gxTv_SdtAppRole_Approleroleid_Z ;
         }

         set {
            gxTv_SdtAppRole_Approleroleid_Z = value;
         }

      }

      public void gxTv_SdtAppRole_Approleroleid_Z_SetNull( )
      {
         gxTv_SdtAppRole_Approleroleid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtAppRole_Approleroleid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRoleTokenTypeGUID_Z" )]
      [XmlElement( ElementName = "AppRoleTokenTypeGUID_Z"   )]
      public string gxTpr_Approletokentypeguid_Z
      {
         get {
            return gxTv_SdtAppRole_Approletokentypeguid_Z ;
         }

         set {
            gxTv_SdtAppRole_Approletokentypeguid_Z = value;
         }

      }

      public void gxTv_SdtAppRole_Approletokentypeguid_Z_SetNull( )
      {
         gxTv_SdtAppRole_Approletokentypeguid_Z = "";
         return  ;
      }

      public bool gxTv_SdtAppRole_Approletokentypeguid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRoleRoleGUID_Z" )]
      [XmlElement( ElementName = "AppRoleRoleGUID_Z"   )]
      public string gxTpr_Approleroleguid_Z
      {
         get {
            return gxTv_SdtAppRole_Approleroleguid_Z ;
         }

         set {
            gxTv_SdtAppRole_Approleroleguid_Z = value;
         }

      }

      public void gxTv_SdtAppRole_Approleroleguid_Z_SetNull( )
      {
         gxTv_SdtAppRole_Approleroleguid_Z = "";
         return  ;
      }

      public bool gxTv_SdtAppRole_Approleroleguid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRoleRoleExtId_Z" )]
      [XmlElement( ElementName = "AppRoleRoleExtId_Z"   )]
      public string gxTpr_Approleroleextid_Z
      {
         get {
            return gxTv_SdtAppRole_Approleroleextid_Z ;
         }

         set {
            gxTv_SdtAppRole_Approleroleextid_Z = value;
         }

      }

      public void gxTv_SdtAppRole_Approleroleextid_Z_SetNull( )
      {
         gxTv_SdtAppRole_Approleroleextid_Z = "";
         return  ;
      }

      public bool gxTv_SdtAppRole_Approleroleextid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRoleRoleName_Z" )]
      [XmlElement( ElementName = "AppRoleRoleName_Z"   )]
      public string gxTpr_Approlerolename_Z
      {
         get {
            return gxTv_SdtAppRole_Approlerolename_Z ;
         }

         set {
            gxTv_SdtAppRole_Approlerolename_Z = value;
         }

      }

      public void gxTv_SdtAppRole_Approlerolename_Z_SetNull( )
      {
         gxTv_SdtAppRole_Approlerolename_Z = "";
         return  ;
      }

      public bool gxTv_SdtAppRole_Approlerolename_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRoleRoleDsc_Z" )]
      [XmlElement( ElementName = "AppRoleRoleDsc_Z"   )]
      public string gxTpr_Approleroledsc_Z
      {
         get {
            return gxTv_SdtAppRole_Approleroledsc_Z ;
         }

         set {
            gxTv_SdtAppRole_Approleroledsc_Z = value;
         }

      }

      public void gxTv_SdtAppRole_Approleroledsc_Z_SetNull( )
      {
         gxTv_SdtAppRole_Approleroledsc_Z = "";
         return  ;
      }

      public bool gxTv_SdtAppRole_Approleroledsc_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRoleRoleSecPolId_Z" )]
      [XmlElement( ElementName = "AppRoleRoleSecPolId_Z"   )]
      public int gxTpr_Approlerolesecpolid_Z
      {
         get {
            return gxTv_SdtAppRole_Approlerolesecpolid_Z ;
         }

         set {
            gxTv_SdtAppRole_Approlerolesecpolid_Z = value;
         }

      }

      public void gxTv_SdtAppRole_Approlerolesecpolid_Z_SetNull( )
      {
         gxTv_SdtAppRole_Approlerolesecpolid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtAppRole_Approlerolesecpolid_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Same conversion as the main creation date, except that no _N flag is set. A null or
      /// NullValue string becomes DateTime.MinValue, and other text goes through DateTime.Parse.
      /// </summary>
      [SoapElement( ElementName = "AppRoleCreDate_Z" )]
      [XmlElement(ElementName="AppRoleCreDate_Z" , IsNullable=true )]
      public string gxTpr_Approlecredate_Z_Nullable
      {
         get {
            if ( gxTv_SdtAppRole_Approlecredate_Z == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtAppRole_Approlecredate_Z).value ;
         }

         set {
            if ( ( value == null ) || ( value == GxDatetimeString.NullValue ) )
            {
               gxTv_SdtAppRole_Approlecredate_Z = DateTime.MinValue;
            }
            else
            {
               gxTv_SdtAppRole_Approlecredate_Z = DateTime.Parse( value);
            }
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public DateTime gxTpr_Approlecredate_Z
      {
         get {
            return gxTv_SdtAppRole_Approlecredate_Z ;
         }

         set {
            gxTv_SdtAppRole_Approlecredate_Z = value;
         }

      }

      public void gxTv_SdtAppRole_Approlecredate_Z_SetNull( )
      {
         gxTv_SdtAppRole_Approlecredate_Z = (DateTime)(DateTime.MinValue);
         return  ;
      }

      public bool gxTv_SdtAppRole_Approlecredate_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRoleCreUser_Z" )]
      [XmlElement( ElementName = "AppRoleCreUser_Z"   )]
      public string gxTpr_Approlecreuser_Z
      {
         get {
            return gxTv_SdtAppRole_Approlecreuser_Z ;
         }

         set {
            gxTv_SdtAppRole_Approlecreuser_Z = value;
         }

      }

      public void gxTv_SdtAppRole_Approlecreuser_Z_SetNull( )
      {
         gxTv_SdtAppRole_Approlecreuser_Z = "";
         return  ;
      }

      public bool gxTv_SdtAppRole_Approlecreuser_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRoleUpdDate_Z" )]
      [XmlElement(ElementName="AppRoleUpdDate_Z" , IsNullable=true )]
      public string gxTpr_Approleupddate_Z_Nullable
      {
         get {
            if ( gxTv_SdtAppRole_Approleupddate_Z == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtAppRole_Approleupddate_Z).value ;
         }

         set {
            if ( ( value == null ) || ( value == GxDatetimeString.NullValue ) )
            {
               gxTv_SdtAppRole_Approleupddate_Z = DateTime.MinValue;
            }
            else
            {
               gxTv_SdtAppRole_Approleupddate_Z = DateTime.Parse( value);
            }
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public DateTime gxTpr_Approleupddate_Z
      {
         get {
            return gxTv_SdtAppRole_Approleupddate_Z ;
         }

         set {
            gxTv_SdtAppRole_Approleupddate_Z = value;
         }

      }

      public void gxTv_SdtAppRole_Approleupddate_Z_SetNull( )
      {
         gxTv_SdtAppRole_Approleupddate_Z = (DateTime)(DateTime.MinValue);
         return  ;
      }

      public bool gxTv_SdtAppRole_Approleupddate_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRoleUpdUser_Z" )]
      [XmlElement( ElementName = "AppRoleUpdUser_Z"   )]
      public string gxTpr_Approleupduser_Z
      {
         get {
            return gxTv_SdtAppRole_Approleupduser_Z ;
         }

         set {
            gxTv_SdtAppRole_Approleupduser_Z = value;
         }

      }

      public void gxTv_SdtAppRole_Approleupduser_Z_SetNull( )
      {
         gxTv_SdtAppRole_Approleupduser_Z = "";
         return  ;
      }

      public bool gxTv_SdtAppRole_Approleupduser_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The _N properties are plain get and set. Note that their own SetNull methods set the flag
      /// to 0, whereas the value's SetNull sets it to 1.
      /// </summary>
      [SoapElement( ElementName = "AppRoleTokenTypeGUID_N" )]
      [XmlElement( ElementName = "AppRoleTokenTypeGUID_N"   )]
      public short gxTpr_Approletokentypeguid_N
      {
         get {
            return gxTv_SdtAppRole_Approletokentypeguid_N ;
         }

         set {
            gxTv_SdtAppRole_Approletokentypeguid_N = value;
         }

      }

      public void gxTv_SdtAppRole_Approletokentypeguid_N_SetNull( )
      {
         gxTv_SdtAppRole_Approletokentypeguid_N = 0;
         return  ;
      }

      public bool gxTv_SdtAppRole_Approletokentypeguid_N_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRoleRoleGUID_N" )]
      [XmlElement( ElementName = "AppRoleRoleGUID_N"   )]
      public short gxTpr_Approleroleguid_N
      {
         get {
            return gxTv_SdtAppRole_Approleroleguid_N ;
         }

         set {
            gxTv_SdtAppRole_Approleroleguid_N = value;
         }

      }

      public void gxTv_SdtAppRole_Approleroleguid_N_SetNull( )
      {
         gxTv_SdtAppRole_Approleroleguid_N = 0;
         return  ;
      }

      public bool gxTv_SdtAppRole_Approleroleguid_N_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRoleRoleExtId_N" )]
      [XmlElement( ElementName = "AppRoleRoleExtId_N"   )]
      public short gxTpr_Approleroleextid_N
      {
         get {
            return gxTv_SdtAppRole_Approleroleextid_N ;
         }

         set {
            gxTv_SdtAppRole_Approleroleextid_N = value;
         }

      }

      public void gxTv_SdtAppRole_Approleroleextid_N_SetNull( )
      {
         gxTv_SdtAppRole_Approleroleextid_N = 0;
         return  ;
      }

      public bool gxTv_SdtAppRole_Approleroleextid_N_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRoleRoleName_N" )]
      [XmlElement( ElementName = "AppRoleRoleName_N"   )]
      public short gxTpr_Approlerolename_N
      {
         get {
            return gxTv_SdtAppRole_Approlerolename_N ;
         }

         set {
            gxTv_SdtAppRole_Approlerolename_N = value;
         }

      }

      public void gxTv_SdtAppRole_Approlerolename_N_SetNull( )
      {
         gxTv_SdtAppRole_Approlerolename_N = 0;
         return  ;
      }

      public bool gxTv_SdtAppRole_Approlerolename_N_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRoleRoleDsc_N" )]
      [XmlElement( ElementName = "AppRoleRoleDsc_N"   )]
      public short gxTpr_Approleroledsc_N
      {
         get {
            return gxTv_SdtAppRole_Approleroledsc_N ;
         }

         set {
            gxTv_SdtAppRole_Approleroledsc_N = value;
         }

      }

      public void gxTv_SdtAppRole_Approleroledsc_N_SetNull( )
      {
         gxTv_SdtAppRole_Approleroledsc_N = 0;
         return  ;
      }

      public bool gxTv_SdtAppRole_Approleroledsc_N_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRoleRoleSecPolId_N" )]
      [XmlElement( ElementName = "AppRoleRoleSecPolId_N"   )]
      public short gxTpr_Approlerolesecpolid_N
      {
         get {
            return gxTv_SdtAppRole_Approlerolesecpolid_N ;
         }

         set {
            gxTv_SdtAppRole_Approlerolesecpolid_N = value;
         }

      }

      public void gxTv_SdtAppRole_Approlerolesecpolid_N_SetNull( )
      {
         gxTv_SdtAppRole_Approlerolesecpolid_N = 0;
         return  ;
      }

      public bool gxTv_SdtAppRole_Approlerolesecpolid_N_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRoleCreDate_N" )]
      [XmlElement( ElementName = "AppRoleCreDate_N"   )]
      public short gxTpr_Approlecredate_N
      {
         get {
            return gxTv_SdtAppRole_Approlecredate_N ;
         }

         set {
            gxTv_SdtAppRole_Approlecredate_N = value;
         }

      }

      public void gxTv_SdtAppRole_Approlecredate_N_SetNull( )
      {
         gxTv_SdtAppRole_Approlecredate_N = 0;
         return  ;
      }

      public bool gxTv_SdtAppRole_Approlecredate_N_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRoleCreUser_N" )]
      [XmlElement( ElementName = "AppRoleCreUser_N"   )]
      public short gxTpr_Approlecreuser_N
      {
         get {
            return gxTv_SdtAppRole_Approlecreuser_N ;
         }

         set {
            gxTv_SdtAppRole_Approlecreuser_N = value;
         }

      }

      public void gxTv_SdtAppRole_Approlecreuser_N_SetNull( )
      {
         gxTv_SdtAppRole_Approlecreuser_N = 0;
         return  ;
      }

      public bool gxTv_SdtAppRole_Approlecreuser_N_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRoleUpdDate_N" )]
      [XmlElement( ElementName = "AppRoleUpdDate_N"   )]
      public short gxTpr_Approleupddate_N
      {
         get {
            return gxTv_SdtAppRole_Approleupddate_N ;
         }

         set {
            gxTv_SdtAppRole_Approleupddate_N = value;
         }

      }

      public void gxTv_SdtAppRole_Approleupddate_N_SetNull( )
      {
         gxTv_SdtAppRole_Approleupddate_N = 0;
         return  ;
      }

      public bool gxTv_SdtAppRole_Approleupddate_N_IsNull( )
      {
         return false ;
      }

      [SoapElement( ElementName = "AppRoleUpdUser_N" )]
      [XmlElement( ElementName = "AppRoleUpdUser_N"   )]
      public short gxTpr_Approleupduser_N
      {
         get {
            return gxTv_SdtAppRole_Approleupduser_N ;
         }

         set {
            gxTv_SdtAppRole_Approleupduser_N = value;
         }

      }

      public void gxTv_SdtAppRole_Approleupduser_N_SetNull( )
      {
         gxTv_SdtAppRole_Approleupduser_N = 0;
         return  ;
      }

      public bool gxTv_SdtAppRole_Approleupduser_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Resets the string and date fields and the scratch buffers, then creates and attaches the
      /// transaction object. It does not reset the int and long fields, Initialized or the _N
      /// flags, so calling it again on a used instance keeps those values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAppRole_Approletokentypeguid = "";
         gxTv_SdtAppRole_Approleroleguid = "";
         gxTv_SdtAppRole_Approleroleextid = "";
         gxTv_SdtAppRole_Approlerolename = "";
         gxTv_SdtAppRole_Approleroledsc = "";
         gxTv_SdtAppRole_Approlecredate = (DateTime)(DateTime.MinValue);
         gxTv_SdtAppRole_Approlecreuser = "";
         gxTv_SdtAppRole_Approleupddate = (DateTime)(DateTime.MinValue);
         gxTv_SdtAppRole_Approleupduser = "";
         gxTv_SdtAppRole_Mode = "";
         gxTv_SdtAppRole_Approletokentypeguid_Z = "";
         gxTv_SdtAppRole_Approleroleguid_Z = "";
         gxTv_SdtAppRole_Approleroleextid_Z = "";
         gxTv_SdtAppRole_Approlerolename_Z = "";
         gxTv_SdtAppRole_Approleroledsc_Z = "";
         gxTv_SdtAppRole_Approlecredate_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtAppRole_Approlecreuser_Z = "";
         gxTv_SdtAppRole_Approleupddate_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtAppRole_Approleupduser_Z = "";
         sTagName = "";
         sDateCnv = "";
         sNumToPad = "";
         datetime_STZ = (DateTime)(DateTime.MinValue);
         IGxSilentTrn obj;
         // ClassLoader.FindInstance is given the name "approle", the type name, the context as the
         // single constructor argument, and the assembly captured in the constructor. The result
         // is cast to IGxSilentTrn, so a type that does not implement that interface fails here
         // with InvalidCastException.
         obj = (IGxSilentTrn)(ClassLoader.FindInstance( "approle",  "Jalnora.Security.API.Oracle.approle_bc", new Object[] {context}, constructorCallingAssembly)) ;
         obj.initialize();
         // Passes this instance and the value 1 to the transaction object before it is stored with
         // setTransaction. Load and GetMessages later reach the same object through
         // getTransaction.
         obj.SetSDT(this, 1);
         setTransaction( obj) ;
         // The transaction starts in "INS" mode right after it is attached.
         obj.SetMode("INS");
         return  ;
      }

      /// <summary>
      /// Working state for readxml. readOk records whether the current pass matched any element,
      /// and nOutParmCount counts the passes.
      /// </summary>
      private short readOk;
      private short nOutParmCount;
      private int gxTv_SdtAppRole_Repid ;
      private int gxTv_SdtAppRole_Approlerolesecpolid ;
      private int gxTv_SdtAppRole_Repid_Z ;
      private int gxTv_SdtAppRole_Approlerolesecpolid_Z ;
      private long gxTv_SdtAppRole_Approleappid ;
      private long gxTv_SdtAppRole_Approleroleid ;
      private long gxTv_SdtAppRole_Approleappid_Z ;
      private long gxTv_SdtAppRole_Approleroleid_Z ;
      /// <summary>
      /// Backing fields for the properties. Strings start as empty and dates as DateTime.MinValue,
      /// which the serializers treat as an empty date.
      /// </summary>
      private string gxTv_SdtAppRole_Approletokentypeguid ;
      private string gxTv_SdtAppRole_Approleroleguid ;
      private string gxTv_SdtAppRole_Approlerolename ;
      private string gxTv_SdtAppRole_Approleroledsc ;
      private string gxTv_SdtAppRole_Mode ;
      private string gxTv_SdtAppRole_Approletokentypeguid_Z ;
      private string gxTv_SdtAppRole_Approleroleguid_Z ;
      private string gxTv_SdtAppRole_Approlerolename_Z ;
      private string gxTv_SdtAppRole_Approleroledsc_Z ;
      private short gxTv_SdtAppRole_Initialized ;
      /// <summary>
      /// The _N flags are 0 after any value setter and 1 after the matching SetNull. readxml and
      /// FromXml can also set them to any value found in the input.
      /// </summary>
      private short gxTv_SdtAppRole_Approletokentypeguid_N ;
      private short gxTv_SdtAppRole_Approleroleguid_N ;
      private short gxTv_SdtAppRole_Approleroleextid_N ;
      private short gxTv_SdtAppRole_Approlerolename_N ;
      private short gxTv_SdtAppRole_Approleroledsc_N ;
      private short gxTv_SdtAppRole_Approlerolesecpolid_N ;
      private short gxTv_SdtAppRole_Approlecredate_N ;
      private short gxTv_SdtAppRole_Approlecreuser_N ;
      private short gxTv_SdtAppRole_Approleupddate_N ;
      private short gxTv_SdtAppRole_Approleupduser_N ;
      /// <summary>
      /// Scratch buffers shared by readxml, writexml and ToJSON. Each call overwrites them before
      /// use, so their contents between calls mean nothing.
      /// </summary>
      private string sTagName ;
      private string sDateCnv ;
      private string sNumToPad ;
      private DateTime gxTv_SdtAppRole_Approlecredate ;
      private DateTime gxTv_SdtAppRole_Approleupddate ;
      private DateTime gxTv_SdtAppRole_Approlecredate_Z ;
      private DateTime gxTv_SdtAppRole_Approleupddate_Z ;
      private DateTime datetime_STZ ;
      private string gxTv_SdtAppRole_Approleroleextid ;
      private string gxTv_SdtAppRole_Approlecreuser ;
      private string gxTv_SdtAppRole_Approleupduser ;
      private string gxTv_SdtAppRole_Approleroleextid_Z ;
      private string gxTv_SdtAppRole_Approlecreuser_Z ;
      private string gxTv_SdtAppRole_Approleupduser_Z ;
      /// <summary>
      /// Set in the context constructor and used only by initialize, when it asks ClassLoader for
      /// the transaction object.
      /// </summary>
      private Assembly constructorCallingAssembly ;
      /// <summary>
      /// Null until a Rest getter or readxml creates it, or until something is assigned. The
      /// ObjectCollection attribute names SdtAppRole_Rest as the item type.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtAppRole_Rest ))]
      private GxSilentTrnGridCollection gxTv_SdtAppRole_Rest=null ;
      /// <summary>
      /// An empty subclass of SdtAppRole_Rest. It adds no members, so it behaves exactly like its
      /// base type.
      /// </summary>
      public class gxTv_SdtAppRole_Rest_SdtAppRole_Rest_80compatibility : SdtAppRole_Rest
      {
      }
   }

}
