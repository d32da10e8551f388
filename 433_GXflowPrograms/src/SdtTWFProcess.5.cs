/*
 * Holds part of the twfprocess structured data type: public properties that read and write "_Z"-
 * and "_N"-suffixed backing fields under fixed XML and SOAP element names. Each property comes
 * with a SetNull method that writes the type's default value and an IsNull method that always
 * answers false. The closing initialize method sets the string and date fields to empty values. It
 * then loads the matching business component by name, binds it to this object and puts it in
 * insert mode, so property writes afterwards go to a record being created.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.ServiceModel;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Web.SessionState;
namespace GXflow.Programs
{
   /// <summary>
   /// Serialization Methods for Structured Data Type twfprocess
   /// </summary>
   public partial class SdtTWFProcess : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes zero, which is also what a numeric field holds on a new instance, so a reset value
      /// cannot be told apart from a field never assigned or explicitly set to 0.
      /// </summary>
      public void gxTv_SdtTWFProcess_Wfprcincpty_Z_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfprcincpty_Z = 0;
      }

      /// <summary>
      /// Returns a constant false whatever the field holds, even right after SetNull, so callers
      /// cannot use it to detect a reset; the same holds for every IsNull method in this file.
      /// </summary>
      public bool gxTv_SdtTWFProcess_Wfprcincpty_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The XmlElement and SoapElement attributes fix the element name on the wire, so renaming
      /// the C# property leaves serialized documents unchanged, while editing either attribute
      /// string breaks exchange with existing payloads; keep both strings identical.
      /// </summary>
      [SoapElement(ElementName="WFPrcNotDln_Z")]
      [XmlElement(ElementName="WFPrcNotDln_Z")]
      public string gxTpr_Wfprcnotdln_Z
      {
         // Returns the backing field directly with no formatting or trimming, so the serialized
         // value is exactly what was last stored.
         get {
            return gxTv_SdtTWFProcess_Wfprcnotdln_Z ;
         }

         // The cast to string is an identity conversion; the value is stored without length or
         // content checks, and a null assignment is kept as null rather than turned into "".
         set {
            gxTv_SdtTWFProcess_Wfprcnotdln_Z = (string)(value);
         }

      }

      /// <summary>
      /// Resets to the empty string rather than null, so after this call the getter returns "" and
      /// serializes as an empty element.
      /// </summary>
      public void gxTv_SdtTWFProcess_Wfprcnotdln_Z_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfprcnotdln_Z = "" ;
      }

      /// <summary>
      /// Constant false like the other IsNull methods; it does not compare the field with "".
      /// </summary>
      public bool gxTv_SdtTWFProcess_Wfprcnotdln_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFPrcNotOwn_Z")]
      [XmlElement(ElementName="WFPrcNotOwn_Z")]
      public string gxTpr_Wfprcnotown_Z
      {
         get {
            return gxTv_SdtTWFProcess_Wfprcnotown_Z ;
         }

         set {
            gxTv_SdtTWFProcess_Wfprcnotown_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFProcess_Wfprcnotown_Z_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfprcnotown_Z = "" ;
      }

      public bool gxTv_SdtTWFProcess_Wfprcnotown_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Same accessor pattern for the WFPrcUID_Z element; the value is an unvalidated string, so
      /// any format rules must be enforced by whoever assigns it.
      /// </summary>
      [SoapElement(ElementName="WFPrcUID_Z")]
      [XmlElement(ElementName="WFPrcUID_Z")]
      public string gxTpr_Wfprcuid_Z
      {
         get {
            return gxTv_SdtTWFProcess_Wfprcuid_Z ;
         }

         set {
            gxTv_SdtTWFProcess_Wfprcuid_Z = (string)(value);
         }

      }

      /// <summary>
      /// Empties the stored string; as with the other string members, "" is the only reset value
      /// this class uses.
      /// </summary>
      public void gxTv_SdtTWFProcess_Wfprcuid_Z_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfprcuid_Z = "" ;
      }

      public bool gxTv_SdtTWFProcess_Wfprcuid_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Typed as short, so values are limited to -32768..32767; the setter cast is an identity
      /// conversion, and wider integers must be narrowed by the caller before assignment.
      /// </summary>
      [SoapElement(ElementName="WFCalId_Z")]
      [XmlElement(ElementName="WFCalId_Z")]
      public short gxTpr_Wfcalid_Z
      {
         get {
            return gxTv_SdtTWFProcess_Wfcalid_Z ;
         }

         set {
            gxTv_SdtTWFProcess_Wfcalid_Z = (short)(value);
         }

      }

      /// <summary>
      /// Zero is the reset value; a calendar id of 0 therefore looks the same as a reset one.
      /// </summary>
      public void gxTv_SdtTWFProcess_Wfcalid_Z_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfcalid_Z = 0 ;
      }

      public bool gxTv_SdtTWFProcess_Wfcalid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFCalDsc_Z")]
      [XmlElement(ElementName="WFCalDsc_Z")]
      public string gxTpr_Wfcaldsc_Z
      {
         get {
            return gxTv_SdtTWFProcess_Wfcaldsc_Z ;
         }

         set {
            gxTv_SdtTWFProcess_Wfcaldsc_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFProcess_Wfcaldsc_Z_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfcaldsc_Z = "" ;
      }

      public bool gxTv_SdtTWFProcess_Wfcaldsc_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFPrcAbortApp_Z")]
      [XmlElement(ElementName="WFPrcAbortApp_Z")]
      public string gxTpr_Wfprcabortapp_Z
      {
         get {
            return gxTv_SdtTWFProcess_Wfprcabortapp_Z ;
         }

         set {
            gxTv_SdtTWFProcess_Wfprcabortapp_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFProcess_Wfprcabortapp_Z_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfprcabortapp_Z = "" ;
      }

      public bool gxTv_SdtTWFProcess_Wfprcabortapp_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// One of the members typed as int rather than short, so it accepts the full 32-bit range;
      /// changing its type would change the serialized schema as well as callers.
      /// </summary>
      [SoapElement(ElementName="WFPrcVerId_Z")]
      [XmlElement(ElementName="WFPrcVerId_Z")]
      public int gxTpr_Wfprcverid_Z
      {
         get {
            return gxTv_SdtTWFProcess_Wfprcverid_Z ;
         }

         set {
            gxTv_SdtTWFProcess_Wfprcverid_Z = (int)(value);
         }

      }

      /// <summary>
      /// Resets to 0, matching the default of a new instance.
      /// </summary>
      public void gxTv_SdtTWFProcess_Wfprcverid_Z_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfprcverid_Z = 0 ;
      }

      public bool gxTv_SdtTWFProcess_Wfprcverid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFPrcPrjName_Z")]
      [XmlElement(ElementName="WFPrcPrjName_Z")]
      public string gxTpr_Wfprcprjname_Z
      {
         get {
            return gxTv_SdtTWFProcess_Wfprcprjname_Z ;
         }

         set {
            gxTv_SdtTWFProcess_Wfprcprjname_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFProcess_Wfprcprjname_Z_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfprcprjname_Z = "" ;
      }

      public bool gxTv_SdtTWFProcess_Wfprcprjname_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Same accessor pattern for WFPrcType_Z; the property keeps whatever string it is given and
      /// does not restrict it to a set of values.
      /// </summary>
      [SoapElement(ElementName="WFPrcType_Z")]
      [XmlElement(ElementName="WFPrcType_Z")]
      public string gxTpr_Wfprctype_Z
      {
         get {
            return gxTv_SdtTWFProcess_Wfprctype_Z ;
         }

         set {
            gxTv_SdtTWFProcess_Wfprctype_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFProcess_Wfprctype_Z_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfprctype_Z = "" ;
      }

      public bool gxTv_SdtTWFProcess_Wfprctype_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFPrcAdHoc_Z")]
      [XmlElement(ElementName="WFPrcAdHoc_Z")]
      public string gxTpr_Wfprcadhoc_Z
      {
         get {
            return gxTv_SdtTWFProcess_Wfprcadhoc_Z ;
         }

         set {
            gxTv_SdtTWFProcess_Wfprcadhoc_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFProcess_Wfprcadhoc_Z_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfprcadhoc_Z = "" ;
      }

      public bool gxTv_SdtTWFProcess_Wfprcadhoc_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFPrcPriv_Z")]
      [XmlElement(ElementName="WFPrcPriv_Z")]
      public string gxTpr_Wfprcpriv_Z
      {
         get {
            return gxTv_SdtTWFProcess_Wfprcpriv_Z ;
         }

         set {
            gxTv_SdtTWFProcess_Wfprcpriv_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFProcess_Wfprcpriv_Z_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfprcpriv_Z = "" ;
      }

      public bool gxTv_SdtTWFProcess_Wfprcpriv_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFPrcPreCalcUsers_Z")]
      [XmlElement(ElementName="WFPrcPreCalcUsers_Z")]
      public string gxTpr_Wfprcprecalcusers_Z
      {
         get {
            return gxTv_SdtTWFProcess_Wfprcprecalcusers_Z ;
         }

         set {
            gxTv_SdtTWFProcess_Wfprcprecalcusers_Z = (string)(value);
         }

      }

      public void gxTv_SdtTWFProcess_Wfprcprecalcusers_Z_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfprcprecalcusers_Z = "" ;
      }

      public bool gxTv_SdtTWFProcess_Wfprcprecalcusers_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Another short member; assigning a value above 32767 requires an explicit narrowing cast by
      /// the caller, which would wrap the value rather than fail.
      /// </summary>
      [SoapElement(ElementName="WFPrcActInst_Z")]
      [XmlElement(ElementName="WFPrcActInst_Z")]
      public short gxTpr_Wfprcactinst_Z
      {
         get {
            return gxTv_SdtTWFProcess_Wfprcactinst_Z ;
         }

         set {
            gxTv_SdtTWFProcess_Wfprcactinst_Z = (short)(value);
         }

      }

      /// <summary>
      /// Writes 0, the same value initialize leaves in place for numeric members.
      /// </summary>
      public void gxTv_SdtTWFProcess_Wfprcactinst_Z_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfprcactinst_Z = 0 ;
      }

      public bool gxTv_SdtTWFProcess_Wfprcactinst_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The "_N" properties follow the same pattern as the "_Z" ones but are all typed as short,
      /// whatever type their "_Z" counterpart has; their getters and setters pass the value through
      /// unchanged.
      /// </summary>
      [SoapElement(ElementName="WFPrcDsc_N")]
      [XmlElement(ElementName="WFPrcDsc_N")]
      public short gxTpr_Wfprcdsc_N
      {
         get {
            return gxTv_SdtTWFProcess_Wfprcdsc_N ;
         }

         set {
            gxTv_SdtTWFProcess_Wfprcdsc_N = (short)(value);
         }

      }

      /// <summary>
      /// Resets to 0; because IsNull stays false, 0 is the only observable result of this call.
      /// </summary>
      public void gxTv_SdtTWFProcess_Wfprcdsc_N_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfprcdsc_N = 0 ;
      }

      public bool gxTv_SdtTWFProcess_Wfprcdsc_N_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFPrcAuthor_N")]
      [XmlElement(ElementName="WFPrcAuthor_N")]
      public short gxTpr_Wfprcauthor_N
      {
         get {
            return gxTv_SdtTWFProcess_Wfprcauthor_N ;
         }

         set {
            gxTv_SdtTWFProcess_Wfprcauthor_N = (short)(value);
         }

      }

      public void gxTv_SdtTWFProcess_Wfprcauthor_N_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfprcauthor_N = 0 ;
      }

      public bool gxTv_SdtTWFProcess_Wfprcauthor_N_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFPrcPathObj_N")]
      [XmlElement(ElementName="WFPrcPathObj_N")]
      public short gxTpr_Wfprcpathobj_N
      {
         get {
            return gxTv_SdtTWFProcess_Wfprcpathobj_N ;
         }

         set {
            gxTv_SdtTWFProcess_Wfprcpathobj_N = (short)(value);
         }

      }

      public void gxTv_SdtTWFProcess_Wfprcpathobj_N_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfprcpathobj_N = 0 ;
      }

      public bool gxTv_SdtTWFProcess_Wfprcpathobj_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Short flag for the IncPty member; the getter returns the stored value as is, and no code
      /// in this file sets it from or checks it against the matching "_Z" value.
      /// </summary>
      [SoapElement(ElementName="WFPrcIncPty_N")]
      [XmlElement(ElementName="WFPrcIncPty_N")]
      public short gxTpr_Wfprcincpty_N
      {
         get {
            return gxTv_SdtTWFProcess_Wfprcincpty_N ;
         }

         set {
            gxTv_SdtTWFProcess_Wfprcincpty_N = (short)(value);
         }

      }

      public void gxTv_SdtTWFProcess_Wfprcincpty_N_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfprcincpty_N = 0 ;
      }

      public bool gxTv_SdtTWFProcess_Wfprcincpty_N_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFPrcNotDln_N")]
      [XmlElement(ElementName="WFPrcNotDln_N")]
      public short gxTpr_Wfprcnotdln_N
      {
         get {
            return gxTv_SdtTWFProcess_Wfprcnotdln_N ;
         }

         set {
            gxTv_SdtTWFProcess_Wfprcnotdln_N = (short)(value);
         }

      }

      public void gxTv_SdtTWFProcess_Wfprcnotdln_N_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfprcnotdln_N = 0 ;
      }

      public bool gxTv_SdtTWFProcess_Wfprcnotdln_N_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFPrcNotOwn_N")]
      [XmlElement(ElementName="WFPrcNotOwn_N")]
      public short gxTpr_Wfprcnotown_N
      {
         get {
            return gxTv_SdtTWFProcess_Wfprcnotown_N ;
         }

         set {
            gxTv_SdtTWFProcess_Wfprcnotown_N = (short)(value);
         }

      }

      public void gxTv_SdtTWFProcess_Wfprcnotown_N_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfprcnotown_N = 0 ;
      }

      public bool gxTv_SdtTWFProcess_Wfprcnotown_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Same pass-through accessor for WFPrcUID_N under its own element name; renaming the element
      /// would affect serialized documents, not the stored value.
      /// </summary>
      [SoapElement(ElementName="WFPrcUID_N")]
      [XmlElement(ElementName="WFPrcUID_N")]
      public short gxTpr_Wfprcuid_N
      {
         get {
            return gxTv_SdtTWFProcess_Wfprcuid_N ;
         }

         set {
            gxTv_SdtTWFProcess_Wfprcuid_N = (short)(value);
         }

      }

      public void gxTv_SdtTWFProcess_Wfprcuid_N_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfprcuid_N = 0 ;
      }

      public bool gxTv_SdtTWFProcess_Wfprcuid_N_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFCalId_N")]
      [XmlElement(ElementName="WFCalId_N")]
      public short gxTpr_Wfcalid_N
      {
         get {
            return gxTv_SdtTWFProcess_Wfcalid_N ;
         }

         set {
            gxTv_SdtTWFProcess_Wfcalid_N = (short)(value);
         }

      }

      public void gxTv_SdtTWFProcess_Wfcalid_N_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfcalid_N = 0 ;
      }

      public bool gxTv_SdtTWFProcess_Wfcalid_N_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFCalDsc_N")]
      [XmlElement(ElementName="WFCalDsc_N")]
      public short gxTpr_Wfcaldsc_N
      {
         get {
            return gxTv_SdtTWFProcess_Wfcaldsc_N ;
         }

         set {
            gxTv_SdtTWFProcess_Wfcaldsc_N = (short)(value);
         }

      }

      public void gxTv_SdtTWFProcess_Wfcaldsc_N_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfcaldsc_N = 0 ;
      }

      public bool gxTv_SdtTWFProcess_Wfcaldsc_N_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFPrcAbortApp_N")]
      [XmlElement(ElementName="WFPrcAbortApp_N")]
      public short gxTpr_Wfprcabortapp_N
      {
         get {
            return gxTv_SdtTWFProcess_Wfprcabortapp_N ;
         }

         set {
            gxTv_SdtTWFProcess_Wfprcabortapp_N = (short)(value);
         }

      }

      public void gxTv_SdtTWFProcess_Wfprcabortapp_N_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfprcabortapp_N = 0 ;
      }

      public bool gxTv_SdtTWFProcess_Wfprcabortapp_N_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFPrcType_N")]
      [XmlElement(ElementName="WFPrcType_N")]
      public short gxTpr_Wfprctype_N
      {
         get {
            return gxTv_SdtTWFProcess_Wfprctype_N ;
         }

         set {
            gxTv_SdtTWFProcess_Wfprctype_N = (short)(value);
         }

      }

      public void gxTv_SdtTWFProcess_Wfprctype_N_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfprctype_N = 0 ;
      }

      public bool gxTv_SdtTWFProcess_Wfprctype_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Short flag for the AdHoc member, stored and returned without range checks.
      /// </summary>
      [SoapElement(ElementName="WFPrcAdHoc_N")]
      [XmlElement(ElementName="WFPrcAdHoc_N")]
      public short gxTpr_Wfprcadhoc_N
      {
         get {
            return gxTv_SdtTWFProcess_Wfprcadhoc_N ;
         }

         set {
            gxTv_SdtTWFProcess_Wfprcadhoc_N = (short)(value);
         }

      }

      public void gxTv_SdtTWFProcess_Wfprcadhoc_N_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfprcadhoc_N = 0 ;
      }

      public bool gxTv_SdtTWFProcess_Wfprcadhoc_N_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFPrcPriv_N")]
      [XmlElement(ElementName="WFPrcPriv_N")]
      public short gxTpr_Wfprcpriv_N
      {
         get {
            return gxTv_SdtTWFProcess_Wfprcpriv_N ;
         }

         set {
            gxTv_SdtTWFProcess_Wfprcpriv_N = (short)(value);
         }

      }

      public void gxTv_SdtTWFProcess_Wfprcpriv_N_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfprcpriv_N = 0 ;
      }

      public bool gxTv_SdtTWFProcess_Wfprcpriv_N_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="WFPrcPreCalcUsers_N")]
      [XmlElement(ElementName="WFPrcPreCalcUsers_N")]
      public short gxTpr_Wfprcprecalcusers_N
      {
         get {
            return gxTv_SdtTWFProcess_Wfprcprecalcusers_N ;
         }

         set {
            gxTv_SdtTWFProcess_Wfprcprecalcusers_N = (short)(value);
         }

      }

      public void gxTv_SdtTWFProcess_Wfprcprecalcusers_N_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfprcprecalcusers_N = 0 ;
      }

      public bool gxTv_SdtTWFProcess_Wfprcprecalcusers_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Last "_N" property in this file; like the others, SetNull writes 0 and IsNull returns
      /// false.
      /// </summary>
      [SoapElement(ElementName="WFPrcActInst_N")]
      [XmlElement(ElementName="WFPrcActInst_N")]
      public short gxTpr_Wfprcactinst_N
      {
         get {
            return gxTv_SdtTWFProcess_Wfprcactinst_N ;
         }

         set {
            gxTv_SdtTWFProcess_Wfprcactinst_N = (short)(value);
         }

      }

      public void gxTv_SdtTWFProcess_Wfprcactinst_N_SetNull( )
      {
         this.gxTv_SdtTWFProcess_Wfprcactinst_N = 0 ;
      }

      public bool gxTv_SdtTWFProcess_Wfprcactinst_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Prepares a usable instance: it clears string and date fields, then creates the business
      /// component and binds it to this object. Numeric fields are not touched here, so on a new
      /// instance they keep the language default of zero; on a reused instance they keep their
      /// previous values.
      /// </summary>
      public void initialize( )
      {
         // Strings are set to "" rather than left null, so the getters return empty text and code
         // that calls string methods on them before any assignment does not hit a null reference.
         gxTv_SdtTWFProcess_Wfprcname = "";
         gxTv_SdtTWFProcess_Wfprcdsc = "";
         // DateTime.MinValue is the empty date used throughout this method; code that reads these
         // fields should treat MinValue as "not set".
         gxTv_SdtTWFProcess_Wfprccreated = (DateTime)(DateTime.MinValue);
         gxTv_SdtTWFProcess_Wfprcupdated = (DateTime)(DateTime.MinValue);
         gxTv_SdtTWFProcess_Wfprcauthor = "";
         gxTv_SdtTWFProcess_Wfprcapp = "";
         gxTv_SdtTWFProcess_Wfprcprd = "";
         gxTv_SdtTWFProcess_Wfprctimunt = "";
         gxTv_SdtTWFProcess_Wfprcenb = "";
         gxTv_SdtTWFProcess_Wfprcmain = "";
         gxTv_SdtTWFProcess_Wfprcpathobj = "";
         gxTv_SdtTWFProcess_Wfprcdead = "";
         gxTv_SdtTWFProcess_Wfprcsbmcal = "";
         gxTv_SdtTWFProcess_Wfprcnotdln = "";
         gxTv_SdtTWFProcess_Wfprcnotown = "";
         gxTv_SdtTWFProcess_Wfprcuid = "";
         gxTv_SdtTWFProcess_Wfcaldsc = "";
         gxTv_SdtTWFProcess_Wfprcabortapp = "";
         gxTv_SdtTWFProcess_Wfprcxml = "";
         gxTv_SdtTWFProcess_Wfprcprjname = "";
         gxTv_SdtTWFProcess_Wfprctype = "";
         gxTv_SdtTWFProcess_Wfprcadhoc = "";
         gxTv_SdtTWFProcess_Wfprcpriv = "";
         gxTv_SdtTWFProcess_Wfprcprecalcusers = "";
         gxTv_SdtTWFProcess_Mode = "";
         // The "_Z" string fields get the same empty values as their plain counterparts, so right
         // after initialization each pair holds equal values.
         gxTv_SdtTWFProcess_Wfprcname_Z = "";
         gxTv_SdtTWFProcess_Wfprcdsc_Z = "";
         // The "_Z" date fields also start at DateTime.MinValue, matching the plain date fields
         // above.
         gxTv_SdtTWFProcess_Wfprccreated_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtTWFProcess_Wfprcupdated_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtTWFProcess_Wfprcauthor_Z = "";
         gxTv_SdtTWFProcess_Wfprcapp_Z = "";
         gxTv_SdtTWFProcess_Wfprcprd_Z = "";
         gxTv_SdtTWFProcess_Wfprctimunt_Z = "";
         gxTv_SdtTWFProcess_Wfprcenb_Z = "";
         gxTv_SdtTWFProcess_Wfprcmain_Z = "";
         gxTv_SdtTWFProcess_Wfprcpathobj_Z = "";
         gxTv_SdtTWFProcess_Wfprcdead_Z = "";
         gxTv_SdtTWFProcess_Wfprcsbmcal_Z = "";
         gxTv_SdtTWFProcess_Wfprcnotdln_Z = "";
         gxTv_SdtTWFProcess_Wfprcnotown_Z = "";
         gxTv_SdtTWFProcess_Wfprcuid_Z = "";
         gxTv_SdtTWFProcess_Wfcaldsc_Z = "";
         gxTv_SdtTWFProcess_Wfprcabortapp_Z = "";
         gxTv_SdtTWFProcess_Wfprcprjname_Z = "";
         gxTv_SdtTWFProcess_Wfprctype_Z = "";
         gxTv_SdtTWFProcess_Wfprcadhoc_Z = "";
         gxTv_SdtTWFProcess_Wfprcpriv_Z = "";
         gxTv_SdtTWFProcess_Wfprcprecalcusers_Z = "";
         // Working fields are cleared here as well so that no text from earlier use stays in them
         // after initialization.
         sTagName = "";
         sDateCnv = "";
         sNumToPad = "";
         // Set to MinValue like the other date fields.
         datetime_STZ = (DateTime)(DateTime.MinValue);
         IGxSilentTrn obj ;
         // Looks up the component class by its full type name "GXflow.Programs.twfprocess_bc" and
         // creates an instance, passing the current context as the only constructor argument. The
         // result is cast to IGxSilentTrn, which the calls below depend on; if a different type
         // comes back, the cast throws InvalidCastException.
         obj = ((IGxSilentTrn)(GeneXus.Metadata.ClassLoader.FindInstance( "twfprocess", "GXflow.Programs.twfprocess_bc", new Object[] {context}, constructorCallingAssembly)));;
         // Initializes the component before it is bound, so its own setup runs before it is given
         // this object.
         obj.initialize();
         // Binds the component to this object, passing 1 as the second argument; from here on the
         // two objects refer to each other through setTransaction below.
         obj.SetSDT(this, 1);
         // Registers the component as this object's transaction through the base GxSilentTrnSdt,
         // so later operations on the base class act through this component.
         setTransaction( obj );
         // Sets the component to "INS" last, after it is bound and registered, so a freshly
         // initialized object always starts out ready to insert a new record.
         obj.SetMode("INS");
      }

   }

}
