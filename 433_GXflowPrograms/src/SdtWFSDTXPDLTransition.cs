/*
 * Holds one workflow transition record (ids, name, description, source and target, condition type,
 * an optional nested connector-graphics object and an animation id) and converts it to and from
 * XML and JSON, and also defines a REST data-contract wrapper around a process record. ToXml and
 * FromXml go through the .NET XmlSerializer, which is driven by the attributes on the gxTpr_
 * properties. The readxml and writexml methods walk elements one by one through the GeneXus reader
 * and writer, and hand the nested connector to that object's own readxml and writexml. The
 * connector field starts null, and it is created on demand with the current context, either by its
 * property getter or during parsing. The REST wrapper passes each scalar through to the wrapped
 * process and builds a new wrapper collection on every collection read.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml;
using System.IO;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using PelnoDor.Programs;
namespace GXflow.Programs {
   /// <summary>
   /// The type name, the namespace "GXflow" and the root name here are the same defaults that
   /// writexml falls back to. XmlInclude lets XmlSerializer handle the nested connector type.
   /// </summary>
   [XmlType(TypeName =  "WFSDTXPDLTransition" , Namespace = "GXflow" )]
   [XmlInclude(typeof(SdtWFSDTXPDLConnectorGraphicsInfo))]
   [XmlRoot(ElementName = "WFSDTXPDLTransition")]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtWFSDTXPDLTransition : GeneXus.Utils.GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor. It empties the strings but does
      /// not assign context, so an instance built here, such as the temporary one in FromXml,
      /// passes no context of its own to a connector it creates on demand.
      /// </summary>
      public SdtWFSDTXPDLTransition( )
      {
         gxTv_SdtWFSDTXPDLTransition_Id = "";
         gxTv_SdtWFSDTXPDLTransition_Name = "";
         gxTv_SdtWFSDTXPDLTransition_Description = "";
         gxTv_SdtWFSDTXPDLTransition_From = "";
         gxTv_SdtWFSDTXPDLTransition_To = "";
         gxTv_SdtWFSDTXPDLTransition_Conditiontype = "";
         gxTv_SdtWFSDTXPDLTransition_Animationid = "";
      }

      /// <summary>
      /// Keeps the context that is later handed to a connector created on demand, then resets the
      /// strings and sTagName through initialize.
      /// </summary>
      public SdtWFSDTXPDLTransition( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Looks the key up in the static mapper shared by all instances, creating the table empty on
      /// the first call. A key with no entry returns null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)(mapper[value]); ;
      }

      /// <summary>
      /// Serializes this object with XmlSerializer under sNameSpace. includeHeader only decides
      /// whether the XML declaration is written.
      /// </summary>
      public override String ToXml( bool includeHeader ,  bool includeState ,  string name , string sNameSpace)
      {
         string sXml;
         XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings {OmitXmlDeclaration = !includeHeader});
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         // Maps the empty prefix to sNameSpace, so elements take a default xmlns instead of
         // generated prefixes.
         ns.Add("" ,sNameSpace);
         ser.Serialize(writer, this, ns);
         // Rewinds the buffer so the reader starts at the first byte. Without this, ReadToEnd
         // would start at the end and return nothing.
         stream.Seek(0,System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(stream);
         sXml = sr.ReadToEnd();
         stream.Close();
         return sXml ;
      }

      /// <summary>
      /// Input that is empty or only whitespace leaves the object unchanged. Otherwise it
      /// deserializes into a temporary instance in namespace "GXflow" and copies each property onto
      /// this one, so this instance keeps its own context.
      /// </summary>
      public override void FromXml( string s ,  string name )
      {
         if ( s.Trim().Length == 0 )
            return;
         XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
         SdtWFSDTXPDLTransition cfg;
         System.IO.StringReader sr = new System.IO.StringReader( s);
         cfg = (SdtWFSDTXPDLTransition) ser.Deserialize(sr);
         sr.Close();
         SdtWFSDTXPDLTransition obj ;
         obj = this;
         obj.gxTpr_Id = cfg.gxTpr_Id ;
         obj.gxTpr_Name = cfg.gxTpr_Name ;
         obj.gxTpr_Description = cfg.gxTpr_Description ;
         obj.gxTpr_From = cfg.gxTpr_From ;
         obj.gxTpr_To = cfg.gxTpr_To ;
         obj.gxTpr_Conditiontype = cfg.gxTpr_Conditiontype ;
         // The connector is taken by reference from the temporary object. Reading it through the
         // getter creates one if the XML had none, so after any non-blank FromXml the connector is
         // never null.
         obj.gxTpr_Connectorgraphicsinfo = cfg.gxTpr_Connectorgraphicsinfo ;
         obj.gxTpr_Animationid = cfg.gxTpr_Animationid ;

      }

      /// <summary>
      /// Parses the children of the current element into the fields and returns the reader state. A
      /// positive value means reading went well. A negative value is minus the number of loop
      /// passes when some pass matched no known element. A simple element skips the loop and
      /// returns 1 without changing any field.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
      {
         short StateInc = 1 ;
         sTagName = oReader.Name ;
         if ( oReader.IsSimple == 0 )
         {
            StateInc = oReader.Read() ;
            nOutParmCount = 0 ;
            // Keeps looping until it reaches a node with the same name as the opening tag whose
            // NodeType is not 1, or until a Read returns zero or less.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( StateInc > 0 ) )
            {
               // readOk records whether any branch in this pass accepted an element. The checks
               // run in a fixed order, so one pass can consume several consecutive elements if
               // they appear in that order.
               readOk = 0;
               if ( StringUtil.StrCmp2( oReader.LocalName, "Id") )
               {
                  // Takes the value at the current node. The StateInc test below uses the result
                  // of the previous Read, not a fresh one.
                  gxTv_SdtWFSDTXPDLTransition_Id = oReader.Value;
                  if ( StateInc > 0 )
                  {
                     readOk = 1;
                  }
                  StateInc = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Name") )
               {
                  gxTv_SdtWFSDTXPDLTransition_Name = oReader.Value;
                  if ( StateInc > 0 )
                  {
                     readOk = 1;
                  }
                  StateInc = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Description") )
               {
                  gxTv_SdtWFSDTXPDLTransition_Description = oReader.Value;
                  if ( StateInc > 0 )
                  {
                     readOk = 1;
                  }
                  StateInc = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "From") )
               {
                  gxTv_SdtWFSDTXPDLTransition_From = oReader.Value;
                  if ( StateInc > 0 )
                  {
                     readOk = 1;
                  }
                  StateInc = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "To") )
               {
                  gxTv_SdtWFSDTXPDLTransition_To = oReader.Value;
                  if ( StateInc > 0 )
                  {
                     readOk = 1;
                  }
                  StateInc = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "ConditionType") )
               {
                  gxTv_SdtWFSDTXPDLTransition_Conditiontype = oReader.Value;
                  if ( StateInc > 0 )
                  {
                     readOk = 1;
                  }
                  StateInc = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "ConnectorGraphicsInfo") )
               {
                  // The connector is created with this context before parsing, so the nested
                  // readxml always has a target.
                  if ( gxTv_SdtWFSDTXPDLTransition_Connectorgraphicsinfo == null )
                  {
                     gxTv_SdtWFSDTXPDLTransition_Connectorgraphicsinfo = new SdtWFSDTXPDLConnectorGraphicsInfo(context);
                  }
                  // Delegates only when the element has content or attributes. An empty
                  // self-closing element still leaves a connector with default values in place.
                  if ( oReader.IsSimple == 0 || ( oReader.AttributeCount > 0 ) )
                  {
                     StateInc = gxTv_SdtWFSDTXPDLTransition_Connectorgraphicsinfo.readxml(oReader, "ConnectorGraphicsInfo");
                  }
                  if ( StateInc > 0 )
                  {
                     readOk = 1;
                  }
                  StateInc = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "AnimationId") )
               {
                  gxTv_SdtWFSDTXPDLTransition_Animationid = oReader.Value;
                  if ( StateInc > 0 )
                  {
                     readOk = 1;
                  }
                  StateInc = oReader.Read();
               }
               // Counts loop passes so that a failing pass can be reported as a negative count.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  // Appends the tag name and the raw XML at the failing position to the shared
                  // context message. Then StateInc is set negative, for example minus 3 on the
                  // third pass, and the loop ends.
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML() ;
                  StateInc = (short)((nOutParmCount*-1));
               }
            }
         }
         return StateInc ;
      }

      /// <summary>
      /// Forwards to the full overload with state included.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
      {
         writexml( oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
      {
         // A blank or all-space name or namespace falls back to "WFSDTXPDLTransition" and
         // "GXflow".
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFSDTXPDLTransition";
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // The 10-character marker "[*:nosend]" suppresses the xmlns attribute on this element.
         // The marker is then cut off for the comparisons below, so "[*:nosend]GXflow" (16
         // characters) becomes "GXflow" (16 − 10 = 6).
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Each string is right-trimmed, so trailing spaces are never written.
         oWriter.WriteElement("Id", StringUtil.RTrim( gxTv_SdtWFSDTXPDLTransition_Id));
         // When the effective namespace is not "GXflow", an xmlns="GXflow" attribute is requested
         // after each child element, so the children keep the GXflow namespace under a parent in
         // another one.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtWFSDTXPDLTransition_Name));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Description", StringUtil.RTrim( gxTv_SdtWFSDTXPDLTransition_Description));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("From", StringUtil.RTrim( gxTv_SdtWFSDTXPDLTransition_From));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("To", StringUtil.RTrim( gxTv_SdtWFSDTXPDLTransition_To));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("ConditionType", StringUtil.RTrim( gxTv_SdtWFSDTXPDLTransition_Conditiontype));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // The connector is written only if it exists. Any earlier read of
         // gxTpr_Connectorgraphicsinfo will already have created it.
         if ( gxTv_SdtWFSDTXPDLTransition_Connectorgraphicsinfo != null )
         {
            string sNameSpace1;
            // Under a GXflow parent, the child gets the nosend marker and so skips a redundant
            // xmlns. Under any other parent, it gets plain "GXflow" and declares the namespace
            // itself.
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sNameSpace1 = "[*:nosend]GXflow";
            }
            else
            {
               sNameSpace1 = "GXflow";
            }
            gxTv_SdtWFSDTXPDLTransition_Connectorgraphicsinfo.writexml(oWriter, "ConnectorGraphicsInfo", sNameSpace1);
         }
         oWriter.WriteElement("AnimationId", StringUtil.RTrim( gxTv_SdtWFSDTXPDLTransition_Animationid));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteEndElement();
      }


      /// <summary>
      /// Forwards to the overload with state included.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Adds the fields as JSON properties in the same order as the XML. The strings are not
      /// trimmed here, unlike in writexml. A null connector leaves its property out rather than
      /// writing a null.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Id", gxTv_SdtWFSDTXPDLTransition_Id, false);
         AddObjectProperty("Name", gxTv_SdtWFSDTXPDLTransition_Name, false);
         AddObjectProperty("Description", gxTv_SdtWFSDTXPDLTransition_Description, false);
         AddObjectProperty("From", gxTv_SdtWFSDTXPDLTransition_From, false);
         AddObjectProperty("To", gxTv_SdtWFSDTXPDLTransition_To, false);
         AddObjectProperty("ConditionType", gxTv_SdtWFSDTXPDLTransition_Conditiontype, false);
         if ( gxTv_SdtWFSDTXPDLTransition_Connectorgraphicsinfo != null)
         {
            AddObjectProperty("ConnectorGraphicsInfo", gxTv_SdtWFSDTXPDLTransition_Connectorgraphicsinfo, false);
         }
         AddObjectProperty("AnimationId", gxTv_SdtWFSDTXPDLTransition_Animationid, false);
      }




      /// <summary>
      /// Each gxTpr_ property is bound to an XML and SOAP element of the same name. XmlSerializer
      /// reads and writes these properties in ToXml and FromXml.
      /// </summary>
      [  SoapElement( ElementName = "Id" )]
      [  XmlElement( ElementName = "Id"   )]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtWFSDTXPDLTransition_Id ;
         }

         set {
            gxTv_SdtWFSDTXPDLTransition_Id = (string)(value);
         }

      }

      [  SoapElement( ElementName = "Name" )]
      [  XmlElement( ElementName = "Name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFSDTXPDLTransition_Name ;
         }

         set {
            gxTv_SdtWFSDTXPDLTransition_Name = (string)(value);
         }

      }

      [  SoapElement( ElementName = "Description" )]
      [  XmlElement( ElementName = "Description"   )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtWFSDTXPDLTransition_Description ;
         }

         set {
            gxTv_SdtWFSDTXPDLTransition_Description = (string)(value);
         }

      }

      [  SoapElement( ElementName = "From" )]
      [  XmlElement( ElementName = "From"   )]
      public string gxTpr_From
      {
         get {
            return gxTv_SdtWFSDTXPDLTransition_From ;
         }

         set {
            gxTv_SdtWFSDTXPDLTransition_From = (string)(value);
         }

      }

      [  SoapElement( ElementName = "To" )]
      [  XmlElement( ElementName = "To"   )]
      public string gxTpr_To
      {
         get {
            return gxTv_SdtWFSDTXPDLTransition_To ;
         }

         set {
            gxTv_SdtWFSDTXPDLTransition_To = (string)(value);
         }

      }

      [  SoapElement( ElementName = "ConditionType" )]
      [  XmlElement( ElementName = "ConditionType"   )]
      public string gxTpr_Conditiontype
      {
         get {
            return gxTv_SdtWFSDTXPDLTransition_Conditiontype ;
         }

         set {
            gxTv_SdtWFSDTXPDLTransition_Conditiontype = (string)(value);
         }

      }

      [  SoapElement( ElementName = "ConnectorGraphicsInfo" )]
      [  XmlElement( ElementName = "ConnectorGraphicsInfo"   )]
      public GXflow.Programs.SdtWFSDTXPDLConnectorGraphicsInfo gxTpr_Connectorgraphicsinfo
      {
         // The first read creates the connector with the current context, so this getter never
         // returns null. Use the _IsNull method to test for absence without creating one.
         get {
            if ( gxTv_SdtWFSDTXPDLTransition_Connectorgraphicsinfo == null )
            {
               gxTv_SdtWFSDTXPDLTransition_Connectorgraphicsinfo = new SdtWFSDTXPDLConnectorGraphicsInfo(context);
            }
            return gxTv_SdtWFSDTXPDLTransition_Connectorgraphicsinfo ;
         }

         // Accepts null, which makes writexml and ToJSON leave the connector out.
         set {
            gxTv_SdtWFSDTXPDLTransition_Connectorgraphicsinfo = value;
         }

      }

      /// <summary>
      /// Clears the connector so that serializers skip it. The next read of the property creates a
      /// fresh one.
      /// </summary>
      public void gxTv_SdtWFSDTXPDLTransition_Connectorgraphicsinfo_SetNull( )
      {
         gxTv_SdtWFSDTXPDLTransition_Connectorgraphicsinfo = null;
         return  ;
      }

      /// <summary>
      /// Checks the field directly, so unlike the getter it never creates a connector.
      /// </summary>
      public bool gxTv_SdtWFSDTXPDLTransition_Connectorgraphicsinfo_IsNull( )
      {
         if ( gxTv_SdtWFSDTXPDLTransition_Connectorgraphicsinfo == null )
         {
            return true ;
         }
         return false ;
      }

      [  SoapElement( ElementName = "AnimationId" )]
      [  XmlElement( ElementName = "AnimationId"   )]
      public string gxTpr_Animationid
      {
         get {
            return gxTv_SdtWFSDTXPDLTransition_Animationid ;
         }

         set {
            gxTv_SdtWFSDTXPDLTransition_Animationid = (string)(value);
         }

      }

      /// <summary>
      /// Resets the strings and the parser tag name to empty. It leaves the connector field as it
      /// is.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWFSDTXPDLTransition_Id = "";
         gxTv_SdtWFSDTXPDLTransition_Name = "";
         gxTv_SdtWFSDTXPDLTransition_Description = "";
         gxTv_SdtWFSDTXPDLTransition_From = "";
         gxTv_SdtWFSDTXPDLTransition_To = "";
         gxTv_SdtWFSDTXPDLTransition_Conditiontype = "";
         gxTv_SdtWFSDTXPDLTransition_Animationid = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// A single table shared by all instances, created by the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// readOk, nOutParmCount and sTagName hold readxml's parsing state between loop passes and
      /// are reset on each call.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string sTagName;
      protected string gxTv_SdtWFSDTXPDLTransition_Id;
      protected string gxTv_SdtWFSDTXPDLTransition_Name;
      protected string gxTv_SdtWFSDTXPDLTransition_Description;
      protected string gxTv_SdtWFSDTXPDLTransition_From;
      protected string gxTv_SdtWFSDTXPDLTransition_To;
      protected string gxTv_SdtWFSDTXPDLTransition_Conditiontype;
      protected string gxTv_SdtWFSDTXPDLTransition_Animationid;
      /// <summary>
      /// Null until it is read, assigned or parsed.
      /// </summary>
      protected GXflow.Programs.SdtWFSDTXPDLConnectorGraphicsInfo gxTv_SdtWFSDTXPDLTransition_Connectorgraphicsinfo=null ;
   }

   /// <summary>
   /// Data contract named WFSDTXPDLProcess in namespace GXflow that wraps a process record held by
   /// the base item. Members are serialized in the order given by each Order value. The
   /// session-state marker interface gives the request read and write access to the ASP.NET
   /// session.
   /// </summary>
   [DataContract(Name = @"WFSDTXPDLProcess", Namespace = "GXflow")]
   public class SdtWFSDTXPDLProcess_RESTInterface : GxGenericCollectionItem<GXflow.Programs.SdtWFSDTXPDLProcess>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFSDTXPDLProcess_RESTInterface( ) : base()
      {
      }

      public SdtWFSDTXPDLProcess_RESTInterface( GXflow.Programs.SdtWFSDTXPDLProcess psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "Id" , Order = 0 )]
      public  string gxTpr_Id
      {
         get {
            // Reads right-trim the value, while writes store it unchanged, so trailing spaces sent
            // in are kept in the record but never returned.
            return StringUtil.RTrim( sdt.gxTpr_Id);
         }

         set {
            sdt.gxTpr_Id = value;
         }

      }

      [DataMember( Name = "Name" , Order = 1 )]
      public  string gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name);
         }

         set {
            sdt.gxTpr_Name = value;
         }

      }

      [DataMember( Name = "Activities" , Order = 2 )]
      public GxGenericCollection<SdtWFSDTXPDLActivity_RESTInterface> gxTpr_Activities
      {
         get {
            // Each read builds a new wrapper over the process's activities. Setting a value loads
            // the incoming items into that underlying collection through LoadCollection instead of
            // replacing the reference.
            return new GxGenericCollection<SdtWFSDTXPDLActivity_RESTInterface>(sdt.gxTpr_Activities);
         }

         set {
            value.LoadCollection(sdt.gxTpr_Activities);
         }

      }

      [DataMember( Name = "ActivitySets" , Order = 3 )]
      public GxGenericCollection<GXflow.Programs.SdtWFSDTXPDLActivitySet_RESTInterface> gxTpr_Activitysets
      {
         get {
            return new GxGenericCollection<GXflow.Programs.SdtWFSDTXPDLActivitySet_RESTInterface>(sdt.gxTpr_Activitysets);
         }

         set {
            value.LoadCollection(sdt.gxTpr_Activitysets);
         }

      }

      [DataMember( Name = "Transitions" , Order = 4 )]
      public GxGenericCollection<GXflow.Programs.SdtWFSDTXPDLTransition_RESTInterface> gxTpr_Transitions
      {
         get {
            return new GxGenericCollection<GXflow.Programs.SdtWFSDTXPDLTransition_RESTInterface>(sdt.gxTpr_Transitions);
         }

         set {
            value.LoadCollection(sdt.gxTpr_Transitions);
         }

      }

      [DataMember( Name = "Pools" , Order = 5 )]
      public GxGenericCollection<GXflow.Programs.SdtWFSDTXPDLPool_RESTInterface> gxTpr_Pools
      {
         get {
            return new GxGenericCollection<GXflow.Programs.SdtWFSDTXPDLPool_RESTInterface>(sdt.gxTpr_Pools);
         }

         set {
            value.LoadCollection(sdt.gxTpr_Pools);
         }

      }

      [DataMember( Name = "MessageFlows" , Order = 6 )]
      public GxGenericCollection<GXflow.Programs.SdtWFSDTXPDLMessageFlow_RESTInterface> gxTpr_Messageflows
      {
         get {
            return new GxGenericCollection<GXflow.Programs.SdtWFSDTXPDLMessageFlow_RESTInterface>(sdt.gxTpr_Messageflows);
         }

         set {
            value.LoadCollection(sdt.gxTpr_Messageflows);
         }

      }

      [DataMember( Name = "Associations" , Order = 7 )]
      public GxGenericCollection<GXflow.Programs.SdtWFSDTXPDLAssociation_RESTInterface> gxTpr_Associations
      {
         get {
            return new GxGenericCollection<GXflow.Programs.SdtWFSDTXPDLAssociation_RESTInterface>(sdt.gxTpr_Associations);
         }

         set {
            value.LoadCollection(sdt.gxTpr_Associations);
         }

      }

      [DataMember( Name = "Artifacts" , Order = 8 )]
      public GxGenericCollection<GXflow.Programs.SdtWFSDTXPDLArtifact_RESTInterface> gxTpr_Artifacts
      {
         get {
            return new GxGenericCollection<GXflow.Programs.SdtWFSDTXPDLArtifact_RESTInterface>(sdt.gxTpr_Artifacts);
         }

         set {
            value.LoadCollection(sdt.gxTpr_Artifacts);
         }

      }

      /// <summary>
      /// A typed view of the base Sdt value, cast to the process type on every read.
      /// </summary>
      public GXflow.Programs.SdtWFSDTXPDLProcess sdt
      {
         get {
            return (GXflow.Programs.SdtWFSDTXPDLProcess)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// The data-contract serializer does not run constructors, so Sdt could be null when the
      /// member setters run. This hook runs before those setters and supplies an empty process so
      /// that they have a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new GXflow.Programs.SdtWFSDTXPDLProcess() ;
         }
      }

   }

}
