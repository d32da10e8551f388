/*
 * Holds one notification template record and moves it between a transaction object and XML or
 * JSON. The record has an id, name, description, subject and body, a parallel set of
 * parent-template fields, and a Recipients child collection. The context constructor runs
 * initialize, which finds the business-component class by name, binds it to this object and puts
 * it in insert mode; Load and GetMessages then go through that transaction. ToXml/FromXml use
 * XmlSerializer, while readxml/writexml stream element by element; every path, ToJSON included,
 * writes Mode, Initialized and the _Z and _N fields only when state is requested. Setting a
 * different key switches the record and every Recipients item to insert mode.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Security.Cryptography;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;

namespace GXflow.Programs {
   /// <summary>
   /// Serializable data object for one template. The public gxTpr_ properties are what
   /// XmlSerializer, SOAP and the JSON writer see, and each one wraps a private gxTv_ field. The
   /// parent-template fields each carry an _N flag, where 1 marks the value as null. Some fields
   /// also carry a _Z twin that is cleared whenever the key changes.
   /// </summary>
   [XmlRoot(ElementName="TWFNotificationTemplates")]
   [XmlType(TypeName="TWFNotificationTemplates" , Namespace="GXflow" )]
   [XmlInclude(typeof(SdtTWFNotificationTemplates_Recipients))]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtTWFNotificationTemplates : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// XmlSerializer needs this constructor; FromXml builds its temporary copy with it. It only
      /// replaces null with empty strings in the text fields and the text _Z fields. It sets no
      /// context, captures no calling assembly and attaches no transaction, so an instance built
      /// this way holds data only.
      /// </summary>
      public SdtTWFNotificationTemplates(  )
      {
         gxTv_SdtTWFNotificationTemplates_Wfnottplname = "";

         gxTv_SdtTWFNotificationTemplates_Wfnottpldsc = "";

         gxTv_SdtTWFNotificationTemplates_Wfnottplsub = "";

         gxTv_SdtTWFNotificationTemplates_Wfnottplbody = "";

         gxTv_SdtTWFNotificationTemplates_Wfparnottplname = "";

         gxTv_SdtTWFNotificationTemplates_Wfparnottpldsc = "";

         gxTv_SdtTWFNotificationTemplates_Wfparnottplsub = "";

         gxTv_SdtTWFNotificationTemplates_Wfparnottplbody = "";


         // Mode starts as an empty string here, and initialize also leaves the field empty. The
         // "INS" set in initialize goes to the transaction object, not to this field.
         gxTv_SdtTWFNotificationTemplates_Mode = "";
         gxTv_SdtTWFNotificationTemplates_Wfnottplname_Z = "";
         gxTv_SdtTWFNotificationTemplates_Wfnottplsub_Z = "";
         gxTv_SdtTWFNotificationTemplates_Wfparnottplname_Z = "";
         gxTv_SdtTWFNotificationTemplates_Wfparnottplsub_Z = "";

      }

      /// <summary>
      /// Normal runtime constructor. The context is stored first because initialize passes it to
      /// the business-component instance it creates and to any Recipients collection created later.
      /// </summary>
      public SdtTWFNotificationTemplates(IGxContext context)
      {
         this.context = context;	
         // GetCallingAssembly must be read here, in the constructor body, because it reports the
         // assembly that called this constructor. initialize hands the captured assembly to
         // ClassLoader to find the business-component class, so this line must run before
         // initialize.
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// Looks a JSON property name up in the shared mapper table. A Hashtable returns null for a
      /// key it does not hold, so any name with no entry maps to null.
      /// </summary>
      public override string JsonMap( string value )
      {
         // The table is static, so it is created once and then shared by every instance of this
         // class.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }


      /// <summary>
      /// Loads the record whose WFNotTplId equals the argument through the bound transaction. It
      /// needs the transaction set up by initialize. The key array holds one short, which matches
      /// the single key column that GetBCKey declares.
      /// </summary>
      public void Load( short AV532WFNotTplId )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         // The cast keeps the boxed key a short, matching the type declared in GetBCKey.
         obj.LoadKey(new Object[] {(short)AV532WFNotTplId});
      }

      /// <summary>
      /// Declares the key as one column, WFNotTplId, of type short. The order and types here must
      /// match the array that Load passes to LoadKey.
      /// </summary>
      public override Object[][] GetBCKey( )
      {
         return (Object[][]) new Object[][]{ new Object[]{"WFNotTplId", typeof(short)}};
      }

      /// <summary>
      /// Copies the transaction's message list into a new collection of SdtMessages_Message items,
      /// taking the id, text and type of each entry in turn. If the transaction holds no messages,
      /// an empty collection is returned.
      /// </summary>
      public override IGxCollection GetMessages( )
      {
         // The message list is read from index 1, so the loop runs from 1 up to ItemCount
         // inclusive. For example, with ItemCount 2 it reads items 1 and 2, then stops when item
         // becomes 3.
         short item = 1;
         GxObjectCollection GXt_objcol_SdtMessages_Message1 = new GxObjectCollection(context, "Messages.Message", "Genexus", "SdtMessages_Message", "GXflow.Programs");
         SdtMessages_Message Message;
         IGxSilentTrn trn = getTransaction();
         msglist msgList = trn.GetMessages();
         while ( item <= msgList.ItemCount )
         {
            Message = new SdtMessages_Message(context);
            Message.gxTpr_Id = msgList.getItemValue(item);
            Message.gxTpr_Description = msgList.getItemText(item);
            Message.gxTpr_Type = msgList.getItemType(item);
            GXt_objcol_SdtMessages_Message1.Add(Message, 0);
            item = (short)(item+1);
         }

         return GXt_objcol_SdtMessages_Message1 ;
      }
      /// <summary>
      /// Returns a fixed description of the transaction: its name, base table WFNotTpl, primary key
      /// WFNotTplId, the one child level Recipients, and insert, update and delete all allowed. The
      /// values are JSON text held in a PrireNor.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "TWFNotificationTemplates");
         metadata.Set("BT", "WFNotTpl");
         metadata.Set("PK", "[ \"WFNotTplId\" ]");
         metadata.Set("Levels", "[ \"Recipients\" ]");
         // The foreign-key entry maps WFParNotTplId onto WFNotTplId, so the parent-template fields
         // refer to a row of this same table by its key.
         metadata.Set("FKList", "[ { \"FK\":[ \"WFNotTplId\" ],\"FKMap\":[ \"WFParNotTplId-WFNotTplId\" ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      /// <summary>
      /// Serializes this object with XmlSerializer into a string. includeHeader decides whether the
      /// XML declaration is written, and includeState decides whether the state members appear. The
      /// name argument is not read; the root element name comes from the XmlRoot attribute on the
      /// class.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         XmlSerializer serializer;
         // Without state, every state member is marked XmlIgnore for this serializer only. These
         // are the Recipients list, Mode, Initialized, all _Z fields and all _N flags, so the
         // output holds just the ten data fields.
         if ( ! includeState )
         {
            XmlAttributeOverrides overrides = new XmlAttributeOverrides();
            XmlAttributes overrideAttrs = new XmlAttributes();
            overrideAttrs.XmlIgnore = true;
            // The Recipients list is ignored through its serializable view,
            // gxTpr_Recipients_GxSilentTrnGridCollection. The gxTpr_Recipients property already
            // carries XmlIgnore, so only this view needs the override, and child rows are left out
            // whenever state is off.
            overrides.Add(this.GetType(), "gxTpr_Recipients_GxSilentTrnGridCollection", overrideAttrs );
            overrides.Add(this.GetType(), "gxTpr_Mode", overrideAttrs );
            overrides.Add(this.GetType(), "gxTpr_Initialized", overrideAttrs );
            overrides.Add(this.GetType(), "gxTpr_Wfnottplid_Z", overrideAttrs );
            overrides.Add(this.GetType(), "gxTpr_Wfnottplname_Z", overrideAttrs );
            overrides.Add(this.GetType(), "gxTpr_Wfnottplsub_Z", overrideAttrs );
            overrides.Add(this.GetType(), "gxTpr_Wfparnottplid_Z", overrideAttrs );
            overrides.Add(this.GetType(), "gxTpr_Wfparnottplname_Z", overrideAttrs );
            overrides.Add(this.GetType(), "gxTpr_Wfparnottplsub_Z", overrideAttrs );
            overrides.Add(this.GetType(), "gxTpr_Wfparnottplid_N", overrideAttrs );
            overrides.Add(this.GetType(), "gxTpr_Wfparnottplname_N", overrideAttrs );
            overrides.Add(this.GetType(), "gxTpr_Wfparnottpldsc_N", overrideAttrs );
            overrides.Add(this.GetType(), "gxTpr_Wfparnottplsub_N", overrideAttrs );
            overrides.Add(this.GetType(), "gxTpr_Wfparnottplbody_N", overrideAttrs );
            // The overrides constructor also needs an extra-types array and a root attribute.
            // Passing an empty array and null keeps the class's own XmlRoot, while the last
            // argument sets the default namespace.
            serializer = new XmlSerializer(this.GetType(), overrides, new Type[]{}, null, sNameSpace);
         }
         else
         {
            // With state included, the serializer uses the class attributes as they are, so
            // Recipients and every state member are written.
            serializer = new XmlSerializer(this.GetType(), sNameSpace);
         }
         MemoryStream stream = new MemoryStream();
         XmlWriterSettings settings = new XmlWriterSettings();
         // includeHeader true keeps the XML declaration and false omits it. For example,
         // ToXml(false, false, "", "GXflow") returns just the TWFNotificationTemplates element
         // holding the data fields.
         settings.OmitXmlDeclaration =  ( includeHeader )  ? false : true;
         XmlWriter writer = XmlWriter.Create(stream, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes it the default namespace, so elements are
         // written without a prefix.
         ns.Add("", sNameSpace);
         serializer.Serialize(writer, this, ns);
         // The serializer leaves the stream positioned at its end. It must be rewound to the
         // start, or ReadToEnd would return an empty string.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         StreamReader sr = new StreamReader(stream);

         string str = sr.ReadToEnd();

         stream.Close();

         return str;
      }

      /// <summary>
      /// Replaces this object's values with those parsed from s. If s is empty or only whitespace,
      /// the method returns at once and nothing changes. The name argument does not affect parsing.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0)
         	return;

         // The namespace is fixed to GXflow, so input written by ToXml with any other namespace
         // will not match this root.
         XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");

         StringReader sr = new StringReader(s);

         // The temporary object is built with the parameterless constructor, so it has no context
         // or transaction. Its values are copied into this object through the public setters,
         // which keeps this object's own transaction binding.
         SdtTWFNotificationTemplates deserialized = (SdtTWFNotificationTemplates)serializer.Deserialize(sr);
         sr.Close();
         // The key is copied first and goes through its setter. If the id differs from the current
         // one, Mode becomes "INS", the _Z fields are cleared and the current Recipients items are
         // marked for insert, all before the assignments below.
         gxTpr_Wfnottplid = deserialized.gxTpr_Wfnottplid ;
         gxTpr_Wfnottplname = deserialized.gxTpr_Wfnottplname ;
         gxTpr_Wfnottpldsc = deserialized.gxTpr_Wfnottpldsc ;
         gxTpr_Wfnottplsub = deserialized.gxTpr_Wfnottplsub ;
         gxTpr_Wfnottplbody = deserialized.gxTpr_Wfnottplbody ;
         // The parent-template setters reset each matching _N flag to 0 as a side effect. The _N
         // assignments further down then put back the flags that were read from the XML.
         gxTpr_Wfparnottplid = deserialized.gxTpr_Wfparnottplid ;
         gxTpr_Wfparnottplname = deserialized.gxTpr_Wfparnottplname ;
         gxTpr_Wfparnottpldsc = deserialized.gxTpr_Wfparnottpldsc ;
         gxTpr_Wfparnottplsub = deserialized.gxTpr_Wfparnottplsub ;
         gxTpr_Wfparnottplbody = deserialized.gxTpr_Wfparnottplbody ;
         // Recipients is replaced after the key setter has run. The insert marking above therefore
         // touched the old collection, and the new one keeps the item modes it was deserialized
         // with.
         gxTpr_Recipients = deserialized.gxTpr_Recipients ;
         // Mode and the _Z fields are assigned after the key, so the deserialized values replace
         // the "INS" and cleared values that the key setter may have left. Moving these lines
         // above the key would let the setter undo them.
         gxTpr_Mode = deserialized.gxTpr_Mode ;
         gxTpr_Initialized = deserialized.gxTpr_Initialized ;
         gxTpr_Wfnottplid_Z = deserialized.gxTpr_Wfnottplid_Z ;
         gxTpr_Wfnottplname_Z = deserialized.gxTpr_Wfnottplname_Z ;
         gxTpr_Wfnottplsub_Z = deserialized.gxTpr_Wfnottplsub_Z ;
         gxTpr_Wfparnottplid_Z = deserialized.gxTpr_Wfparnottplid_Z ;
         gxTpr_Wfparnottplname_Z = deserialized.gxTpr_Wfparnottplname_Z ;
         gxTpr_Wfparnottplsub_Z = deserialized.gxTpr_Wfparnottplsub_Z ;
         gxTpr_Wfparnottplid_N = deserialized.gxTpr_Wfparnottplid_N ;
         gxTpr_Wfparnottplname_N = deserialized.gxTpr_Wfparnottplname_N ;
         gxTpr_Wfparnottpldsc_N = deserialized.gxTpr_Wfparnottpldsc_N ;
         gxTpr_Wfparnottplsub_N = deserialized.gxTpr_Wfparnottplsub_N ;
         gxTpr_Wfparnottplbody_N = deserialized.gxTpr_Wfparnottplbody_N ;
      }

      /// <summary>
      /// Streams this object in from a GXXMLReader placed on its start element and returns a
      /// status. A positive value means success. A negative value means a pass of the loop matched
      /// no known element, and the details are appended to context.sSOAPErrMsg.
      /// </summary>
      public override  short readxml( GeneXus.XML.GXXMLReader oReader ,
                                      string sName )
      {
         short isSuccess = 1;
         // The starting element's name is saved so the loop can stop at its end tag. It is kept in
         // an instance field, so it is overwritten on every call.
         sTagName = oReader.Name;
         // IsSimple nonzero means an empty element with no children. In that case nothing is read,
         // every field keeps its value and 1 is returned.
         if (oReader.IsSimple == 0)
         {
            isSuccess = oReader.Read();
            nOutParmCount = 0;
            // The loop keeps going until it reaches the end tag named sTagName or a read fails.
            // Node type 1 is an element start, so a child element that happens to share the outer
            // name does not end the loop.
            while ( ((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ( oReader.NodeType == 1 )) && (isSuccess > 0) )
            {
               // readOk records whether any branch in this pass matched the current element. It is
               // reset at the start of each pass.
               readOk = (short)(0);
               // The branches are separate ifs in declaration order, and each matching branch
               // reads ahead one node. One pass can therefore consume several consecutive elements
               // when they arrive in this order, and an element that arrives out of order waits
               // for a later pass.
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFNotTplId") )
               {
                  // Numbers are parsed with "." as the decimal separator and then cast to short.
                  // For example, the text "12" gives 12.
                  gxTv_SdtTWFNotificationTemplates_Wfnottplid = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ( isSuccess > 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  isSuccess = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFNotTplName") )
               {
                  gxTv_SdtTWFNotificationTemplates_Wfnottplname = oReader.Value;
                  if ( ( isSuccess > 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  isSuccess = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFNotTplDsc") )
               {
                  gxTv_SdtTWFNotificationTemplates_Wfnottpldsc = oReader.Value;
                  if ( ( isSuccess > 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  isSuccess = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFNotTplSub") )
               {
                  gxTv_SdtTWFNotificationTemplates_Wfnottplsub = oReader.Value;
                  if ( ( isSuccess > 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  isSuccess = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFNotTplBody") )
               {
                  gxTv_SdtTWFNotificationTemplates_Wfnottplbody = oReader.Value;
                  if ( ( isSuccess > 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  isSuccess = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFParNotTplId") )
               {
                  gxTv_SdtTWFNotificationTemplates_Wfparnottplid = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ( isSuccess > 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  isSuccess = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFParNotTplName") )
               {
                  gxTv_SdtTWFNotificationTemplates_Wfparnottplname = oReader.Value;
                  if ( ( isSuccess > 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  isSuccess = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFParNotTplDsc") )
               {
                  gxTv_SdtTWFNotificationTemplates_Wfparnottpldsc = oReader.Value;
                  if ( ( isSuccess > 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  isSuccess = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFParNotTplSub") )
               {
                  gxTv_SdtTWFNotificationTemplates_Wfparnottplsub = oReader.Value;
                  if ( ( isSuccess > 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  isSuccess = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFParNotTplBody") )
               {
                  gxTv_SdtTWFNotificationTemplates_Wfparnottplbody = oReader.Value;
                  if ( ( isSuccess > 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  isSuccess = oReader.Read();
               }
               // Recipients is created on first use, so elements can be read into a new object
               // that has no collection yet.
               if ( StringUtil.StrCmp2( oReader.LocalName, "Recipients") )
               {
                  if ( gxTv_SdtTWFNotificationTemplates_Recipients == null )
                  {
                     gxTv_SdtTWFNotificationTemplates_Recipients = new GxSilentTrnGridCollection( context, "TWFNotificationTemplates.Recipients", "GXflow", "SdtTWFNotificationTemplates_Recipients", "GXflow.Programs");
                  }
                  // The child collection parses its own content only when the element has children
                  // or attributes. An empty Recipients element leaves the collection as it is.
                  if ( (oReader.IsSimple == 0 || oReader.AttributeCount>0) )
                  {
                     // The collection's readxml leaves the reader inside the Recipients element,
                     // and the Read at the end of this branch moves past it. Its status replaces
                     // isSuccess, so a failure inside the collection ends this loop.
                     isSuccess = ((GxSimpleCollection)gxTv_SdtTWFNotificationTemplates_Recipients).readxml(oReader, "Recipients");
                  }
                  if ( ( isSuccess > 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  isSuccess = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Mode") )
               {
                  gxTv_SdtTWFNotificationTemplates_Mode = oReader.Value;
                  if ( ( isSuccess > 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  isSuccess = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Initialized") )
               {
                  gxTv_SdtTWFNotificationTemplates_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ( isSuccess > 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  isSuccess = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFNotTplId_Z") )
               {
                  gxTv_SdtTWFNotificationTemplates_Wfnottplid_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ( isSuccess > 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  isSuccess = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFNotTplName_Z") )
               {
                  gxTv_SdtTWFNotificationTemplates_Wfnottplname_Z = oReader.Value;
                  if ( ( isSuccess > 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  isSuccess = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFNotTplSub_Z") )
               {
                  gxTv_SdtTWFNotificationTemplates_Wfnottplsub_Z = oReader.Value;
                  if ( ( isSuccess > 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  isSuccess = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFParNotTplId_Z") )
               {
                  gxTv_SdtTWFNotificationTemplates_Wfparnottplid_Z = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ( isSuccess > 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  isSuccess = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFParNotTplName_Z") )
               {
                  gxTv_SdtTWFNotificationTemplates_Wfparnottplname_Z = oReader.Value;
                  if ( ( isSuccess > 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  isSuccess = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFParNotTplSub_Z") )
               {
                  gxTv_SdtTWFNotificationTemplates_Wfparnottplsub_Z = oReader.Value;
                  if ( ( isSuccess > 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  isSuccess = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFParNotTplId_N") )
               {
                  gxTv_SdtTWFNotificationTemplates_Wfparnottplid_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ( isSuccess > 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  isSuccess = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFParNotTplName_N") )
               {
                  gxTv_SdtTWFNotificationTemplates_Wfparnottplname_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ( isSuccess > 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  isSuccess = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFParNotTplDsc_N") )
               {
                  gxTv_SdtTWFNotificationTemplates_Wfparnottpldsc_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ( isSuccess > 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  isSuccess = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFParNotTplSub_N") )
               {
                  gxTv_SdtTWFNotificationTemplates_Wfparnottplsub_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ( isSuccess > 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  isSuccess = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "WFParNotTplBody_N") )
               {
                  gxTv_SdtTWFNotificationTemplates_Wfparnottplbody_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( ( isSuccess > 0 ) )
                  {
                     readOk = (short)(1);
                  }
                  isSuccess = oReader.Read();
               }
               // nOutParmCount counts passes of the loop, not elements. It is what the error code
               // below reports.
               nOutParmCount = (short)(nOutParmCount+1);
               // If no branch matched in a pass, the unknown element stops the read. Its name and
               // raw XML are appended to the SOAP error message on the context.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  // The status becomes the negative pass count, and that ends the loop. For
                  // example, if the third pass finds an unrecognised element, readxml returns -3.
                  isSuccess = (short)((nOutParmCount*-1));
               }
            }
         }
         return isSuccess ;
      }

      /// <summary>
      /// Writes this object with state included, by passing true to the four-argument overload.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }


      /// <summary>
      /// Streams this object out as one element through GXXMLWriter. The ten data fields are always
      /// written, and Recipients, Mode, Initialized and the _Z and _N fields are written only when
      /// sIncludeState is true.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         // An empty or blank name falls back to TWFNotificationTemplates, and an empty or blank
         // namespace falls back to GXflow.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "TWFNotificationTemplates";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the 10-character marker "[*:nosend]" suppresses the xmlns
         // attribute on the outer element. Any other value is written as that element's xmlns.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            // The marker is stripped from the front. For example, "[*:nosend]GXflow" becomes
            // "GXflow", and the comparisons below then find no difference, so no element in the
            // output gets an xmlns attribute.
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Numbers are formatted to width 4 with no decimals and then trimmed. For example, an id
         // of 12 becomes "  12" and then "12".
         oWriter.WriteElement("WFNotTplId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNotificationTemplates_Wfnottplid), 4, 0)));
         // When the effective namespace is not GXflow, an xmlns attribute of GXflow is written
         // after each element, so the fields stay in the GXflow namespace even when the outer
         // element is in another one.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Trailing blanks are removed from text values before writing, so a name of "Alert  " is
         // written as "Alert".
         oWriter.WriteElement("WFNotTplName", StringUtil.RTrim( gxTv_SdtTWFNotificationTemplates_Wfnottplname));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFNotTplDsc", StringUtil.RTrim( gxTv_SdtTWFNotificationTemplates_Wfnottpldsc));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFNotTplSub", StringUtil.RTrim( gxTv_SdtTWFNotificationTemplates_Wfnottplsub));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFNotTplBody", StringUtil.RTrim( gxTv_SdtTWFNotificationTemplates_Wfnottplbody));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFParNotTplId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNotificationTemplates_Wfparnottplid), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFParNotTplName", StringUtil.RTrim( gxTv_SdtTWFNotificationTemplates_Wfparnottplname));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFParNotTplDsc", StringUtil.RTrim( gxTv_SdtTWFNotificationTemplates_Wfparnottpldsc));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFParNotTplSub", StringUtil.RTrim( gxTv_SdtTWFNotificationTemplates_Wfparnottplsub));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("WFParNotTplBody", StringUtil.RTrim( gxTv_SdtTWFNotificationTemplates_Wfparnottplbody));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Everything from here to the end tag is state. It is written only when sIncludeState is
         // true.
         if ( sIncludeState )
         {
            // A Recipients collection that is null, for example after Recipients_SetNull, is left
            // out completely rather than written as an empty list.
            if ( gxTv_SdtTWFNotificationTemplates_Recipients != null )
            {
               string sNameSpace1 ;
               // If this element is already in GXflow, the collection gets "[*:nosend]GXflow" so
               // it does not repeat the same xmlns. Otherwise it gets plain GXflow, which it then
               // declares.
               if ( (StringUtil.StrCmp(sNameSpace, "GXflow") == 0) )
               {
                  sNameSpace1 = "[*:nosend]GXflow";
               }
               else
               {
                  sNameSpace1 = "GXflow";
               }
               ((GxSimpleCollection)gxTv_SdtTWFNotificationTemplates_Recipients).writexml(oWriter, "Recipients", sNameSpace1);
            }
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFNotificationTemplates_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNotificationTemplates_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNotTplId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNotificationTemplates_Wfnottplid_Z), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNotTplName_Z", StringUtil.RTrim( gxTv_SdtTWFNotificationTemplates_Wfnottplname_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFNotTplSub_Z", StringUtil.RTrim( gxTv_SdtTWFNotificationTemplates_Wfnottplsub_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFParNotTplId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNotificationTemplates_Wfparnottplid_Z), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFParNotTplName_Z", StringUtil.RTrim( gxTv_SdtTWFNotificationTemplates_Wfparnottplname_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFParNotTplSub_Z", StringUtil.RTrim( gxTv_SdtTWFNotificationTemplates_Wfparnottplsub_Z));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // The _N flags are formatted to width 1, since they hold 0 or 1.
            oWriter.WriteElement("WFParNotTplId_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNotificationTemplates_Wfparnottplid_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFParNotTplName_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNotificationTemplates_Wfparnottplname_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFParNotTplDsc_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNotificationTemplates_Wfparnottpldsc_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFParNotTplSub_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNotificationTemplates_Wfparnottplsub_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("WFParNotTplBody_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFNotificationTemplates_Wfparnottplbody_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         // Closes the element opened with sName above; every path through the method reaches this
         // line.
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Adds the JSON properties with state included.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Adds the ten data fields, then Recipients if the collection exists, then the state fields
      /// if includeState is true. The false passed with each scalar field is a fixed option of
      /// AddObjectProperty, unrelated to includeState.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("WFNotTplId", gxTv_SdtTWFNotificationTemplates_Wfnottplid, false);

         AddObjectProperty("WFNotTplName", gxTv_SdtTWFNotificationTemplates_Wfnottplname, false);

         AddObjectProperty("WFNotTplDsc", gxTv_SdtTWFNotificationTemplates_Wfnottpldsc, false);

         AddObjectProperty("WFNotTplSub", gxTv_SdtTWFNotificationTemplates_Wfnottplsub, false);

         AddObjectProperty("WFNotTplBody", gxTv_SdtTWFNotificationTemplates_Wfnottplbody, false);

         AddObjectProperty("WFParNotTplId", gxTv_SdtTWFNotificationTemplates_Wfparnottplid, false);

         AddObjectProperty("WFParNotTplName", gxTv_SdtTWFNotificationTemplates_Wfparnottplname, false);

         AddObjectProperty("WFParNotTplDsc", gxTv_SdtTWFNotificationTemplates_Wfparnottpldsc, false);

         AddObjectProperty("WFParNotTplSub", gxTv_SdtTWFNotificationTemplates_Wfparnottplsub, false);

         AddObjectProperty("WFParNotTplBody", gxTv_SdtTWFNotificationTemplates_Wfparnottplbody, false);

         // A null Recipients collection is left out of the JSON. When it is present, includeState
         // is passed on so its items follow the same rule.
         if ( gxTv_SdtTWFNotificationTemplates_Recipients != null )
         {
            AddObjectProperty("Recipients", gxTv_SdtTWFNotificationTemplates_Recipients, includeState);
         }
         // Mode, Initialized and the _Z and _N fields are added only when state is requested.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtTWFNotificationTemplates_Mode, false);
            AddObjectProperty("Initialized", gxTv_SdtTWFNotificationTemplates_Initialized, false);

            AddObjectProperty("WFNotTplId_Z", gxTv_SdtTWFNotificationTemplates_Wfnottplid_Z, false);

            AddObjectProperty("WFNotTplName_Z", gxTv_SdtTWFNotificationTemplates_Wfnottplname_Z, false);

            AddObjectProperty("WFNotTplSub_Z", gxTv_SdtTWFNotificationTemplates_Wfnottplsub_Z, false);

            AddObjectProperty("WFParNotTplId_Z", gxTv_SdtTWFNotificationTemplates_Wfparnottplid_Z, false);

            AddObjectProperty("WFParNotTplName_Z", gxTv_SdtTWFNotificationTemplates_Wfparnottplname_Z, false);

            AddObjectProperty("WFParNotTplSub_Z", gxTv_SdtTWFNotificationTemplates_Wfparnottplsub_Z, false);

            AddObjectProperty("WFParNotTplId_N", gxTv_SdtTWFNotificationTemplates_Wfparnottplid_N, false);

            AddObjectProperty("WFParNotTplName_N", gxTv_SdtTWFNotificationTemplates_Wfparnottplname_N, false);

            AddObjectProperty("WFParNotTplDsc_N", gxTv_SdtTWFNotificationTemplates_Wfparnottpldsc_N, false);

            AddObjectProperty("WFParNotTplSub_N", gxTv_SdtTWFNotificationTemplates_Wfparnottplsub_N, false);

            AddObjectProperty("WFParNotTplBody_N", gxTv_SdtTWFNotificationTemplates_Wfparnottplbody_N, false);
         }
         return  ;
      }



      /// <summary>
      /// Gets or sets the value of WFNotTplId property.
      /// </summary>
      [XmlElement(ElementName="WFNotTplId")]
      [SoapElement(ElementName="WFNotTplId")]
      public short gxTpr_Wfnottplid
      {
         get {
            return gxTv_SdtTWFNotificationTemplates_Wfnottplid ;
         }

         // Setting the same id does nothing except store it again. Only a different id triggers
         // the side effects in the block below.
         set {
            if ( gxTv_SdtTWFNotificationTemplates_Wfnottplid != value )
            {
               // A new key means this object no longer matches the row it was loaded from, so it
               // switches to insert mode.
               gxTv_SdtTWFNotificationTemplates_Mode = "INS";
               // Each _Z field is cleared through its SetNull, which sets numbers to 0 and text to
               // "". The text fields without a _Z twin, description and body, are not touched.
               this.gxTv_SdtTWFNotificationTemplates_Wfnottplid_Z_SetNull( );
               this.gxTv_SdtTWFNotificationTemplates_Wfnottplname_Z_SetNull( );
               this.gxTv_SdtTWFNotificationTemplates_Wfnottplsub_Z_SetNull( );
               this.gxTv_SdtTWFNotificationTemplates_Wfparnottplid_Z_SetNull( );
               this.gxTv_SdtTWFNotificationTemplates_Wfparnottplname_Z_SetNull( );
               this.gxTv_SdtTWFNotificationTemplates_Wfparnottplsub_Z_SetNull( );
               // Each existing recipient is switched to insert mode and flagged as modified.
               // Without this, the child rows would still describe the old key.
               if ( gxTv_SdtTWFNotificationTemplates_Recipients != null )
               {
                  GxSilentTrnGridCollection collectionGxTv_SdtTWFNotificationTemplates_Recipients = gxTv_SdtTWFNotificationTemplates_Recipients;
                  SdtTWFNotificationTemplates_Recipients currItem;
                  // The collection is 1-based, so the loop runs from 1 up to Count inclusive. For
                  // example, with 3 items it visits items 1, 2 and 3.
                  for(short idx = 1; idx <= ((ArrayList)collectionGxTv_SdtTWFNotificationTemplates_Recipients).Count; idx++)
                  {
                     currItem = (SdtTWFNotificationTemplates_Recipients)((GxSimpleCollection)collectionGxTv_SdtTWFNotificationTemplates_Recipients).Item(idx);
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
            }
            // The new id is stored after the side effects. The comparison above must see the old
            // value, or it would never find a change.
            gxTv_SdtTWFNotificationTemplates_Wfnottplid = value;
         }

      }

      /// <summary>
      /// Gets or sets the value of WFNotTplName property.
      /// </summary>
      [XmlElement(ElementName="WFNotTplName")]
      [SoapElement(ElementName="WFNotTplName")]
      public string gxTpr_Wfnottplname
      {
         get {
            return gxTv_SdtTWFNotificationTemplates_Wfnottplname ;
         }

         // Unlike the key, setting the name changes only this field and leaves Mode and the _Z
         // fields alone.
         set {
            gxTv_SdtTWFNotificationTemplates_Wfnottplname = (string)(value);
         }

      }

      /// <summary>
      /// Gets or sets the value of WFNotTplDsc property.
      /// </summary>
      [XmlElement(ElementName="WFNotTplDsc")]
      [SoapElement(ElementName="WFNotTplDsc")]
      public string gxTpr_Wfnottpldsc
      {
         get {
            return gxTv_SdtTWFNotificationTemplates_Wfnottpldsc ;
         }

         set {
            gxTv_SdtTWFNotificationTemplates_Wfnottpldsc = (string)(value);
         }

      }

      /// <summary>
      /// Gets or sets the value of WFNotTplSub property.
      /// </summary>
      [XmlElement(ElementName="WFNotTplSub")]
      [SoapElement(ElementName="WFNotTplSub")]
      public string gxTpr_Wfnottplsub
      {
         get {
            return gxTv_SdtTWFNotificationTemplates_Wfnottplsub ;
         }

         set {
            gxTv_SdtTWFNotificationTemplates_Wfnottplsub = (string)(value);
         }

      }

      /// <summary>
      /// Gets or sets the value of WFNotTplBody property.
      /// </summary>
      [XmlElement(ElementName="WFNotTplBody")]
      [SoapElement(ElementName="WFNotTplBody")]
      public string gxTpr_Wfnottplbody
      {
         get {
            return gxTv_SdtTWFNotificationTemplates_Wfnottplbody ;
         }

         set {
            gxTv_SdtTWFNotificationTemplates_Wfnottplbody = (string)(value);
         }

      }

      /// <summary>
      /// Gets or sets the value of WFParNotTplId property.
      /// </summary>
      [XmlElement(ElementName="WFParNotTplId")]
      [SoapElement(ElementName="WFParNotTplId")]
      public short gxTpr_Wfparnottplid
      {
         get {
            return gxTv_SdtTWFNotificationTemplates_Wfparnottplid ;
         }

         // Setting a value clears the null flag, so the parent id counts as present from then on,
         // even when the value is 0.
         set {
            gxTv_SdtTWFNotificationTemplates_Wfparnottplid_N = 0;
            gxTv_SdtTWFNotificationTemplates_Wfparnottplid = (short)(value);
         }

      }
      /// <summary>
      /// Marks the parent id as null by setting its flag to 1 and resetting the value to 0. The
      /// flag is the only way to tell this apart from a real 0.
      /// </summary>
      public void gxTv_SdtTWFNotificationTemplates_Wfparnottplid_SetNull( )
      {
         gxTv_SdtTWFNotificationTemplates_Wfparnottplid_N = 1;
         gxTv_SdtTWFNotificationTemplates_Wfparnottplid = 0;
         return  ;
      }

      /// <summary>
      /// Returns false in every case, whatever the _N flag holds. The null state of this field can
      /// be read from gxTpr_Wfparnottplid_N.
      /// </summary>
      public bool gxTv_SdtTWFNotificationTemplates_Wfparnottplid_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Gets or sets the value of WFParNotTplName property.
      /// </summary>
      [XmlElement(ElementName="WFParNotTplName")]
      [SoapElement(ElementName="WFParNotTplName")]
      public string gxTpr_Wfparnottplname
      {
         get {
            return gxTv_SdtTWFNotificationTemplates_Wfparnottplname ;
         }

         set {
            // As with the parent id, assigning a value sets the _N flag to 0, and SetNull below
            // sets it back to 1 with an empty string.
            gxTv_SdtTWFNotificationTemplates_Wfparnottplname_N = 0;
            gxTv_SdtTWFNotificationTemplates_Wfparnottplname = (string)(value);
         }

      }
      public void gxTv_SdtTWFNotificationTemplates_Wfparnottplname_SetNull( )
      {
         gxTv_SdtTWFNotificationTemplates_Wfparnottplname_N = 1;
         gxTv_SdtTWFNotificationTemplates_Wfparnottplname = "";
         return  ;
      }

      public bool gxTv_SdtTWFNotificationTemplates_Wfparnottplname_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Gets or sets the value of WFParNotTplDsc property.
      /// </summary>
      [XmlElement(ElementName="WFParNotTplDsc")]
      [SoapElement(ElementName="WFParNotTplDsc")]
      public string gxTpr_Wfparnottpldsc
      {
         get {
            return gxTv_SdtTWFNotificationTemplates_Wfparnottpldsc ;
         }

         set {
            gxTv_SdtTWFNotificationTemplates_Wfparnottpldsc_N = 0;
            gxTv_SdtTWFNotificationTemplates_Wfparnottpldsc = (string)(value);
         }

      }
      public void gxTv_SdtTWFNotificationTemplates_Wfparnottpldsc_SetNull( )
      {
         gxTv_SdtTWFNotificationTemplates_Wfparnottpldsc_N = 1;
         gxTv_SdtTWFNotificationTemplates_Wfparnottpldsc = "";
         return  ;
      }

      public bool gxTv_SdtTWFNotificationTemplates_Wfparnottpldsc_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Gets or sets the value of WFParNotTplSub property.
      /// </summary>
      [XmlElement(ElementName="WFParNotTplSub")]
      [SoapElement(ElementName="WFParNotTplSub")]
      public string gxTpr_Wfparnottplsub
      {
         get {
            return gxTv_SdtTWFNotificationTemplates_Wfparnottplsub ;
         }

         set {
            gxTv_SdtTWFNotificationTemplates_Wfparnottplsub_N = 0;
            gxTv_SdtTWFNotificationTemplates_Wfparnottplsub = (string)(value);
         }

      }
      public void gxTv_SdtTWFNotificationTemplates_Wfparnottplsub_SetNull( )
      {
         gxTv_SdtTWFNotificationTemplates_Wfparnottplsub_N = 1;
         gxTv_SdtTWFNotificationTemplates_Wfparnottplsub = "";
         return  ;
      }

      public bool gxTv_SdtTWFNotificationTemplates_Wfparnottplsub_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Gets or sets the value of WFParNotTplBody property.
      /// </summary>
      [XmlElement(ElementName="WFParNotTplBody")]
      [SoapElement(ElementName="WFParNotTplBody")]
      public string gxTpr_Wfparnottplbody
      {
         get {
            return gxTv_SdtTWFNotificationTemplates_Wfparnottplbody ;
         }

         set {
            gxTv_SdtTWFNotificationTemplates_Wfparnottplbody_N = 0;
            gxTv_SdtTWFNotificationTemplates_Wfparnottplbody = (string)(value);
         }

      }
      public void gxTv_SdtTWFNotificationTemplates_Wfparnottplbody_SetNull( )
      {
         gxTv_SdtTWFNotificationTemplates_Wfparnottplbody_N = 1;
         gxTv_SdtTWFNotificationTemplates_Wfparnottplbody = "";
         return  ;
      }

      public bool gxTv_SdtTWFNotificationTemplates_Wfparnottplbody_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// This is the view of Recipients that XmlSerializer sees, written as a Recipients array with
      /// each item named TWFNotificationTemplates.Recipients. ToXml hides it when state is
      /// excluded.
      /// </summary>
      [SoapElement(ElementName="Recipients" )]
      [XmlArray(ElementName="Recipients" )]
      [XmlArrayItemAttribute(Type=typeof( SdtTWFNotificationTemplates_Recipients ), ElementName="TWFNotificationTemplates.Recipients" , IsNullable=false )]
      public GxSilentTrnGridCollection gxTpr_Recipients_GxSilentTrnGridCollection
      {
         get {
            // The getter creates an empty collection when none exists, so the serializer always
            // gets a list it can fill or write.
            if ( gxTv_SdtTWFNotificationTemplates_Recipients == null )
            {
               gxTv_SdtTWFNotificationTemplates_Recipients = new GxSilentTrnGridCollection( context, "TWFNotificationTemplates.Recipients", "GXflow", "SdtTWFNotificationTemplates_Recipients", "GXflow.Programs");
            }
            return gxTv_SdtTWFNotificationTemplates_Recipients ;
         }
         set {
            if ( gxTv_SdtTWFNotificationTemplates_Recipients == null )
            {
               gxTv_SdtTWFNotificationTemplates_Recipients = new GxSilentTrnGridCollection( context, "TWFNotificationTemplates.Recipients", "GXflow", "SdtTWFNotificationTemplates_Recipients", "GXflow.Programs");
            }
            gxTv_SdtTWFNotificationTemplates_Recipients = value;
         }

      }

      /// <summary>
      /// This is the view of Recipients for code. It is hidden from both XML and SOAP, and its
      /// getter also creates an empty collection when none exists.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSilentTrnGridCollection gxTpr_Recipients
      {
         get {
            if ( gxTv_SdtTWFNotificationTemplates_Recipients == null )
            {
               gxTv_SdtTWFNotificationTemplates_Recipients = new GxSilentTrnGridCollection( context, "TWFNotificationTemplates.Recipients", "GXflow", "SdtTWFNotificationTemplates_Recipients", "GXflow.Programs");
            }
            return gxTv_SdtTWFNotificationTemplates_Recipients ;
         }
         // The setter stores whatever it is given, null included. A null here makes writexml and
         // ToJSON skip Recipients until a getter creates a new collection.
         set {
            gxTv_SdtTWFNotificationTemplates_Recipients = value;
         }

      }

      /// <summary>
      /// Drops the collection. IsNull then reports true, and writexml and ToJSON leave Recipients
      /// out until a getter creates an empty one.
      /// </summary>
      public void gxTv_SdtTWFNotificationTemplates_Recipients_SetNull( )
      {
         gxTv_SdtTWFNotificationTemplates_Recipients = null;
         return  ;
      }

      /// <summary>
      /// Unlike the scalar IsNull methods, this one checks the field itself. It returns true only
      /// while the collection reference is null.
      /// </summary>
      public bool gxTv_SdtTWFNotificationTemplates_Recipients_IsNull( )
      {
         if ( gxTv_SdtTWFNotificationTemplates_Recipients == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Gets or sets the value of Mode property.
      /// </summary>
      [XmlElement(ElementName="Mode")]
      [SoapElement(ElementName="Mode")]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtTWFNotificationTemplates_Mode ;
         }

         // Mode is stored as given without any check. The key setter and FromXml also write it.
         set {
            gxTv_SdtTWFNotificationTemplates_Mode = (string)(value);
         }

      }
      /// <summary>
      /// Clearing Mode sets it to an empty string, not null.
      /// </summary>
      public void gxTv_SdtTWFNotificationTemplates_Mode_SetNull( )
      {
         gxTv_SdtTWFNotificationTemplates_Mode = "";
         return  ;
      }

      public bool gxTv_SdtTWFNotificationTemplates_Mode_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Gets or sets the value of Initialized property.
      /// </summary>
      [XmlElement(ElementName="Initialized")]
      [SoapElement(ElementName="Initialized")]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtTWFNotificationTemplates_Initialized ;
         }

         set {
            gxTv_SdtTWFNotificationTemplates_Initialized = (short)(value);
         }

      }
      /// <summary>
      /// Initialized has no null flag, so clearing it sets it to 0.
      /// </summary>
      public void gxTv_SdtTWFNotificationTemplates_Initialized_SetNull( )
      {
         gxTv_SdtTWFNotificationTemplates_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNotificationTemplates_Initialized_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Gets or sets the value of WFNotTplId_Z property.
      /// </summary>
      [XmlElement(ElementName="WFNotTplId_Z")]
      [SoapElement(ElementName="WFNotTplId_Z")]
      public short gxTpr_Wfnottplid_Z
      {
         get {
            return gxTv_SdtTWFNotificationTemplates_Wfnottplid_Z ;
         }

         set {
            gxTv_SdtTWFNotificationTemplates_Wfnottplid_Z = (short)(value);
         }

      }

      /// <summary>
      /// The key setter calls this method when the id changes, and it sets the stored value back to
      /// 0.
      /// </summary>
      public void gxTv_SdtTWFNotificationTemplates_Wfnottplid_Z_SetNull( )
      {
         gxTv_SdtTWFNotificationTemplates_Wfnottplid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNotificationTemplates_Wfnottplid_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Gets or sets the value of WFNotTplName_Z property.
      /// </summary>
      [XmlElement(ElementName="WFNotTplName_Z")]
      [SoapElement(ElementName="WFNotTplName_Z")]
      public string gxTpr_Wfnottplname_Z
      {
         get {
            return gxTv_SdtTWFNotificationTemplates_Wfnottplname_Z ;
         }

         set {
            gxTv_SdtTWFNotificationTemplates_Wfnottplname_Z = (string)(value);
         }

      }

      /// <summary>
      /// Called by the key setter, this resets the name's _Z twin to an empty string.
      /// </summary>
      public void gxTv_SdtTWFNotificationTemplates_Wfnottplname_Z_SetNull( )
      {
         gxTv_SdtTWFNotificationTemplates_Wfnottplname_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFNotificationTemplates_Wfnottplname_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Gets or sets the value of WFNotTplSub_Z property.
      /// </summary>
      [XmlElement(ElementName="WFNotTplSub_Z")]
      [SoapElement(ElementName="WFNotTplSub_Z")]
      public string gxTpr_Wfnottplsub_Z
      {
         get {
            return gxTv_SdtTWFNotificationTemplates_Wfnottplsub_Z ;
         }

         set {
            gxTv_SdtTWFNotificationTemplates_Wfnottplsub_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFNotificationTemplates_Wfnottplsub_Z_SetNull( )
      {
         gxTv_SdtTWFNotificationTemplates_Wfnottplsub_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFNotificationTemplates_Wfnottplsub_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Gets or sets the value of WFParNotTplId_Z property.
      /// </summary>
      [XmlElement(ElementName="WFParNotTplId_Z")]
      [SoapElement(ElementName="WFParNotTplId_Z")]
      public short gxTpr_Wfparnottplid_Z
      {
         get {
            return gxTv_SdtTWFNotificationTemplates_Wfparnottplid_Z ;
         }

         set {
            gxTv_SdtTWFNotificationTemplates_Wfparnottplid_Z = (short)(value);
         }

      }

      public void gxTv_SdtTWFNotificationTemplates_Wfparnottplid_Z_SetNull( )
      {
         gxTv_SdtTWFNotificationTemplates_Wfparnottplid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNotificationTemplates_Wfparnottplid_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Gets or sets the value of WFParNotTplName_Z property.
      /// </summary>
      [XmlElement(ElementName="WFParNotTplName_Z")]
      [SoapElement(ElementName="WFParNotTplName_Z")]
      public string gxTpr_Wfparnottplname_Z
      {
         get {
            return gxTv_SdtTWFNotificationTemplates_Wfparnottplname_Z ;
         }

         set {
            gxTv_SdtTWFNotificationTemplates_Wfparnottplname_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFNotificationTemplates_Wfparnottplname_Z_SetNull( )
      {
         gxTv_SdtTWFNotificationTemplates_Wfparnottplname_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFNotificationTemplates_Wfparnottplname_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Gets or sets the value of WFParNotTplSub_Z property.
      /// </summary>
      [XmlElement(ElementName="WFParNotTplSub_Z")]
      [SoapElement(ElementName="WFParNotTplSub_Z")]
      public string gxTpr_Wfparnottplsub_Z
      {
         get {
            return gxTv_SdtTWFNotificationTemplates_Wfparnottplsub_Z ;
         }

         set {
            gxTv_SdtTWFNotificationTemplates_Wfparnottplsub_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFNotificationTemplates_Wfparnottplsub_Z_SetNull( )
      {
         gxTv_SdtTWFNotificationTemplates_Wfparnottplsub_Z = "";
         return  ;
      }

      public bool gxTv_SdtTWFNotificationTemplates_Wfparnottplsub_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Gets or sets the value of WFParNotTplId_N property.
      /// </summary>
      [XmlElement(ElementName="WFParNotTplId_N")]
      [SoapElement(ElementName="WFParNotTplId_N")]
      public short gxTpr_Wfparnottplid_N
      {
         get {
            return gxTv_SdtTWFNotificationTemplates_Wfparnottplid_N ;
         }

         // The flag is stored as given. FromXml and readxml use this setter or field to restore a
         // null state that came from input.
         set {
            gxTv_SdtTWFNotificationTemplates_Wfparnottplid_N = (short)(value);
         }

      }

      /// <summary>
      /// Resets the flag to 0, which marks the parent id as not null. This is the opposite of the
      /// value's own SetNull, which sets the flag to 1.
      /// </summary>
      public void gxTv_SdtTWFNotificationTemplates_Wfparnottplid_N_SetNull( )
      {
         gxTv_SdtTWFNotificationTemplates_Wfparnottplid_N = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNotificationTemplates_Wfparnottplid_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Gets or sets the value of WFParNotTplName_N property.
      /// </summary>
      [XmlElement(ElementName="WFParNotTplName_N")]
      [SoapElement(ElementName="WFParNotTplName_N")]
      public short gxTpr_Wfparnottplname_N
      {
         get {
            return gxTv_SdtTWFNotificationTemplates_Wfparnottplname_N ;
         }

         set {
            gxTv_SdtTWFNotificationTemplates_Wfparnottplname_N = (short)(value);
         }

      }

      public void gxTv_SdtTWFNotificationTemplates_Wfparnottplname_N_SetNull( )
      {
         gxTv_SdtTWFNotificationTemplates_Wfparnottplname_N = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNotificationTemplates_Wfparnottplname_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Gets or sets the value of WFParNotTplDsc_N property.
      /// </summary>
      [XmlElement(ElementName="WFParNotTplDsc_N")]
      [SoapElement(ElementName="WFParNotTplDsc_N")]
      public short gxTpr_Wfparnottpldsc_N
      {
         get {
            return gxTv_SdtTWFNotificationTemplates_Wfparnottpldsc_N ;
         }

         set {
            gxTv_SdtTWFNotificationTemplates_Wfparnottpldsc_N = (short)(value);
         }

      }

      public void gxTv_SdtTWFNotificationTemplates_Wfparnottpldsc_N_SetNull( )
      {
         gxTv_SdtTWFNotificationTemplates_Wfparnottpldsc_N = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNotificationTemplates_Wfparnottpldsc_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Gets or sets the value of WFParNotTplSub_N property.
      /// </summary>
      [XmlElement(ElementName="WFParNotTplSub_N")]
      [SoapElement(ElementName="WFParNotTplSub_N")]
      public short gxTpr_Wfparnottplsub_N
      {
         get {
            return gxTv_SdtTWFNotificationTemplates_Wfparnottplsub_N ;
         }

         set {
            gxTv_SdtTWFNotificationTemplates_Wfparnottplsub_N = (short)(value);
         }

      }

      public void gxTv_SdtTWFNotificationTemplates_Wfparnottplsub_N_SetNull( )
      {
         gxTv_SdtTWFNotificationTemplates_Wfparnottplsub_N = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNotificationTemplates_Wfparnottplsub_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Gets or sets the value of WFParNotTplBody_N property.
      /// </summary>
      [XmlElement(ElementName="WFParNotTplBody_N")]
      [SoapElement(ElementName="WFParNotTplBody_N")]
      public short gxTpr_Wfparnottplbody_N
      {
         get {
            return gxTv_SdtTWFNotificationTemplates_Wfparnottplbody_N ;
         }

         set {
            gxTv_SdtTWFNotificationTemplates_Wfparnottplbody_N = (short)(value);
         }

      }

      public void gxTv_SdtTWFNotificationTemplates_Wfparnottplbody_N_SetNull( )
      {
         gxTv_SdtTWFNotificationTemplates_Wfparnottplbody_N = 0;
         return  ;
      }

      public bool gxTv_SdtTWFNotificationTemplates_Wfparnottplbody_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Resets every text field to an empty string, then creates the business-component object and
      /// binds it to this data object. It needs context and constructorCallingAssembly to be set
      /// first, which the context constructor does before calling it.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTWFNotificationTemplates_Wfnottplname = "";
         gxTv_SdtTWFNotificationTemplates_Wfnottpldsc = "";
         gxTv_SdtTWFNotificationTemplates_Wfnottplsub = "";
         gxTv_SdtTWFNotificationTemplates_Wfnottplbody = "";
         gxTv_SdtTWFNotificationTemplates_Wfparnottplname = "";
         gxTv_SdtTWFNotificationTemplates_Wfparnottpldsc = "";
         gxTv_SdtTWFNotificationTemplates_Wfparnottplsub = "";
         gxTv_SdtTWFNotificationTemplates_Wfparnottplbody = "";
         gxTv_SdtTWFNotificationTemplates_Mode = "";
         gxTv_SdtTWFNotificationTemplates_Wfnottplname_Z = "";
         gxTv_SdtTWFNotificationTemplates_Wfnottplsub_Z = "";
         gxTv_SdtTWFNotificationTemplates_Wfparnottplname_Z = "";
         gxTv_SdtTWFNotificationTemplates_Wfparnottplsub_Z = "";
         // sTagName is scratch state for readxml, cleared here so it never holds null.
         sTagName = "";
         IGxSilentTrn obj;
         // The business-component class is found by name through ClassLoader, which receives the
         // context as its constructor argument and the captured calling assembly.
         obj = (IGxSilentTrn) ClassLoader.FindInstance( "twfnotificationtemplates",  "GXflow.Programs.twfnotificationtemplates_bc", new Object[] {context}, constructorCallingAssembly);;
         obj.initialize();
         // SetSDT links the transaction to this object, so that LoadKey and message collection
         // work on this object's fields.
         obj.SetSDT(this, 1);
         setTransaction( obj) ;
         // The transaction starts in insert mode, so a new object is treated as a record to insert
         // until it is loaded.
         obj.SetMode("INS");
      }

      #pragma warning disable CS1591
      /// <summary>
      /// An empty subclass of the Recipients item type with no members of its own; it behaves
      /// exactly like SdtTWFNotificationTemplates_Recipients.
      /// </summary>
      public class gxTv_SdtTWFNotificationTemplates_Recipients_SdtTWFNotificationTemplates_Recipients_80compatibility : SdtTWFNotificationTemplates_Recipients
      {
      }

      /// <summary>
      /// Shared by every instance and created lazily by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Key of the record. Setting it through gxTpr_Wfnottplid with a different value switches the
      /// record and its recipients to insert mode.
      /// </summary>
      private short gxTv_SdtTWFNotificationTemplates_Wfnottplid ;
      private short gxTv_SdtTWFNotificationTemplates_Wfparnottplid ;
      private short gxTv_SdtTWFNotificationTemplates_Initialized ;
      /// <summary>
      /// The _Z fields are cleared when the key changes and are serialized only with state.
      /// </summary>
      private short gxTv_SdtTWFNotificationTemplates_Wfnottplid_Z ;
      private short gxTv_SdtTWFNotificationTemplates_Wfparnottplid_Z ;
      /// <summary>
      /// The _N flags hold 1 when the matching parent field has been marked null by its SetNull,
      /// and 0 once a value is assigned.
      /// </summary>
      private short gxTv_SdtTWFNotificationTemplates_Wfparnottplid_N ;
      private short gxTv_SdtTWFNotificationTemplates_Wfparnottplname_N ;
      private short gxTv_SdtTWFNotificationTemplates_Wfparnottpldsc_N ;
      private short gxTv_SdtTWFNotificationTemplates_Wfparnottplsub_N ;
      private short gxTv_SdtTWFNotificationTemplates_Wfparnottplbody_N ;
      /// <summary>
      /// readOk and nOutParmCount are working values of readxml, kept on the instance and reset at
      /// each call or pass.
      /// </summary>
      private short readOk;
      private short nOutParmCount ;
      private string gxTv_SdtTWFNotificationTemplates_Wfnottplname ;
      private string gxTv_SdtTWFNotificationTemplates_Wfnottplsub ;
      private string gxTv_SdtTWFNotificationTemplates_Wfparnottplname ;
      private string gxTv_SdtTWFNotificationTemplates_Wfparnottplsub ;
      private string gxTv_SdtTWFNotificationTemplates_Mode ;
      private string gxTv_SdtTWFNotificationTemplates_Wfnottplname_Z ;
      private string gxTv_SdtTWFNotificationTemplates_Wfnottplsub_Z ;
      private string gxTv_SdtTWFNotificationTemplates_Wfparnottplname_Z ;
      private string gxTv_SdtTWFNotificationTemplates_Wfparnottplsub_Z ;
      /// <summary>
      /// Name of the element that readxml started on; its end tag ends the read loop.
      /// </summary>
      private string sTagName;
      private string gxTv_SdtTWFNotificationTemplates_Wfnottpldsc ;
      private string gxTv_SdtTWFNotificationTemplates_Wfnottplbody ;
      private string gxTv_SdtTWFNotificationTemplates_Wfparnottpldsc ;
      private string gxTv_SdtTWFNotificationTemplates_Wfparnottplbody ;
      /// <summary>
      /// Assembly captured by the context constructor and passed to ClassLoader in initialize.
      /// Instances built with the parameterless constructor leave it null.
      /// </summary>
      private Assembly constructorCallingAssembly ;
      /// <summary>
      /// Recipients starts as null. Every getter and readxml create it on demand, while writexml
      /// and ToJSON skip it while it is still null.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtTWFNotificationTemplates_Recipients ))]
      private GxSilentTrnGridCollection gxTv_SdtTWFNotificationTemplates_Recipients=null ;
   }

   #pragma warning restore CS1591

}
