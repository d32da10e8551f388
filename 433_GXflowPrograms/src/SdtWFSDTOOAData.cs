/*
 * Holds one record of text, flag, number, date and collection values and converts it to and from
 * XML and JSON in three ways. ToXml and FromXml hand the whole object to the .NET XmlSerializer,
 * which reaches the values only through the attributed gxTpr properties. readxml and writexml
 * instead walk each child element by hand through the GeneXus reader and writer, and ToJSON pushes
 * every value through AddObjectProperty. On all paths DateTime.MinValue stands for an empty date,
 * and the three item collections stay null until a getter or readxml creates them. The context
 * given to the context-taking constructor must be in place before readxml or any collection getter
 * runs, because both pass it on to the code they call.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Xml;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   /// <summary>
   /// XmlInclude names the three item types so the XmlSerializer used by ToXml and FromXml can
   /// handle them inside the collections. XmlType and XmlRoot fix the type name, the root element
   /// name and the GXflow namespace it is serialized under.
   /// </summary>
   [XmlSerializerFormat]
   [XmlType(TypeName = "WFSDTOOAData", Namespace = "GXflow")]
   [XmlRoot(ElementName = "WFSDTOOAData")]
   [XmlInclude(typeof(SdtWFSDTOOAData_ReassignedWorkitem))]
   [XmlInclude(typeof(SdtWFSDTOOAData_RestrictionsSubstitution))]
   [XmlInclude(typeof(SdtWFSDTOOAData_RoleSubstitution))]
   [Serializable()]

   public class SdtWFSDTOOAData : GxUserType
   {

      /// <summary>
      /// Static, so one table is shared by every instance; JsonMap creates it on first use and
      /// looks keys up in it.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Numeric flags. Neither constructor sets them, so they start at 0. writexml prints each one
      /// with width 1, and readxml and ToJSON carry them as whole numbers.
      /// </summary>
      protected short gxTv_SdtWFSDTOOAData_Automaticupdate;
      protected short gxTv_SdtWFSDTOOAData_Reassignworkitems;
      protected short gxTv_SdtWFSDTOOAData_Reassignall;
      protected short gxTv_SdtWFSDTOOAData_Updateroles;
      protected short gxTv_SdtWFSDTOOAData_Updaterestrictions;
      protected short gxTv_SdtWFSDTOOAData_Redirectworklist;
      protected short gxTv_SdtWFSDTOOAData_Activesubstitution;
      protected short gxTv_SdtWFSDTOOAData_Outofoffice;
      /// <summary>
      /// Set to 1 during a readxml pass once some element branch succeeds. If it is still 0 at the
      /// end of a pass, nothing was understood and the read stops with an error code.
      /// </summary>
      protected short readOk;
      /// <summary>
      /// Counts the readxml loop passes and is reset to 0 at the start of each read. Its negation
      /// becomes the error code, so the caller learns on which pass the read failed.
      /// </summary>
      protected short nOutParmCount;
      /// <summary>
      /// Whole-number values that writexml writes with width 6 and readxml parses with
      /// NumberUtil.Val.
      /// </summary>
      protected int gxTv_SdtWFSDTOOAData_Assrole;
      protected int gxTv_SdtWFSDTOOAData_Rolesubstitute;
      /// <summary>
      /// Text values. writexml right-trims them before writing, so trailing blanks do not reach the
      /// XML.
      /// </summary>
      protected string gxTv_SdtWFSDTOOAData_User;
      protected string gxTv_SdtWFSDTOOAData_Asstype;
      protected string gxTv_SdtWFSDTOOAData_Assuser;
      protected string gxTv_SdtWFSDTOOAData_Personalsubstitute;
      /// <summary>
      /// Name of the element readxml was positioned on when it was called; the loop stops at the
      /// closing tag with this name.
      /// </summary>
      protected string sTagName;
      /// <summary>
      /// Scratch text for building YYYY-MM-DD strings in writexml and ToJSON. Each call overwrites
      /// it, so it carries no meaning between calls.
      /// </summary>
      protected string sDateCnv;
      protected string sNumToPad;
      /// <summary>
      /// Item collections, null until readxml or a collection getter creates them. writexml and
      /// ToJSON leave out any collection that is still null.
      /// </summary>
      [ObjectCollection(ItemType = typeof(SdtWFSDTOOAData_ReassignedWorkitem))]
      protected IGxCollection gxTv_SdtWFSDTOOAData_Reassignedworkitems=null ;
      [ObjectCollection(ItemType= typeof( SdtWFSDTOOAData_RoleSubstitution ))]
      protected IGxCollection gxTv_SdtWFSDTOOAData_Rolessubstitution=null ;
      [ObjectCollection(ItemType= typeof( SdtWFSDTOOAData_RestrictionsSubstitution ))]
      protected IGxCollection gxTv_SdtWFSDTOOAData_Restrictionssubstitution=null ;
      /// <summary>
      /// DateTime.MinValue marks an empty date. writexml writes it as nil, the nullable string
      /// properties return null for it, and readxml maps nil or all-zero text back to it.
      /// </summary>
      protected DateTime gxTv_SdtWFSDTOOAData_Startdate;
      protected DateTime gxTv_SdtWFSDTOOAData_Returndate;
      protected string gxTv_SdtWFSDTOOAData_Message;
      /// <summary>
      /// Parameterless constructor, which the XmlSerializer in FromXml needs. It clears the text
      /// and date fields the way initialize does, but it does not assign context. readxml's date
      /// conversion and the lazy collection getters use that context.
      /// </summary>
      public SdtWFSDTOOAData( )
      {
         gxTv_SdtWFSDTOOAData_User = "";
         gxTv_SdtWFSDTOOAData_Asstype = "";
         gxTv_SdtWFSDTOOAData_Assuser = "";
         gxTv_SdtWFSDTOOAData_Message = "";
         gxTv_SdtWFSDTOOAData_Startdate = DateTime.MinValue;
         gxTv_SdtWFSDTOOAData_Returndate = DateTime.MinValue;
         gxTv_SdtWFSDTOOAData_Personalsubstitute = "";
         return  ;
      }

      /// <summary>
      /// Stores the context that readxml and the lazy collection getters pass on, then resets the
      /// text, date and scratch fields through initialize.
      /// </summary>
      public SdtWFSDTOOAData( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Returns the entry for value from the static mapper, creating the table on the first call.
      /// A key that is not in the table gives null, because Hashtable returns null for missing
      /// keys.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Serializes the whole object with the .NET XmlSerializer under sNameSpace. Element names
      /// and order therefore come from the XmlElement and XmlArray attributes on the gxTpr
      /// properties, not from writexml. The result is written to an in-memory stream and read back
      /// as text.
      /// </summary>
      public override string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
      {
         string output;
         // A new XmlSerializer is built for the runtime type on each call, so a subclass is
         // serialized with its own attributes.
         XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         XmlWriterSettings settings = new XmlWriterSettings();
         // When includeHeader is true the XML declaration is kept; when it is false the output
         // starts directly at the root element.
         settings.OmitXmlDeclaration = !includeHeader;
         XmlWriter writer = XmlWriter.Create(stream, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces() ;
         // Maps the empty prefix to sNameSpace, so the elements carry a default namespace instead
         // of generated prefixes.
         ns.Add( string.Empty, sNameSpace );
         ser.Serialize(writer, this, ns);
         // Rewinds the stream, because writing left the position at the end and reading from there
         // would give an empty string.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(stream);
         output = sr.ReadToEnd();
         stream.Close();
         return output  ;
      }

      /// <summary>
      /// Replaces every value of this instance with the values the XmlSerializer parses from s.
      /// Empty or whitespace-only text leaves the instance untouched. Any other text must have a
      /// WFSDTOOAData root in the GXflow namespace, otherwise Deserialize throws
      /// InvalidOperationException.
      /// </summary>
      public override void FromXml( string s ,  string name )
      {
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         // The default namespace is fixed to GXflow, the namespace declared by the class
         // attributes.
         XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader sr = new System.IO.StringReader(s);
         // Deserialize builds a fresh instance through the parameterless constructor and fills it
         // through the public properties. The dates therefore arrive through the string-typed
         // Nullable properties.
         SdtWFSDTOOAData data1 = (SdtWFSDTOOAData)ser.Deserialize(sr)  ;
         sr.Close();
         // Values are copied through the property accessors. The dates use the DateTime
         // properties, so an empty date stays MinValue.
         this.gxTpr_User = data1.gxTpr_User ;
         this.gxTpr_Automaticupdate = data1.gxTpr_Automaticupdate ;
         this.gxTpr_Reassignworkitems = data1.gxTpr_Reassignworkitems ;
         this.gxTpr_Reassignall = data1.gxTpr_Reassignall ;
         this.gxTpr_Asstype = data1.gxTpr_Asstype ;
         this.gxTpr_Assuser = data1.gxTpr_Assuser ;
         this.gxTpr_Assrole = data1.gxTpr_Assrole ;
         this.gxTpr_Updateroles = data1.gxTpr_Updateroles ;
         this.gxTpr_Updaterestrictions = data1.gxTpr_Updaterestrictions ;
         this.gxTpr_Redirectworklist = data1.gxTpr_Redirectworklist ;
         this.gxTpr_Message = data1.gxTpr_Message ;
         this.gxTpr_Startdate = data1.gxTpr_Startdate ;
         this.gxTpr_Returndate = data1.gxTpr_Returndate ;
         this.gxTpr_Personalsubstitute = data1.gxTpr_Personalsubstitute ;
         this.gxTpr_Rolesubstitute = data1.gxTpr_Rolesubstitute ;
         this.gxTpr_Activesubstitution = data1.gxTpr_Activesubstitution ;
         this.gxTpr_Outofoffice = data1.gxTpr_Outofoffice ;
         // The collections are taken over by reference from the deserialized object rather than
         // copied item by item. Because they are read through the getters, a missing collection
         // arrives as a new empty one, never as null.
         this.gxTpr_Reassignedworkitems = data1.gxTpr_Reassignedworkitems ;
         this.gxTpr_Rolessubstitution = data1.gxTpr_Rolessubstitution ;
         this.gxTpr_Restrictionssubstitution = data1.gxTpr_Restrictionssubstitution ;
         return ;
      }

      /// <summary>
      /// Reads the child elements of the current element into the fields and returns a status. The
      /// status is positive on success, or minus the pass number on the first pass where no element
      /// could be read. Each pass tests the current node against every known element name in the
      /// order below. A matching branch reads the value and advances the reader, so elements that
      /// appear in this order can all be consumed within one pass.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
      {
         // Starts at 1, so a simple element, which skips the loop, is reported as success.
         short GXSoapError = 1;
         // Remembered before any Read moves the reader on, because the loop needs it to recognize
         // the matching end tag.
         sTagName = oReader.Name;
         // An element the reader reports as simple has no children to read, so nothing changes and
         // 1 is returned.
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = (short)(oReader.Read());
            // The counter restarts on each call, so the error code reflects only this read.
            nOutParmCount = 0;
            // Loops until the reader stands on the node named sTagName. It keeps going past a node
            // with that name while its node type is 1, and it stops at once when a Read returns
            // zero or less.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // Cleared on each pass; any branch that succeeds later in the pass sets it again.
               readOk = 0;
               // The checks are separate ifs, not else-ifs. After one branch advances the reader,
               // the following checks look at the new node, so elements arriving in exactly this
               // order are read in a single pass.
               if ( StringUtil.StrCmp2(oReader.LocalName, "User") )
               {
                  gxTv_SdtWFSDTOOAData_User = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     // readOk is set only while the last status is positive, so a failed earlier
                     // Read leaves this pass counted as unread.
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AutomaticUpdate") )
               {
                  // NumberUtil.Val parses with '.' as the decimal separator, and the result is
                  // cast to the field's type, so text such as 1.0 is stored as 1.
                  gxTv_SdtWFSDTOOAData_Automaticupdate = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ReassignWorkitems") )
               {
                  gxTv_SdtWFSDTOOAData_Reassignworkitems = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ReassignAll") )
               {
                  gxTv_SdtWFSDTOOAData_Reassignall = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AssType") )
               {
                  gxTv_SdtWFSDTOOAData_Asstype = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AssUser") )
               {
                  gxTv_SdtWFSDTOOAData_Assuser = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "AssRole") )
               {
                  // AssRole and RoleSubstitute are parsed as int; the other numbers are parsed as
                  // short.
                  gxTv_SdtWFSDTOOAData_Assrole = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "UpdateRoles") )
               {
                  gxTv_SdtWFSDTOOAData_Updateroles = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "UpdateRestrictions") )
               {
                  gxTv_SdtWFSDTOOAData_Updaterestrictions = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "RedirectWorklist") )
               {
                  gxTv_SdtWFSDTOOAData_Redirectworklist = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Message") )
               {
                  gxTv_SdtWFSDTOOAData_Message = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "StartDate") )
               {
                  // All-zero text and an xsi:nil attribute both mean an empty date, and both map
                  // to DateTime.MinValue.
                  if ( StringUtil.StrCmp(oReader.Value, "0000-00-00") == 0 || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtWFSDTOOAData_Startdate = DateTime.MinValue;
                  }
                  else
                  {
                     // Splits YYYY-MM-DD text at positions 1–4, 6–7 and 9–10 (the calls count from
                     // 1) and builds the date with context.localUtil.YMDToD. This is why readxml
                     // needs the context.
                     gxTv_SdtWFSDTOOAData_Startdate = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")));
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ReturnDate") )
               {
                  // Same empty-date rule and field layout as StartDate.
                  if ( StringUtil.StrCmp(oReader.Value, "0000-00-00") == 0 || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtWFSDTOOAData_Returndate = DateTime.MinValue;
                  }
                  else
                  {
                     gxTv_SdtWFSDTOOAData_Returndate = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")));
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "PersonalSubstitute") )
               {
                  gxTv_SdtWFSDTOOAData_Personalsubstitute = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "RoleSubstitute") )
               {
                  gxTv_SdtWFSDTOOAData_Rolesubstitute = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ActiveSubstitution") )
               {
                  gxTv_SdtWFSDTOOAData_Activesubstitution = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "OutOfOffice") )
               {
                  gxTv_SdtWFSDTOOAData_Outofoffice = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ReassignedWorkitems") )
               {
                  // The collection is created the first time its element is seen, using the
                  // context. An empty container element therefore still leaves a non-null, empty
                  // collection.
                  if ( gxTv_SdtWFSDTOOAData_Reassignedworkitems == null )
                  {
                     gxTv_SdtWFSDTOOAData_Reassignedworkitems = new GxObjectCollection( context, "WFSDTOOAData.ReassignedWorkitem", "GXflow", "SdtWFSDTOOAData_ReassignedWorkitem", "GXflow.Programs");
                  }
                  // Only an element with children is handed to readxmlcollection, which reads the
                  // items named by its last argument and returns the status checked below.
                  if ( oReader.IsSimple == 0 )
                  {
                     GXSoapError = (short)(gxTv_SdtWFSDTOOAData_Reassignedworkitems.readxmlcollection(oReader, "ReassignedWorkitems", "ReassignedWorkitem"));
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "RolesSubstitution") )
               {
                  // Same lazy creation and child check for the role collection, whose item
                  // elements are named RoleSubstitution.
                  if ( gxTv_SdtWFSDTOOAData_Rolessubstitution == null )
                  {
                     gxTv_SdtWFSDTOOAData_Rolessubstitution = new GxObjectCollection( context, "WFSDTOOAData.RoleSubstitution", "GXflow", "SdtWFSDTOOAData_RoleSubstitution", "GXflow.Programs");
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     GXSoapError = (short)(gxTv_SdtWFSDTOOAData_Rolessubstitution.readxmlcollection(oReader, "RolesSubstitution", "RoleSubstitution"));
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "RestrictionsSubstitution") )
               {
                  if ( gxTv_SdtWFSDTOOAData_Restrictionssubstitution == null )
                  {
                     gxTv_SdtWFSDTOOAData_Restrictionssubstitution = new GxObjectCollection( context, "WFSDTOOAData.RestrictionsSubstitution", "GXflow", "SdtWFSDTOOAData_RestrictionsSubstitution", "GXflow.Programs");
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     // Here the container and each item share the element name
                     // RestrictionsSubstitution, which matches what writexml emits.
                     GXSoapError = (short)(gxTv_SdtWFSDTOOAData_Restrictionssubstitution.readxmlcollection(oReader, "RestrictionsSubstitution", "RestrictionsSubstitution"));
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               // Counted whether or not a branch succeeded, so the value is the number of passes
               // made so far.
               nOutParmCount = (short)(nOutParmCount+1);
               // Either no branch matched or the status was not positive. The message records the
               // outer tag name and the raw XML at the reader's current position.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine( );
                  context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: "+oReader.ReadRawXML();
                  // Negating the pass count ends the loop and tells the caller where the read
                  // failed; for example, an unknown element found on the third pass returns -3.
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         // Returns 1 or the last positive status on success, and a negative value on failure.
         return GXSoapError  ;
      }

      /// <summary>
      /// Writes the object with state included by calling the four-argument overload with true.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes the object as one element named sName, with one child per value in the same order
      /// as readxml's checks, followed by each collection that is not null. A blank sName falls
      /// back to WFSDTOOAData and a blank sNameSpace falls back to GXflow.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
      {
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFSDTOOAData";
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the ten-character marker [*:nosend] is not written as an
         // xmlns attribute. Instead the marker is stripped and the rest is kept as the effective
         // namespace.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            // Keeps the part after the marker. For example, [*:nosend]GXflow has 16 characters,
            // and Right takes the last 6, giving GXflow.
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("User", StringUtil.RTrim( gxTv_SdtWFSDTOOAData_User));
         // A child gets its own xmlns of GXflow only when the effective namespace differs from
         // GXflow. Children therefore stay in GXflow whatever namespace the outer element uses,
         // and when the namespace is GXflow no extra attributes appear.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Flags are formatted as numbers with width 1 and no decimals, then trimmed.
         oWriter.WriteElement("AutomaticUpdate", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTOOAData_Automaticupdate), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("ReassignWorkitems", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTOOAData_Reassignworkitems), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("ReassignAll", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTOOAData_Reassignall), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("AssType", StringUtil.RTrim( gxTv_SdtWFSDTOOAData_Asstype));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("AssUser", StringUtil.RTrim( gxTv_SdtWFSDTOOAData_Assuser));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Role numbers are formatted with width 6.
         oWriter.WriteElement("AssRole", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTOOAData_Assrole), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("UpdateRoles", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTOOAData_Updateroles), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("UpdateRestrictions", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTOOAData_Updaterestrictions), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("RedirectWorklist", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTOOAData_Redirectworklist), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Message", StringUtil.RTrim( gxTv_SdtWFSDTOOAData_Message));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // An empty date is written as an element with xsi:nil set to true, and the XML Schema
         // instance prefix is declared on that element itself. readxml maps such an element back
         // to MinValue.
         if ( DateTime.MinValue == gxTv_SdtWFSDTOOAData_Startdate )
         {
            oWriter.WriteStartElement("StartDate");
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            sDateCnv = "";
            // Builds YYYY-MM-DD by padding each part with leading zeros. The padding is the first
            // 4-minus-length characters of 0000 (or 2-minus-length characters of 00), so year 987
            // becomes 0987 and month 3 becomes 03.
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtWFSDTOOAData_Startdate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtWFSDTOOAData_Startdate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtWFSDTOOAData_Startdate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            oWriter.WriteElement("StartDate", sDateCnv);
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         // Same nil handling and zero padding as StartDate.
         if ( DateTime.MinValue == gxTv_SdtWFSDTOOAData_Returndate )
         {
            oWriter.WriteStartElement("ReturnDate");
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtWFSDTOOAData_Returndate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtWFSDTOOAData_Returndate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtWFSDTOOAData_Returndate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            oWriter.WriteElement("ReturnDate", sDateCnv);
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
         }
         // The remaining values follow the dates in the same order as readxml's checks, so one
         // pass can read them all.
         oWriter.WriteElement("PersonalSubstitute", StringUtil.RTrim( gxTv_SdtWFSDTOOAData_Personalsubstitute));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("RoleSubstitute", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTOOAData_Rolesubstitute), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("ActiveSubstitution", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTOOAData_Activesubstitution), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("OutOfOffice", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTOOAData_Outofoffice), 1, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // A collection that was never created, or was cleared with SetNull, is left out entirely,
         // and readxml then leaves it null as well.
         if ( gxTv_SdtWFSDTOOAData_Reassignedworkitems != null )
         {
            String sNameSpace1;
            // When the outer namespace is already GXflow, the collection gets it behind the
            // [*:nosend] marker, so the container and items do not repeat the xmlns. Otherwise
            // plain GXflow makes them declare it.
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sNameSpace1 = "[*:nosend]GXflow";
            }
            else
            {
               sNameSpace1 = "GXflow";
            }
            // The container and item element names here match the names readxml passes to
            // readxmlcollection.
            gxTv_SdtWFSDTOOAData_Reassignedworkitems.writexmlcollection(oWriter, "ReassignedWorkitems", sNameSpace1, "ReassignedWorkitem", sNameSpace1);
         }
         if ( gxTv_SdtWFSDTOOAData_Rolessubstitution != null )
         {
            String sNameSpace1;
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sNameSpace1 = "[*:nosend]GXflow";
            }
            else
            {
               sNameSpace1 = "GXflow";
            }
            gxTv_SdtWFSDTOOAData_Rolessubstitution.writexmlcollection(oWriter, "RolesSubstitution", sNameSpace1, "RoleSubstitution", sNameSpace1);
         }
         if ( gxTv_SdtWFSDTOOAData_Restrictionssubstitution != null )
         {
            String sNameSpace1;
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sNameSpace1 = "[*:nosend]GXflow";
            }
            else
            {
               sNameSpace1 = "GXflow";
            }
            gxTv_SdtWFSDTOOAData_Restrictionssubstitution.writexmlcollection(oWriter, "RestrictionsSubstitution", sNameSpace1, "RestrictionsSubstitution", sNameSpace1);
         }
         // Closes the element opened with sName.
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// Same as ToJSON(true).
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Adds every value as a named property in the same order as writexml and skips collections
      /// that are still null. Unlike writexml, an empty date is not sent as null: MinValue is year
      /// 1, month 1, day 1, which pads to 0001-01-01.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("User", gxTv_SdtWFSDTOOAData_User, false);
         AddObjectProperty("AutomaticUpdate", gxTv_SdtWFSDTOOAData_Automaticupdate, false);
         AddObjectProperty("ReassignWorkitems", gxTv_SdtWFSDTOOAData_Reassignworkitems, false);
         AddObjectProperty("ReassignAll", gxTv_SdtWFSDTOOAData_Reassignall, false);
         AddObjectProperty("AssType", gxTv_SdtWFSDTOOAData_Asstype, false);
         AddObjectProperty("AssUser", gxTv_SdtWFSDTOOAData_Assuser, false);
         AddObjectProperty("AssRole", gxTv_SdtWFSDTOOAData_Assrole, false);
         AddObjectProperty("UpdateRoles", gxTv_SdtWFSDTOOAData_Updateroles, false);
         AddObjectProperty("UpdateRestrictions", gxTv_SdtWFSDTOOAData_Updaterestrictions, false);
         AddObjectProperty("RedirectWorklist", gxTv_SdtWFSDTOOAData_Redirectworklist, false);
         AddObjectProperty("Message", gxTv_SdtWFSDTOOAData_Message, false);
         // Builds YYYY-MM-DD for StartDate with the same zero padding as writexml.
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtWFSDTOOAData_Startdate)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtWFSDTOOAData_Startdate)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtWFSDTOOAData_Startdate)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("StartDate", sDateCnv, false);
         // Same padding for ReturnDate.
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtWFSDTOOAData_Returndate)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtWFSDTOOAData_Returndate)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtWFSDTOOAData_Returndate)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("ReturnDate", sDateCnv, false);
         AddObjectProperty("PersonalSubstitute", gxTv_SdtWFSDTOOAData_Personalsubstitute, false);
         AddObjectProperty("RoleSubstitute", gxTv_SdtWFSDTOOAData_Rolesubstitute, false);
         AddObjectProperty("ActiveSubstitution", gxTv_SdtWFSDTOOAData_Activesubstitution, false);
         AddObjectProperty("OutOfOffice", gxTv_SdtWFSDTOOAData_Outofoffice, false);
         // The collection objects themselves are passed, and AddObjectProperty renders their
         // items.
         if ( gxTv_SdtWFSDTOOAData_Reassignedworkitems != null )
         {
            AddObjectProperty("ReassignedWorkitems", gxTv_SdtWFSDTOOAData_Reassignedworkitems, false);
         }
         if ( gxTv_SdtWFSDTOOAData_Rolessubstitution != null )
         {
            AddObjectProperty("RolesSubstitution", gxTv_SdtWFSDTOOAData_Rolessubstitution, false);
         }
         if ( gxTv_SdtWFSDTOOAData_Restrictionssubstitution != null )
         {
            AddObjectProperty("RestrictionsSubstitution", gxTv_SdtWFSDTOOAData_Restrictionssubstitution, false);
         }
         return  ;
      }

      /// <summary>
      /// The XML-mapped accessors read and write the backing fields directly, with no range or
      /// length checks. The element names given here are the ones ToXml writes and FromXml reads.
      /// </summary>
      [SoapElement(ElementName="User" )]
      [XmlElement(ElementName="User" )]
      public  string gxTpr_User
      {
         get {
            return gxTv_SdtWFSDTOOAData_User ;
         }

         set {
            gxTv_SdtWFSDTOOAData_User = (string)(value);
         }

      }

      /// <summary>
      /// Any short is stored as given; readxml and writexml are what limit flags to the width-1
      /// format.
      /// </summary>
      [SoapElement(ElementName="AutomaticUpdate" )]
      [XmlElement(ElementName="AutomaticUpdate" )]
      public  short gxTpr_Automaticupdate
      {
         get {
            return gxTv_SdtWFSDTOOAData_Automaticupdate ;
         }

         set {
            gxTv_SdtWFSDTOOAData_Automaticupdate = (short)(value);
         }

      }

      [SoapElement(ElementName="ReassignWorkitems" )]
      [XmlElement(ElementName="ReassignWorkitems" )]
      public  short gxTpr_Reassignworkitems
      {
         get {
            return gxTv_SdtWFSDTOOAData_Reassignworkitems ;
         }

         set {
            gxTv_SdtWFSDTOOAData_Reassignworkitems = (short)(value);
         }

      }

      [SoapElement(ElementName="ReassignAll" )]
      [XmlElement(ElementName="ReassignAll" )]
      public  short gxTpr_Reassignall
      {
         get {
            return gxTv_SdtWFSDTOOAData_Reassignall ;
         }

         set {
            gxTv_SdtWFSDTOOAData_Reassignall = (short)(value);
         }

      }

      [SoapElement(ElementName="AssType" )]
      [XmlElement(ElementName="AssType" )]
      public  string gxTpr_Asstype
      {
         get {
            return gxTv_SdtWFSDTOOAData_Asstype ;
         }

         set {
            gxTv_SdtWFSDTOOAData_Asstype = (string)(value);
         }

      }

      [SoapElement(ElementName="AssUser" )]
      [XmlElement(ElementName="AssUser" )]
      public  string gxTpr_Assuser
      {
         get {
            return gxTv_SdtWFSDTOOAData_Assuser ;
         }

         set {
            gxTv_SdtWFSDTOOAData_Assuser = (string)(value);
         }

      }

      [SoapElement(ElementName="AssRole" )]
      [XmlElement(ElementName="AssRole" )]
      public  int gxTpr_Assrole
      {
         get {
            return gxTv_SdtWFSDTOOAData_Assrole ;
         }

         set {
            gxTv_SdtWFSDTOOAData_Assrole = (int)(value);
         }

      }

      [SoapElement(ElementName="UpdateRoles" )]
      [XmlElement(ElementName="UpdateRoles" )]
      public  short gxTpr_Updateroles
      {
         get {
            return gxTv_SdtWFSDTOOAData_Updateroles ;
         }

         set {
            gxTv_SdtWFSDTOOAData_Updateroles = (short)(value);
         }

      }

      [SoapElement(ElementName="UpdateRestrictions" )]
      [XmlElement(ElementName="UpdateRestrictions" )]
      public  short gxTpr_Updaterestrictions
      {
         get {
            return gxTv_SdtWFSDTOOAData_Updaterestrictions ;
         }

         set {
            gxTv_SdtWFSDTOOAData_Updaterestrictions = (short)(value);
         }

      }

      [SoapElement(ElementName="RedirectWorklist" )]
      [XmlElement(ElementName="RedirectWorklist" )]
      public  short gxTpr_Redirectworklist
      {
         get {
            return gxTv_SdtWFSDTOOAData_Redirectworklist ;
         }

         set {
            gxTv_SdtWFSDTOOAData_Redirectworklist = (short)(value);
         }

      }

      [SoapElement(ElementName="Message" )]
      [XmlElement(ElementName="Message" )]
      public  string gxTpr_Message
      {
         get {
            return gxTv_SdtWFSDTOOAData_Message ;
         }

         set {
            gxTv_SdtWFSDTOOAData_Message = (string)(value);
         }

      }

      /// <summary>
      /// String form of StartDate used by the XmlSerializer. IsNullable lets the serializer write
      /// xsi:nil when the getter returns null.
      /// </summary>
      [SoapElement(ElementName="StartDate" )]
      [XmlElement(ElementName="StartDate" , IsNullable=true )]
      public string gxTpr_Startdate_Nullable
      {
         get {
            // MinValue means an empty date and comes back as null; any other date is formatted by
            // GxDateString.
            if ( gxTv_SdtWFSDTOOAData_Startdate == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtWFSDTOOAData_Startdate).value ;
         }

         set {
            // Null or GxDateString.NullValue clears the date to MinValue. Any other text goes to
            // DateTime.Parse, which throws FormatException when it cannot read the text.
            if ( value == null || value == GxDateString.NullValue )
               gxTv_SdtWFSDTOOAData_Startdate = DateTime.MinValue;
else
               gxTv_SdtWFSDTOOAData_Startdate = DateTime.Parse(value);
         }

      }

      /// <summary>
      /// Typed StartDate used by code and by FromXml's copy. It is hidden from the serializers so
      /// the date is serialized only once, through the Nullable string property.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public  DateTime gxTpr_Startdate
      {
         get {
            return gxTv_SdtWFSDTOOAData_Startdate ;
         }

         set {
            gxTv_SdtWFSDTOOAData_Startdate = (DateTime)(value);
         }

      }

      /// <summary>
      /// Same mapping for ReturnDate: null for MinValue on the way out, and on the way in MinValue
      /// for null or GxDateString.NullValue, with DateTime.Parse for any other text.
      /// </summary>
      [SoapElement(ElementName="ReturnDate" )]
      [XmlElement(ElementName="ReturnDate" , IsNullable=true )]
      public string gxTpr_Returndate_Nullable
      {
         get {
            if ( gxTv_SdtWFSDTOOAData_Returndate == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtWFSDTOOAData_Returndate).value ;
         }

         set {
            if ( value == null || value == GxDateString.NullValue )
               gxTv_SdtWFSDTOOAData_Returndate = DateTime.MinValue;
else
               gxTv_SdtWFSDTOOAData_Returndate = DateTime.Parse(value);
         }

      }

      /// <summary>
      /// Typed ReturnDate, hidden from serialization in the same way as gxTpr_Startdate.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public  DateTime gxTpr_Returndate
      {
         get {
            return gxTv_SdtWFSDTOOAData_Returndate ;
         }

         set {
            gxTv_SdtWFSDTOOAData_Returndate = (DateTime)(value);
         }

      }

      [SoapElement(ElementName="PersonalSubstitute" )]
      [XmlElement(ElementName="PersonalSubstitute" )]
      public  string gxTpr_Personalsubstitute
      {
         get {
            return gxTv_SdtWFSDTOOAData_Personalsubstitute ;
         }

         set {
            gxTv_SdtWFSDTOOAData_Personalsubstitute = (string)(value);
         }

      }

      [SoapElement(ElementName="RoleSubstitute" )]
      [XmlElement(ElementName="RoleSubstitute" )]
      public  int gxTpr_Rolesubstitute
      {
         get {
            return gxTv_SdtWFSDTOOAData_Rolesubstitute ;
         }

         set {
            gxTv_SdtWFSDTOOAData_Rolesubstitute = (int)(value);
         }

      }

      [SoapElement(ElementName="ActiveSubstitution" )]
      [XmlElement(ElementName="ActiveSubstitution" )]
      public  short gxTpr_Activesubstitution
      {
         get {
            return gxTv_SdtWFSDTOOAData_Activesubstitution ;
         }

         set {
            gxTv_SdtWFSDTOOAData_Activesubstitution = (short)(value);
         }

      }

      [SoapElement(ElementName="OutOfOffice" )]
      [XmlElement(ElementName="OutOfOffice" )]
      public  short gxTpr_Outofoffice
      {
         get {
            return gxTv_SdtWFSDTOOAData_Outofoffice ;
         }

         set {
            gxTv_SdtWFSDTOOAData_Outofoffice = (short)(value);
         }

      }

      /// <summary>
      /// Collection as the XmlSerializer sees it. The container element is ReassignedWorkitems, and
      /// items are accepted under either of two element names, each mapped to its own item type.
      /// </summary>
      [SoapElement(ElementName="ReassignedWorkitems" )]
      [XmlArray(ElementName="ReassignedWorkitems"  )]
      [XmlArrayItem(ElementName="ReassignedWorkitem" , IsNullable=false , Type= typeof( SdtWFSDTOOAData_ReassignedWorkitem ))]
      [XmlArrayItem(ElementName="WFSDTOOAData.ReassignedWorkitem" , IsNullable=false , Type= typeof(SdtWFSDTOOAData.gxTv_SdtWFSDTOOAData_Reassignedworkitems_SdtWFSDTOOAData_ReassignedWorkitem_80compatibility ))]
      public  GxObjectCollection gxTpr_Reassignedworkitems_GxObjectCollection
      {
         get {
            // Creating the collection on read means the serializer always receives a list, never
            // null.
            if ( gxTv_SdtWFSDTOOAData_Reassignedworkitems == null )
            {
               gxTv_SdtWFSDTOOAData_Reassignedworkitems = new GxObjectCollection( context, "WFSDTOOAData.ReassignedWorkitem", "GXflow", "SdtWFSDTOOAData_ReassignedWorkitem", "GXflow.Programs");
            }
            return (GxObjectCollection)gxTv_SdtWFSDTOOAData_Reassignedworkitems ;
         }

         // After this setter runs, the assigned collection is the one the instance holds.
         set {
            if ( gxTv_SdtWFSDTOOAData_Reassignedworkitems == null )
            {
               gxTv_SdtWFSDTOOAData_Reassignedworkitems = new GxObjectCollection( context, "WFSDTOOAData.ReassignedWorkitem", "GXflow", "SdtWFSDTOOAData_ReassignedWorkitem", "GXflow.Programs");
            }
            gxTv_SdtWFSDTOOAData_Reassignedworkitems = value;
         }

      }

      /// <summary>
      /// Typed access for code. The first read creates an empty collection, after which IsNull
      /// returns false.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public IGxCollection gxTpr_Reassignedworkitems
      {
         get {
            if ( gxTv_SdtWFSDTOOAData_Reassignedworkitems == null )
            {
               gxTv_SdtWFSDTOOAData_Reassignedworkitems = new GxObjectCollection( context, "WFSDTOOAData.ReassignedWorkitem", "GXflow", "SdtWFSDTOOAData_ReassignedWorkitem", "GXflow.Programs");
            }
            return gxTv_SdtWFSDTOOAData_Reassignedworkitems ;
         }

         set {
            gxTv_SdtWFSDTOOAData_Reassignedworkitems = (IGxCollection)(value);
         }

      }

      /// <summary>
      /// Clearing to null makes writexml and ToJSON leave this collection out until a getter or
      /// readxml creates a new one.
      /// </summary>
      public void gxTv_SdtWFSDTOOAData_Reassignedworkitems_SetNull( )
      {
         gxTv_SdtWFSDTOOAData_Reassignedworkitems = null;
         return  ;
      }

      /// <summary>
      /// Returns true only while no collection exists; any getter call creates one, after which
      /// this returns false.
      /// </summary>
      public bool gxTv_SdtWFSDTOOAData_Reassignedworkitems_IsNull( )
      {
         if ( gxTv_SdtWFSDTOOAData_Reassignedworkitems == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Serializer view of the role collection. Items are accepted as RoleSubstitution or under
      /// the alternative name that maps to its nested subclass.
      /// </summary>
      [SoapElement(ElementName="RolesSubstitution" )]
      [XmlArray(ElementName="RolesSubstitution"  )]
      [XmlArrayItem(ElementName="RoleSubstitution" , IsNullable=false , Type= typeof( SdtWFSDTOOAData_RoleSubstitution ))]
      [XmlArrayItem(ElementName="WFSDTOOAData.RoleSubstitution" , IsNullable=false , Type= typeof(SdtWFSDTOOAData.gxTv_SdtWFSDTOOAData_Rolessubstitution_SdtWFSDTOOAData_RoleSubstitution_80compatibility ))]
      public  GxObjectCollection gxTpr_Rolessubstitution_GxObjectCollection
      {
         get {
            if ( gxTv_SdtWFSDTOOAData_Rolessubstitution == null )
            {
               gxTv_SdtWFSDTOOAData_Rolessubstitution = new GxObjectCollection( context, "WFSDTOOAData.RoleSubstitution", "GXflow", "SdtWFSDTOOAData_RoleSubstitution", "GXflow.Programs");
            }
            return (GxObjectCollection)gxTv_SdtWFSDTOOAData_Rolessubstitution ;
         }

         set {
            if ( gxTv_SdtWFSDTOOAData_Rolessubstitution == null )
            {
               gxTv_SdtWFSDTOOAData_Rolessubstitution = new GxObjectCollection( context, "WFSDTOOAData.RoleSubstitution", "GXflow", "SdtWFSDTOOAData_RoleSubstitution", "GXflow.Programs");
            }
            gxTv_SdtWFSDTOOAData_Rolessubstitution = value;
         }

      }

      /// <summary>
      /// Typed access for code; the collection is created on first read, like the other
      /// collections.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public IGxCollection gxTpr_Rolessubstitution
      {
         get {
            if ( gxTv_SdtWFSDTOOAData_Rolessubstitution == null )
            {
               gxTv_SdtWFSDTOOAData_Rolessubstitution = new GxObjectCollection( context, "WFSDTOOAData.RoleSubstitution", "GXflow", "SdtWFSDTOOAData_RoleSubstitution", "GXflow.Programs");
            }
            return gxTv_SdtWFSDTOOAData_Rolessubstitution ;
         }

         set {
            gxTv_SdtWFSDTOOAData_Rolessubstitution = (IGxCollection)(value);
         }

      }

      /// <summary>
      /// After this call the role collection is omitted from writexml and ToJSON until something
      /// recreates it.
      /// </summary>
      public void gxTv_SdtWFSDTOOAData_Rolessubstitution_SetNull( )
      {
         gxTv_SdtWFSDTOOAData_Rolessubstitution = null;
         return  ;
      }

      /// <summary>
      /// Returns true only until a getter or readxml creates the role collection.
      /// </summary>
      public bool gxTv_SdtWFSDTOOAData_Rolessubstitution_IsNull( )
      {
         if ( gxTv_SdtWFSDTOOAData_Rolessubstitution == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Here the container and the items share the name RestrictionsSubstitution, and the
      /// alternative item name maps to its own empty subclass.
      /// </summary>
      [SoapElement(ElementName="RestrictionsSubstitution" )]
      [XmlArray(ElementName="RestrictionsSubstitution"  )]
      [XmlArrayItem(ElementName="RestrictionsSubstitution" , IsNullable=false , Type= typeof( SdtWFSDTOOAData_RestrictionsSubstitution ))]
      [XmlArrayItem(ElementName="WFSDTOOAData.RestrictionsSubstitution" , IsNullable=false , Type= typeof(SdtWFSDTOOAData.gxTv_SdtWFSDTOOAData_Restrictionssubstitution_SdtWFSDTOOAData_RestrictionsSubstitution_80compatibility ))]
      public  GxObjectCollection gxTpr_Restrictionssubstitution_GxObjectCollection
      {
         get {
            if ( gxTv_SdtWFSDTOOAData_Restrictionssubstitution == null )
            {
               gxTv_SdtWFSDTOOAData_Restrictionssubstitution = new GxObjectCollection( context, "WFSDTOOAData.RestrictionsSubstitution", "GXflow", "SdtWFSDTOOAData_RestrictionsSubstitution", "GXflow.Programs");
            }
            return (GxObjectCollection)gxTv_SdtWFSDTOOAData_Restrictionssubstitution ;
         }

         set {
            if ( gxTv_SdtWFSDTOOAData_Restrictionssubstitution == null )
            {
               gxTv_SdtWFSDTOOAData_Restrictionssubstitution = new GxObjectCollection( context, "WFSDTOOAData.RestrictionsSubstitution", "GXflow", "SdtWFSDTOOAData_RestrictionsSubstitution", "GXflow.Programs");
            }
            gxTv_SdtWFSDTOOAData_Restrictionssubstitution = value;
         }

      }

      /// <summary>
      /// Typed access for code; the collection is created on first read, like the other
      /// collections.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public IGxCollection gxTpr_Restrictionssubstitution
      {
         get {
            if ( gxTv_SdtWFSDTOOAData_Restrictionssubstitution == null )
            {
               gxTv_SdtWFSDTOOAData_Restrictionssubstitution = new GxObjectCollection( context, "WFSDTOOAData.RestrictionsSubstitution", "GXflow", "SdtWFSDTOOAData_RestrictionsSubstitution", "GXflow.Programs");
            }
            return gxTv_SdtWFSDTOOAData_Restrictionssubstitution ;
         }

         set {
            gxTv_SdtWFSDTOOAData_Restrictionssubstitution = (IGxCollection)(value);
         }

      }

      /// <summary>
      /// After this call the restrictions collection is omitted from writexml and ToJSON until
      /// something recreates it.
      /// </summary>
      public void gxTv_SdtWFSDTOOAData_Restrictionssubstitution_SetNull( )
      {
         gxTv_SdtWFSDTOOAData_Restrictionssubstitution = null;
         return  ;
      }

      /// <summary>
      /// Returns true only until a getter or readxml creates the restrictions collection.
      /// </summary>
      public bool gxTv_SdtWFSDTOOAData_Restrictionssubstitution_IsNull( )
      {
         if ( gxTv_SdtWFSDTOOAData_Restrictionssubstitution == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Resets the text fields to empty, both dates to MinValue and the scratch strings to empty.
      /// Numeric fields and collections are not touched, so on a fresh instance they keep their
      /// default 0 and null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWFSDTOOAData_User = "";
         gxTv_SdtWFSDTOOAData_Asstype = "";
         gxTv_SdtWFSDTOOAData_Assuser = "";
         gxTv_SdtWFSDTOOAData_Message = "";
         gxTv_SdtWFSDTOOAData_Startdate = DateTime.MinValue;
         gxTv_SdtWFSDTOOAData_Returndate = DateTime.MinValue;
         gxTv_SdtWFSDTOOAData_Personalsubstitute = "";
         sTagName = "";
         sDateCnv = "";
         sNumToPad = "";
         return  ;
      }

      /// <summary>
      /// Empty subclass of the item type. It gives the second XmlArrayItem name,
      /// WFSDTOOAData.ReassignedWorkitem, a type of its own, because the XmlSerializer needs a
      /// distinct type for each item element name in one array.
      /// </summary>
      public class gxTv_SdtWFSDTOOAData_Reassignedworkitems_SdtWFSDTOOAData_ReassignedWorkitem_80compatibility : SdtWFSDTOOAData_ReassignedWorkitem
      {
      }

      /// <summary>
      /// Gives the alternative item name WFSDTOOAData.RoleSubstitution its own type for the
      /// XmlSerializer.
      /// </summary>
      public class gxTv_SdtWFSDTOOAData_Rolessubstitution_SdtWFSDTOOAData_RoleSubstitution_80compatibility : SdtWFSDTOOAData_RoleSubstitution
      {
      }

      /// <summary>
      /// Gives the alternative item name WFSDTOOAData.RestrictionsSubstitution its own type for the
      /// XmlSerializer.
      /// </summary>
      public class gxTv_SdtWFSDTOOAData_Restrictionssubstitution_SdtWFSDTOOAData_RestrictionsSubstitution_80compatibility : SdtWFSDTOOAData_RestrictionsSubstitution
      {
      }

   }

}
