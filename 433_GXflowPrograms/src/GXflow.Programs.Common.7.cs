/*
 * Part of the SdtTWFTask class. It exposes short-valued "_N" properties that are serialized under
 * fixed XML and SOAP element names, each paired with a SetNull method that writes 0 and an IsNull
 * method that returns a constant false. initialize puts the string fields and their "_Z"
 * counterparts into a starting state, then creates the "twftask" business component through
 * ClassLoader. It binds that component to this instance, registers it as the transaction and
 * switches it to "INS" mode. The field reset runs before the component is bound, so the component
 * is attached to an object whose fields already hold their starting values. Four empty nested
 * classes derive from the level item types and add no members.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Reports;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Encryption;
namespace GXflow.Programs {
   public partial class SdtTWFTask : GxSilentTrnSdt , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returns false no matter what the matching field holds, so a caller cannot use it to tell
      /// whether SetNull has run or what value the field contains.
      /// </summary>
      public bool gxTv_SdtTWFTask_Wftaskdlgmax_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The SoapElement and XmlElement attributes give the same element name, so XML and SOAP
      /// serialization read and write this property under one tag. The getter and setter pass the
      /// value straight through without any range check, so any short, including a negative one, is
      /// stored as given.
      /// </summary>
      [ SoapElement( ElementName = "WFTaskDim_N" )]
      [ XmlElement( ElementName = "WFTaskDim_N" )]
      public short gxTpr_Wftaskdim_N
      {
         get {
            return gxTv_SdtTWFTask_Wftaskdim_N ;
         }

         set {
            gxTv_SdtTWFTask_Wftaskdim_N = value;
         }

      }

      /// <summary>
      /// This does not mark the field as absent; it only stores 0. Afterward the getter returns 0,
      /// and IsNull still reports false.
      /// </summary>
      public void gxTv_SdtTWFTask_Wftaskdim_N_SetNull( )
      {
         gxTv_SdtTWFTask_Wftaskdim_N = 0;
      }

      /// <summary>
      /// This is a constant false, so even after SetNull has written 0 the field is never reported
      /// as null.
      /// </summary>
      public bool gxTv_SdtTWFTask_Wftaskdim_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Follows the same pattern as the property above: one element name for both serializers and
      /// an unchecked pass-through of the short value.
      /// </summary>
      [ SoapElement( ElementName = "WFTaskCnt_N" )]
      [ XmlElement( ElementName = "WFTaskCnt_N" )]
      public short gxTpr_Wftaskcnt_N
      {
         get {
            return gxTv_SdtTWFTask_Wftaskcnt_N ;
         }

         set {
            gxTv_SdtTWFTask_Wftaskcnt_N = value;
         }

      }

      /// <summary>
      /// Writes 0, which cannot be told apart from an explicitly assigned 0.
      /// </summary>
      public void gxTv_SdtTWFTask_Wftaskcnt_N_SetNull( )
      {
         gxTv_SdtTWFTask_Wftaskcnt_N = 0;
      }

      /// <summary>
      /// Returns false whatever the field holds.
      /// </summary>
      public bool gxTv_SdtTWFTask_Wftaskcnt_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Follows the same pass-through pattern, serialized as "WFTaskCntData_N".
      /// </summary>
      [ SoapElement( ElementName = "WFTaskCntData_N" )]
      [ XmlElement( ElementName = "WFTaskCntData_N" )]
      public short gxTpr_Wftaskcntdata_N
      {
         get {
            return gxTv_SdtTWFTask_Wftaskcntdata_N ;
         }

         set {
            gxTv_SdtTWFTask_Wftaskcntdata_N = value;
         }

      }

      /// <summary>
      /// Only resets the value to 0 and sets no separate flag.
      /// </summary>
      public void gxTv_SdtTWFTask_Wftaskcntdata_N_SetNull( )
      {
         gxTv_SdtTWFTask_Wftaskcntdata_N = 0;
      }

      public bool gxTv_SdtTWFTask_Wftaskcntdata_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Follows the same pass-through pattern, serialized as "WFTaskBchAsync_N".
      /// </summary>
      [ SoapElement( ElementName = "WFTaskBchAsync_N" )]
      [ XmlElement( ElementName = "WFTaskBchAsync_N" )]
      public short gxTpr_Wftaskbchasync_N
      {
         get {
            return gxTv_SdtTWFTask_Wftaskbchasync_N ;
         }

         set {
            gxTv_SdtTWFTask_Wftaskbchasync_N = value;
         }

      }

      /// <summary>
      /// Resets the value to 0, as the other SetNull methods in this class do.
      /// </summary>
      public void gxTv_SdtTWFTask_Wftaskbchasync_N_SetNull( )
      {
         gxTv_SdtTWFTask_Wftaskbchasync_N = 0;
      }

      public bool gxTv_SdtTWFTask_Wftaskbchasync_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Follows the same pass-through pattern, serialized as "WFTaskAsyncMaxWait_N".
      /// </summary>
      [ SoapElement( ElementName = "WFTaskAsyncMaxWait_N" )]
      [ XmlElement( ElementName = "WFTaskAsyncMaxWait_N" )]
      public short gxTpr_Wftaskasyncmaxwait_N
      {
         get {
            return gxTv_SdtTWFTask_Wftaskasyncmaxwait_N ;
         }

         set {
            gxTv_SdtTWFTask_Wftaskasyncmaxwait_N = value;
         }

      }

      /// <summary>
      /// Writes 0, and IsNull below is unaffected by this call.
      /// </summary>
      public void gxTv_SdtTWFTask_Wftaskasyncmaxwait_N_SetNull( )
      {
         gxTv_SdtTWFTask_Wftaskasyncmaxwait_N = 0;
      }

      public bool gxTv_SdtTWFTask_Wftaskasyncmaxwait_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Follows the same pass-through pattern, serialized as "WFTaskCmpAsync_N".
      /// </summary>
      [ SoapElement( ElementName = "WFTaskCmpAsync_N" )]
      [ XmlElement( ElementName = "WFTaskCmpAsync_N" )]
      public short gxTpr_Wftaskcmpasync_N
      {
         get {
            return gxTv_SdtTWFTask_Wftaskcmpasync_N ;
         }

         set {
            gxTv_SdtTWFTask_Wftaskcmpasync_N = value;
         }

      }

      /// <summary>
      /// Stores 0 in the field without any other side effect.
      /// </summary>
      public void gxTv_SdtTWFTask_Wftaskcmpasync_N_SetNull( )
      {
         gxTv_SdtTWFTask_Wftaskcmpasync_N = 0;
      }

      public bool gxTv_SdtTWFTask_Wftaskcmpasync_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Follows the same pass-through pattern, serialized as "WFTaskCmpApp_N".
      /// </summary>
      [ SoapElement( ElementName = "WFTaskCmpApp_N" )]
      [ XmlElement( ElementName = "WFTaskCmpApp_N" )]
      public short gxTpr_Wftaskcmpapp_N
      {
         get {
            return gxTv_SdtTWFTask_Wftaskcmpapp_N ;
         }

         set {
            gxTv_SdtTWFTask_Wftaskcmpapp_N = value;
         }

      }

      /// <summary>
      /// Resets the value to 0.
      /// </summary>
      public void gxTv_SdtTWFTask_Wftaskcmpapp_N_SetNull( )
      {
         gxTv_SdtTWFTask_Wftaskcmpapp_N = 0;
      }

      public bool gxTv_SdtTWFTask_Wftaskcmpapp_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Follows the same pass-through pattern, serialized as "WFTaskUID_N".
      /// </summary>
      [ SoapElement( ElementName = "WFTaskUID_N" )]
      [ XmlElement( ElementName = "WFTaskUID_N" )]
      public short gxTpr_Wftaskuid_N
      {
         get {
            return gxTv_SdtTWFTask_Wftaskuid_N ;
         }

         set {
            gxTv_SdtTWFTask_Wftaskuid_N = value;
         }

      }

      /// <summary>
      /// Writes 0, the same reset used by every SetNull method in this class.
      /// </summary>
      public void gxTv_SdtTWFTask_Wftaskuid_N_SetNull( )
      {
         gxTv_SdtTWFTask_Wftaskuid_N = 0;
      }

      public bool gxTv_SdtTWFTask_Wftaskuid_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Sets the string fields to empty strings instead of leaving them null, so code that reads
      /// them after initialize gets "" rather than a null reference. Only the business component is
      /// created and wired here; the short "_N" fields and the non-string fields are not touched by
      /// this method.
      /// </summary>
      public void initialize( )
      {
         // Resets the current-value string fields, from Wfprcname through Wftaskevntimtype.
         gxTv_SdtTWFTask_Wfprcname = "";
         gxTv_SdtTWFTask_Wftaskname = "";
         gxTv_SdtTWFTask_Wftaskdsc = "";
         gxTv_SdtTWFTask_Wftasktype = "";
         gxTv_SdtTWFTask_Wftaskapp = "";
         gxTv_SdtTWFTask_Wftaskundo = "";
         gxTv_SdtTWFTask_Wftaskcomtrn = "";
         gxTv_SdtTWFTask_Wftaskskip = "";
         gxTv_SdtTWFTask_Wftaskprehtmlapp = "";
         gxTv_SdtTWFTask_Wftaskpreapp = "";
         gxTv_SdtTWFTask_Wftaskcnshtmlapp = "";
         gxTv_SdtTWFTask_Wftaskcnsapp = "";
         gxTv_SdtTWFTask_Wftaskcns = "";
         gxTv_SdtTWFTask_Wftaskmsvapp = "";
         gxTv_SdtTWFTask_Wftaskhtmlapp = "";
         gxTv_SdtTWFTask_Wftaskcomm = "";
         gxTv_SdtTWFTask_Wftaskcls = "";
         gxTv_SdtTWFTask_Wftaskobj = "";
         gxTv_SdtTWFTask_Wftaskemail = "";
         gxTv_SdtTWFTask_Wftaskexeauto = "";
         gxTv_SdtTWFTask_Wftasknxtauto = "";
         gxTv_SdtTWFTask_Wftaskdesnxt = "";
         gxTv_SdtTWFTask_Wftaskdead = "";
         gxTv_SdtTWFTask_Wftasksbmcal = "";
         gxTv_SdtTWFTask_Wftasktimunt = "";
         gxTv_SdtTWFTask_Wftaskdlndata = "";
         gxTv_SdtTWFTask_Wftaskdlniddata = "";
         gxTv_SdtTWFTask_Wftaskconaftdln = "";
         gxTv_SdtTWFTask_Wftaskautrsgn = "";
         gxTv_SdtTWFTask_Wftasksndeml = "";
         gxTv_SdtTWFTask_Wftaskrolup = "";
         gxTv_SdtTWFTask_Wftaskloc = "";
         gxTv_SdtTWFTask_Wftaskprcnested = "";
         gxTv_SdtTWFTask_Wftaskaapo = "";
         gxTv_SdtTWFTask_Wftaskaapusr = "";
         gxTv_SdtTWFTask_Wftaskaap = "";
         gxTv_SdtTWFTask_Wftaskaaulw = "";
         gxTv_SdtTWFTask_Wftaskaaa = "";
         gxTv_SdtTWFTask_Wftaskaaattid = "";
         gxTv_SdtTWFTask_Wftasklevasd = "";
         gxTv_SdtTWFTask_Wftaskpcapp = "";
         gxTv_SdtTWFTask_Wftaskpcmsg = "";
         gxTv_SdtTWFTask_Wftaskmasop = "";
         gxTv_SdtTWFTask_Wftaskaloclb = "";
         gxTv_SdtTWFTask_Wftaskaaone = "";
         gxTv_SdtTWFTask_Wftaskwait = "";
         gxTv_SdtTWFTask_Wftaskvisible = "";
         gxTv_SdtTWFTask_Wftaskvistype = "";
         gxTv_SdtTWFTask_Wftaskalodlg = "";
         gxTv_SdtTWFTask_Wftaskdlgprst = "";
         gxTv_SdtTWFTask_Wftaskdlgtype = "";
         gxTv_SdtTWFTask_Wftaskadhoc = "";
         gxTv_SdtTWFTask_Wftaskahsel = "";
         gxTv_SdtTWFTask_Wftaskahapp = "";
         gxTv_SdtTWFTask_Wftaskahhtmlapp = "";
         gxTv_SdtTWFTask_Wftaskassapp = "";
         gxTv_SdtTWFTask_Wftaskasshtmlapp = "";
         gxTv_SdtTWFTask_Wftaskmulchoice = "";
         gxTv_SdtTWFTask_Wftaskclbtype = "";
         gxTv_SdtTWFTask_Wftaskclbprst = "";
         gxTv_SdtTWFTask_Wftaskclbapp = "";
         gxTv_SdtTWFTask_Wftaskclbhtmlapp = "";
         gxTv_SdtTWFTask_Wftaskdlgapp = "";
         gxTv_SdtTWFTask_Wftaskdlghtmlapp = "";
         gxTv_SdtTWFTask_Wftaskcntdata = "";
         gxTv_SdtTWFTask_Wftaskbchasync = "";
         gxTv_SdtTWFTask_Wftaskcmpasync = "";
         gxTv_SdtTWFTask_Wftaskcmpapp = "";
         gxTv_SdtTWFTask_Wftaskuid = "";
         gxTv_SdtTWFTask_Wftaskevntype = "";
         // This is the only field in the block given a non-empty starting value, "N"; every other
         // string field gets "".
         gxTv_SdtTWFTask_Wftaskloptype = "N";
         gxTv_SdtTWFTask_Wftasklooptesttime = "";
         gxTv_SdtTWFTask_Wftasklopapp = "";
         gxTv_SdtTWFTask_Wftaskevnerror = "";
         gxTv_SdtTWFTask_Wftaskgattype = "";
         gxTv_SdtTWFTask_Wftaskgatexctype = "";
         gxTv_SdtTWFTask_Wftaskmiord = "";
         gxTv_SdtTWFTask_Wftaskmiflowcond = "";
         gxTv_SdtTWFTask_Wftaskmicpxflowcnd = "";
         gxTv_SdtTWFTask_Wftaskcpxinccond = "";
         gxTv_SdtTWFTask_Wftaskcpxoutcond = "";
         gxTv_SdtTWFTask_Wftaskahord = "";
         gxTv_SdtTWFTask_Wftaskevntimtype = "";
         // Mode is cleared here. It is a separate assignment from the SetMode("INS") call made on
         // the component at the end of this method.
         gxTv_SdtTWFTask_Mode = "";
         // Resets the "_Z" string fields. Wftaskloptype_Z is set to "" even though Wftaskloptype
         // starts at "N", so right after initialize those two fields differ.
         gxTv_SdtTWFTask_Wfprcname_Z = "";
         gxTv_SdtTWFTask_Wftaskname_Z = "";
         gxTv_SdtTWFTask_Wftaskdsc_Z = "";
         gxTv_SdtTWFTask_Wftasktype_Z = "";
         gxTv_SdtTWFTask_Wftaskapp_Z = "";
         gxTv_SdtTWFTask_Wftaskundo_Z = "";
         gxTv_SdtTWFTask_Wftaskcomtrn_Z = "";
         gxTv_SdtTWFTask_Wftaskskip_Z = "";
         gxTv_SdtTWFTask_Wftaskprehtmlapp_Z = "";
         gxTv_SdtTWFTask_Wftaskpreapp_Z = "";
         gxTv_SdtTWFTask_Wftaskcnshtmlapp_Z = "";
         gxTv_SdtTWFTask_Wftaskcnsapp_Z = "";
         gxTv_SdtTWFTask_Wftaskcns_Z = "";
         gxTv_SdtTWFTask_Wftaskmsvapp_Z = "";
         gxTv_SdtTWFTask_Wftaskhtmlapp_Z = "";
         gxTv_SdtTWFTask_Wftaskcomm_Z = "";
         gxTv_SdtTWFTask_Wftaskcls_Z = "";
         gxTv_SdtTWFTask_Wftaskobj_Z = "";
         gxTv_SdtTWFTask_Wftaskemail_Z = "";
         gxTv_SdtTWFTask_Wftaskexeauto_Z = "";
         gxTv_SdtTWFTask_Wftasknxtauto_Z = "";
         gxTv_SdtTWFTask_Wftaskdesnxt_Z = "";
         gxTv_SdtTWFTask_Wftaskdead_Z = "";
         gxTv_SdtTWFTask_Wftasksbmcal_Z = "";
         gxTv_SdtTWFTask_Wftasktimunt_Z = "";
         gxTv_SdtTWFTask_Wftaskdlndata_Z = "";
         gxTv_SdtTWFTask_Wftaskdlniddata_Z = "";
         gxTv_SdtTWFTask_Wftaskconaftdln_Z = "";
         gxTv_SdtTWFTask_Wftaskautrsgn_Z = "";
         gxTv_SdtTWFTask_Wftasksndeml_Z = "";
         gxTv_SdtTWFTask_Wftaskrolup_Z = "";
         gxTv_SdtTWFTask_Wftaskloc_Z = "";
         gxTv_SdtTWFTask_Wftaskprcnested_Z = "";
         gxTv_SdtTWFTask_Wftaskaapo_Z = "";
         gxTv_SdtTWFTask_Wftaskaapusr_Z = "";
         gxTv_SdtTWFTask_Wftaskaap_Z = "";
         gxTv_SdtTWFTask_Wftaskaaulw_Z = "";
         gxTv_SdtTWFTask_Wftaskaaa_Z = "";
         gxTv_SdtTWFTask_Wftaskaaattid_Z = "";
         gxTv_SdtTWFTask_Wftasklevasd_Z = "";
         gxTv_SdtTWFTask_Wftaskpcapp_Z = "";
         gxTv_SdtTWFTask_Wftaskpcmsg_Z = "";
         gxTv_SdtTWFTask_Wftaskmasop_Z = "";
         gxTv_SdtTWFTask_Wftaskaloclb_Z = "";
         gxTv_SdtTWFTask_Wftaskaaone_Z = "";
         gxTv_SdtTWFTask_Wftaskwait_Z = "";
         gxTv_SdtTWFTask_Wftaskvisible_Z = "";
         gxTv_SdtTWFTask_Wftaskvistype_Z = "";
         gxTv_SdtTWFTask_Wftaskalodlg_Z = "";
         gxTv_SdtTWFTask_Wftaskdlgprst_Z = "";
         gxTv_SdtTWFTask_Wftaskdlgtype_Z = "";
         gxTv_SdtTWFTask_Wftaskadhoc_Z = "";
         gxTv_SdtTWFTask_Wftaskahsel_Z = "";
         gxTv_SdtTWFTask_Wftaskahapp_Z = "";
         gxTv_SdtTWFTask_Wftaskahhtmlapp_Z = "";
         gxTv_SdtTWFTask_Wftaskassapp_Z = "";
         gxTv_SdtTWFTask_Wftaskasshtmlapp_Z = "";
         gxTv_SdtTWFTask_Wftaskmulchoice_Z = "";
         gxTv_SdtTWFTask_Wftaskclbtype_Z = "";
         gxTv_SdtTWFTask_Wftaskclbprst_Z = "";
         gxTv_SdtTWFTask_Wftaskclbapp_Z = "";
         gxTv_SdtTWFTask_Wftaskclbhtmlapp_Z = "";
         gxTv_SdtTWFTask_Wftaskdlgapp_Z = "";
         gxTv_SdtTWFTask_Wftaskdlghtmlapp_Z = "";
         gxTv_SdtTWFTask_Wftaskcntdata_Z = "";
         gxTv_SdtTWFTask_Wftaskbchasync_Z = "";
         gxTv_SdtTWFTask_Wftaskcmpasync_Z = "";
         gxTv_SdtTWFTask_Wftaskcmpapp_Z = "";
         gxTv_SdtTWFTask_Wftaskuid_Z = "";
         gxTv_SdtTWFTask_Wftaskevntype_Z = "";
         gxTv_SdtTWFTask_Wftaskloptype_Z = "";
         gxTv_SdtTWFTask_Wftasklooptesttime_Z = "";
         gxTv_SdtTWFTask_Wftasklopapp_Z = "";
         gxTv_SdtTWFTask_Wftaskevnerror_Z = "";
         gxTv_SdtTWFTask_Wftaskgattype_Z = "";
         gxTv_SdtTWFTask_Wftaskgatexctype_Z = "";
         gxTv_SdtTWFTask_Wftaskmiord_Z = "";
         gxTv_SdtTWFTask_Wftaskmiflowcond_Z = "";
         gxTv_SdtTWFTask_Wftaskmicpxflowcnd_Z = "";
         gxTv_SdtTWFTask_Wftaskcpxinccond_Z = "";
         gxTv_SdtTWFTask_Wftaskcpxoutcond_Z = "";
         gxTv_SdtTWFTask_Wftaskahord_Z = "";
         gxTv_SdtTWFTask_Wftaskevntimtype_Z = "";
         // Clears sTagName along with the data fields.
         sTagName = "";
         IGxSilentTrn obj ;
         // Resolves the component by the name "twftask" and the class name
         // GXflow.Programs.twftask_bc, passing context as the constructor argument and
         // constructorCallingAssembly for the lookup. The result is cast to IGxSilentTrn, so an
         // instance of any other type makes the cast throw. If the lookup yields null, the
         // obj.initialize() call on the next line throws.
         obj = (IGxSilentTrn)(ClassLoader.FindInstance("twftask" ,"GXflow.Programs.twftask_bc", new Object[] {context} , constructorCallingAssembly));
         // The component is initialized before it is given this SDT or registered, so its own
         // state is prepared before the binding calls run.
         obj.initialize();
         // Passes this instance to the component, linking the component to the fields reset above.
         obj.SetSDT(this, 1);
         // Registers the component through setTransaction, which this class inherits.
         setTransaction( obj) ;
         // Switches the component to "INS" mode as the last step, after it has been bound and
         // registered.
         obj.SetMode("INS");
      }

      /// <summary>
      /// The class body is empty, so an instance behaves exactly like SdtTWFTask_Level1Item and
      /// adds only a distinct type name.
      /// </summary>
      public class gxTv_SdtTWFTask_Level1_SdtTWFTask_Level1Item_80compatibility : SdtTWFTask_Level1Item
      {
      }

      /// <summary>
      /// Empty subclass of SdtTWFTask_Level2Item with no added or overridden members.
      /// </summary>
      public class gxTv_SdtTWFTask_Level2_SdtTWFTask_Level2Item_80compatibility : SdtTWFTask_Level2Item
      {
      }

      /// <summary>
      /// Empty subclass of SdtTWFTask_Level3Item.
      /// </summary>
      public class gxTv_SdtTWFTask_Level3_SdtTWFTask_Level3Item_80compatibility : SdtTWFTask_Level3Item
      {
      }

      /// <summary>
      /// Empty subclass of SdtTWFTask_Level4Item, the last of the four level types.
      /// </summary>
      public class gxTv_SdtTWFTask_Level4_SdtTWFTask_Level4Item_80compatibility : SdtTWFTask_Level4Item
      {
      }
   }

}
