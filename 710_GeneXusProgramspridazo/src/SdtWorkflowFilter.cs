/*
 * Wraps a GXflow.API.Filter so program code can build, read, serialize and restore a workflow
 * filter through typed properties and a few methods. Every member works on one protected field,
 * created on first use with the instance's context, so any member may be called first. Scalar
 * properties pass values straight through. Properties of workflow types convert between a wrapper
 * and the external object through ExternalInstance, building a new wrapper on each read. Property
 * setters record their name with SetDirty; clear, load, setapplicationdata and
 * setorganizationalunit do not. save and load carry the whole filter as an XML string.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Images;
using GeneXus.Search;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Printer;
using GeneXus.Mail;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Management;
using GeneXus.XML;
using GeneXus.Utils;

namespace GeneXus.Programs.pridazo {
[Serializable]
public class SdtWorkflowFilter : GxUserType, IGxExternalObject
{
   /// <summary>
   /// One table shared by every instance. The first JsonMap call creates it empty, and nothing in
   /// this class adds entries.
   /// </summary>
   private static Hashtable mapper;
   /// <summary>
   /// Static and excluded from SOAP and XML serialization. TypeInfo reads and writes it, so every
   /// instance sees the same value.
   /// </summary>
   [SoapIgnore]
   [XmlIgnore]
   private static GXTypeInfo _typeProps;

   /// <summary>
   /// Leaves context untouched, so a filter created later gets whatever context the base class
   /// holds at that point.
   /// </summary>
   public SdtWorkflowFilter( )
   {
   }

   /// <summary>
   /// Assigns the context first because each lazy creation of the external filter passes it to the
   /// GXflow.API.Filter constructor.
   /// </summary>
   public SdtWorkflowFilter( IGxContext context )
   {
      this.context = context;
      initialize();
   }

   #region Json
   /// <summary>
   /// A Hashtable returns null for an absent key, and this table starts empty. Every name therefore
   /// maps to null unless entries are added elsewhere.
   /// </summary>
   public override string JsonMap( string value )
   {
      if ( mapper == null )
      {
         mapper = new Hashtable();
      }
      return (string)mapper[value] ;
   }

   #endregion Json

   /// <summary>
   /// Creates the filter if it is absent, then calls its Clear. The wrapper keeps the same external
   /// object afterwards and marks no property dirty. A cleared state is still visible through the
   /// getters because they read the external filter directly.
   /// </summary>
   public void clear( )
   {
      /* External method sdtMethodCall */
      if (PridaZo_WorkflowFilter_externalReference == null)
      {
         PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
      }
      PridaZo_WorkflowFilter_externalReference.Clear();
      return  ;
   }

   /// <summary>
   /// Returns the external ToXml text. On a wrapper that was never touched, the lazy creation runs
   /// first, so the text describes a newly constructed filter. load hands such a string back to
   /// FromXml.
   /// </summary>
   public string save( )
   {
      if (PridaZo_WorkflowFilter_externalReference == null)
      {
         PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
      }
      string gxTp_value;
      /* External method sdtMethodCall */
      gxTp_value =  PridaZo_WorkflowFilter_externalReference.ToXml();
      return gxTp_value ;
   }

   /// <summary>
   /// Passes the XML to FromXml on the existing or newly created filter. Malformed input and any
   /// effect on values set earlier depend entirely on FromXml. Example: a caller can save, create a
   /// new wrapper and load the string to work on a filter built from the same text. No SetDirty
   /// call follows.
   /// </summary>
   public void load( String gxTp_xml )
   {
      if (PridaZo_WorkflowFilter_externalReference == null)
      {
         PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
      }
      /* External method sdtMethodCall */
      PridaZo_WorkflowFilter_externalReference.FromXml( gxTp_xml);
      return  ;
   }

   /// <summary>
   /// Forwards one name/value pair to SetApplicationData. Unlike the property setters, it marks
   /// nothing dirty.
   /// </summary>
   public void setapplicationdata( String gxTp_name ,
                                   String gxTp_value )
   {
      if (PridaZo_WorkflowFilter_externalReference == null)
      {
         PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
      }
      /* External method sdtMethodCall */
      PridaZo_WorkflowFilter_externalReference.SetApplicationData( gxTp_name,  gxTp_value);
      return  ;
   }

   /// <summary>
   /// Unwraps the argument to its external OrganizationalUnit and passes it to
   /// SetOrganizationalUnit. A null argument throws NullReferenceException when ExternalInstance is
   /// read. An ExternalInstance of another type throws InvalidCastException before the filter is
   /// touched. No SetDirty call follows, unlike the Organizationalunit property setter.
   /// </summary>
   public void setorganizationalunit( SdtWorkflowOrganizationalUnit gxTp_organizationalUnit )
   {
      if (PridaZo_WorkflowFilter_externalReference == null)
      {
         PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
      }
      /* External method sdtMethodCall */
      GXflow.API.OrganizationalUnit gxTp_organizationalUnit_External;
      gxTp_organizationalUnit_External = (GXflow.API.OrganizationalUnit)(gxTp_organizationalUnit.ExternalInstance);
      PridaZo_WorkflowFilter_externalReference.SetOrganizationalUnit( gxTp_organizationalUnit_External);
      return  ;
   }

   /// <summary>
   /// Object-valued properties follow one pattern. The getter wraps the current external value in a
   /// new wrapper each time. The setter unwraps the given wrapper, stores its external value and
   /// then marks the property dirty.
   /// </summary>
   public SdtWorkflowUser gxTpr_User
   {
      get {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         SdtWorkflowUser gxTpr_User_aux = new SdtWorkflowUser(context);
         /* External object property get */
         GXflow.API.User gxTpr_User_aux_external;
         gxTpr_User_aux_external = PridaZo_WorkflowFilter_externalReference.User;
         gxTpr_User_aux.ExternalInstance = gxTpr_User_aux_external;
         return gxTpr_User_aux ;
      }

      // Setters also create the filter first, so assigning a property on a fresh wrapper works
      // without a prior load or clear.
      set {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         /* External object property set */
         SdtWorkflowUser aux_value = value;
         // value must not be null, because its ExternalInstance is read without a check and then
         // cast to GXflow.API.User.
         GXflow.API.User value_aux_external = ((GXflow.API.User)(aux_value.ExternalInstance));
         PridaZo_WorkflowFilter_externalReference.User = value_aux_external;
         // SetDirty runs only after the external assignment succeeds, so a failed cast or null
         // value leaves the property unmarked.
         SetDirty("User");
      }
   }

   /// <summary>
   /// Uses the same read and write path as User, converting through GXflow.API.Role and marking
   /// Role on write.
   /// </summary>
   public SdtWorkflowRole gxTpr_Role
   {
      get {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         SdtWorkflowRole gxTpr_Role_aux = new SdtWorkflowRole(context);
         /* External object property get */
         GXflow.API.Role gxTpr_Role_aux_external;
         gxTpr_Role_aux_external = PridaZo_WorkflowFilter_externalReference.Role;
         gxTpr_Role_aux.ExternalInstance = gxTpr_Role_aux_external;
         return gxTpr_Role_aux ;
      }

      set {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         /* External object property set */
         SdtWorkflowRole aux_value = value;
         GXflow.API.Role value_aux_external = ((GXflow.API.Role)(aux_value.ExternalInstance));
         PridaZo_WorkflowFilter_externalReference.Role = value_aux_external;
         SetDirty("Role");
      }
   }

   /// <summary>
   /// The setorganizationalunit method reaches the external filter through SetOrganizationalUnit
   /// instead of this property and skips SetDirty.
   /// </summary>
   public SdtWorkflowOrganizationalUnit gxTpr_Organizationalunit
   {
      get {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         SdtWorkflowOrganizationalUnit gxTpr_Organizationalunit_aux = new SdtWorkflowOrganizationalUnit(context);
         /* External object property get */
         GXflow.API.OrganizationalUnit gxTpr_Organizationalunit_aux_external;
         gxTpr_Organizationalunit_aux_external = PridaZo_WorkflowFilter_externalReference.OrganizationalUnit;
         gxTpr_Organizationalunit_aux.ExternalInstance = gxTpr_Organizationalunit_aux_external;
         return gxTpr_Organizationalunit_aux ;
      }

      set {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         /* External object property set */
         SdtWorkflowOrganizationalUnit aux_value = value;
         GXflow.API.OrganizationalUnit value_aux_external = ((GXflow.API.OrganizationalUnit)(aux_value.ExternalInstance));
         PridaZo_WorkflowFilter_externalReference.OrganizationalUnit = value_aux_external;
         // The dirty key is the property's own suffix, Organizationalunit, not the external member
         // name OrganizationalUnit, and each setter here follows that rule.
         SetDirty("Organizationalunit");
      }
   }

   /// <summary>
   /// Converts through GXflow.API.OrganizationalUnitDefinition. The same null and cast rules apply
   /// as for the other object setters.
   /// </summary>
   public SdtWorkflowOrganizationalUnitDefinition gxTpr_Organizationalunitdefinition
   {
      get {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         SdtWorkflowOrganizationalUnitDefinition gxTpr_Organizationalunitdefinition_aux = new SdtWorkflowOrganizationalUnitDefinition(context);
         /* External object property get */
         GXflow.API.OrganizationalUnitDefinition gxTpr_Organizationalunitdefinition_aux_external;
         gxTpr_Organizationalunitdefinition_aux_external = PridaZo_WorkflowFilter_externalReference.OrganizationalUnitDefinition;
         gxTpr_Organizationalunitdefinition_aux.ExternalInstance = gxTpr_Organizationalunitdefinition_aux_external;
         return gxTpr_Organizationalunitdefinition_aux ;
      }

      set {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         /* External object property set */
         SdtWorkflowOrganizationalUnitDefinition aux_value = value;
         GXflow.API.OrganizationalUnitDefinition value_aux_external = ((GXflow.API.OrganizationalUnitDefinition)(aux_value.ExternalInstance));
         PridaZo_WorkflowFilter_externalReference.OrganizationalUnitDefinition = value_aux_external;
         SetDirty("Organizationalunitdefinition");
      }
   }

   /// <summary>
   /// A plain string pass-through with no conversion or validation in this wrapper, so any value,
   /// including null, reaches the external State.
   /// </summary>
   public string gxTpr_State
   {
      get {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         return PridaZo_WorkflowFilter_externalReference.State;
      }

      set {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         /* External object property set */
         PridaZo_WorkflowFilter_externalReference.State = value;
         SetDirty("State");
      }
   }

   /// <summary>
   /// Wraps and unwraps GXflow.API.ProcessDefinition. Reading gives a new
   /// SdtWorkflowProcessDefinition whose ExternalInstance is set to the external value.
   /// </summary>
   public SdtWorkflowProcessDefinition gxTpr_Processdefinition
   {
      get {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         SdtWorkflowProcessDefinition gxTpr_Processdefinition_aux = new SdtWorkflowProcessDefinition(context);
         /* External object property get */
         GXflow.API.ProcessDefinition gxTpr_Processdefinition_aux_external;
         gxTpr_Processdefinition_aux_external = PridaZo_WorkflowFilter_externalReference.ProcessDefinition;
         gxTpr_Processdefinition_aux.ExternalInstance = gxTpr_Processdefinition_aux_external;
         return gxTpr_Processdefinition_aux ;
      }

      set {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         /* External object property set */
         SdtWorkflowProcessDefinition aux_value = value;
         GXflow.API.ProcessDefinition value_aux_external = ((GXflow.API.ProcessDefinition)(aux_value.ExternalInstance));
         PridaZo_WorkflowFilter_externalReference.ProcessDefinition = value_aux_external;
         SetDirty("Processdefinition");
      }
   }

   /// <summary>
   /// Wraps and unwraps GXflow.API.ProcessInstance. Each read yields a distinct wrapper object even
   /// when the external value is unchanged, so comparing two reads by reference tells nothing.
   /// </summary>
   public SdtWorkflowProcessInstance gxTpr_Processinstance
   {
      get {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         SdtWorkflowProcessInstance gxTpr_Processinstance_aux = new SdtWorkflowProcessInstance(context);
         /* External object property get */
         GXflow.API.ProcessInstance gxTpr_Processinstance_aux_external;
         gxTpr_Processinstance_aux_external = PridaZo_WorkflowFilter_externalReference.ProcessInstance;
         gxTpr_Processinstance_aux.ExternalInstance = gxTpr_Processinstance_aux_external;
         return gxTpr_Processinstance_aux ;
      }

      set {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         /* External object property set */
         SdtWorkflowProcessInstance aux_value = value;
         GXflow.API.ProcessInstance value_aux_external = ((GXflow.API.ProcessInstance)(aux_value.ExternalInstance));
         PridaZo_WorkflowFilter_externalReference.ProcessInstance = value_aux_external;
         SetDirty("Processinstance");
      }
   }

   /// <summary>
   /// Example: setting Subject on a fresh wrapper creates the filter, assigns the external Subject,
   /// then calls SetDirty with "Subject". Reading it back returns the external Subject.
   /// </summary>
   public String gxTpr_Subject
   {
      get {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         return PridaZo_WorkflowFilter_externalReference.Subject;
      }

      set {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         /* External object property set */
         PridaZo_WorkflowFilter_externalReference.Subject = value;
         SetDirty("Subject");
      }
   }

   /// <summary>
   /// Converts through GXflow.API.Activity with the same null and cast rules as the other object
   /// setters.
   /// </summary>
   public SdtWorkflowActivity gxTpr_Activity
   {
      get {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         SdtWorkflowActivity gxTpr_Activity_aux = new SdtWorkflowActivity(context);
         /* External object property get */
         GXflow.API.Activity gxTpr_Activity_aux_external;
         gxTpr_Activity_aux_external = PridaZo_WorkflowFilter_externalReference.Activity;
         gxTpr_Activity_aux.ExternalInstance = gxTpr_Activity_aux_external;
         return gxTpr_Activity_aux ;
      }

      set {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         /* External object property set */
         SdtWorkflowActivity aux_value = value;
         GXflow.API.Activity value_aux_external = ((GXflow.API.Activity)(aux_value.ExternalInstance));
         PridaZo_WorkflowFilter_externalReference.Activity = value_aux_external;
         SetDirty("Activity");
      }
   }

   /// <summary>
   /// DateTime values pass through unchanged. From and To are written separately, and this wrapper
   /// does not check that one precedes the other.
   /// </summary>
   public DateTime gxTpr_From
   {
      get {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         return PridaZo_WorkflowFilter_externalReference.From;
      }

      set {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         /* External object property set */
         PridaZo_WorkflowFilter_externalReference.From = value;
         SetDirty("From");
      }
   }

   /// <summary>
   /// Written independently of From; each setter marks only its own name.
   /// </summary>
   public DateTime gxTpr_To
   {
      get {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         return PridaZo_WorkflowFilter_externalReference.To;
      }

      set {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         /* External object property set */
         PridaZo_WorkflowFilter_externalReference.To = value;
         SetDirty("To");
      }
   }

   /// <summary>
   /// The short value is passed as is, with no range enforced in this wrapper.
   /// </summary>
   public short gxTpr_Priority
   {
      get {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         return PridaZo_WorkflowFilter_externalReference.Priority;
      }

      set {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         /* External object property set */
         PridaZo_WorkflowFilter_externalReference.Priority = value;
         SetDirty("Priority");
      }
   }

   /// <summary>
   /// A string pass-through to the external Name, marked dirty as Name on write.
   /// </summary>
   public String gxTpr_Name
   {
      get {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         return PridaZo_WorkflowFilter_externalReference.Name;
      }

      set {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         /* External object property set */
         PridaZo_WorkflowFilter_externalReference.Name = value;
         SetDirty("Name");
      }
   }

   /// <summary>
   /// Carried as a short code. This wrapper attaches no meaning to the numbers and forwards any
   /// value.
   /// </summary>
   public short gxTpr_Eventtype
   {
      get {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         return PridaZo_WorkflowFilter_externalReference.EventType;
      }

      set {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         /* External object property set */
         PridaZo_WorkflowFilter_externalReference.EventType = value;
         SetDirty("Eventtype");
      }
   }

   /// <summary>
   /// The same short pass-through as Eventtype, with its own dirty key, Objecttype.
   /// </summary>
   public short gxTpr_Objecttype
   {
      get {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         return PridaZo_WorkflowFilter_externalReference.ObjectType;
      }

      set {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         /* External object property set */
         PridaZo_WorkflowFilter_externalReference.ObjectType = value;
         SetDirty("Objecttype");
      }
   }

   /// <summary>
   /// Converts through GXflow.API.DocumentDefinition. A null wrapper or an ExternalInstance of
   /// another type fails before SetDirty.
   /// </summary>
   public SdtWorkflowDocumentDefinition gxTpr_Documentdefinition
   {
      get {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         SdtWorkflowDocumentDefinition gxTpr_Documentdefinition_aux = new SdtWorkflowDocumentDefinition(context);
         /* External object property get */
         GXflow.API.DocumentDefinition gxTpr_Documentdefinition_aux_external;
         gxTpr_Documentdefinition_aux_external = PridaZo_WorkflowFilter_externalReference.DocumentDefinition;
         gxTpr_Documentdefinition_aux.ExternalInstance = gxTpr_Documentdefinition_aux_external;
         return gxTpr_Documentdefinition_aux ;
      }

      set {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         /* External object property set */
         SdtWorkflowDocumentDefinition aux_value = value;
         GXflow.API.DocumentDefinition value_aux_external = ((GXflow.API.DocumentDefinition)(aux_value.ExternalInstance));
         PridaZo_WorkflowFilter_externalReference.DocumentDefinition = value_aux_external;
         SetDirty("Documentdefinition");
      }
   }

   /// <summary>
   /// A bool pass-through to the external WithWarning.
   /// </summary>
   public bool gxTpr_Withwarning
   {
      get {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         return PridaZo_WorkflowFilter_externalReference.WithWarning;
      }

      set {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         /* External object property set */
         PridaZo_WorkflowFilter_externalReference.WithWarning = value;
         SetDirty("Withwarning");
      }
   }

   /// <summary>
   /// Start and Limit are long values written straight to the external filter without bounds
   /// checks, so zero or negative numbers reach it unchanged.
   /// </summary>
   public long gxTpr_Start
   {
      get {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         return PridaZo_WorkflowFilter_externalReference.Start;
      }

      set {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         /* External object property set */
         PridaZo_WorkflowFilter_externalReference.Start = value;
         SetDirty("Start");
      }
   }

   /// <summary>
   /// Independent of Start; setting one does not touch the other or its dirty mark.
   /// </summary>
   public long gxTpr_Limit
   {
      get {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         return PridaZo_WorkflowFilter_externalReference.Limit;
      }

      set {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         /* External object property set */
         PridaZo_WorkflowFilter_externalReference.Limit = value;
         SetDirty("Limit");
      }
   }

   /// <summary>
   /// The Createdfrom/Createdto and Endedfrom/Endedto pairs follow the same DateTime pass-through
   /// as From and To. Each has its own dirty key, and no pair is checked for order.
   /// </summary>
   public DateTime gxTpr_Createdfrom
   {
      get {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         return PridaZo_WorkflowFilter_externalReference.CreatedFrom;
      }

      set {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         /* External object property set */
         PridaZo_WorkflowFilter_externalReference.CreatedFrom = value;
         SetDirty("Createdfrom");
      }
   }

   public DateTime gxTpr_Createdto
   {
      get {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         return PridaZo_WorkflowFilter_externalReference.CreatedTo;
      }

      set {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         /* External object property set */
         PridaZo_WorkflowFilter_externalReference.CreatedTo = value;
         SetDirty("Createdto");
      }
   }

   public DateTime gxTpr_Endedfrom
   {
      get {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         return PridaZo_WorkflowFilter_externalReference.EndedFrom;
      }

      set {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         /* External object property set */
         PridaZo_WorkflowFilter_externalReference.EndedFrom = value;
         SetDirty("Endedfrom");
      }
   }

   public DateTime gxTpr_Endedto
   {
      get {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         return PridaZo_WorkflowFilter_externalReference.EndedTo;
      }

      set {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         /* External object property set */
         PridaZo_WorkflowFilter_externalReference.EndedTo = value;
         SetDirty("Endedto");
      }
   }

   /// <summary>
   /// A separate property from Applicationdatavalue. Setting it does not go through
   /// setapplicationdata and is marked dirty, which setapplicationdata is not.
   /// </summary>
   public String gxTpr_Applicationdataname
   {
      get {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         return PridaZo_WorkflowFilter_externalReference.ApplicationDataName;
      }

      set {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         /* External object property set */
         PridaZo_WorkflowFilter_externalReference.ApplicationDataName = value;
         SetDirty("Applicationdataname");
      }
   }

   /// <summary>
   /// A string pass-through to the external ApplicationDataValue, marked Applicationdatavalue on
   /// write.
   /// </summary>
   public String gxTpr_Applicationdatavalue
   {
      get {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         return PridaZo_WorkflowFilter_externalReference.ApplicationDataValue;
      }

      set {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         /* External object property set */
         PridaZo_WorkflowFilter_externalReference.ApplicationDataValue = value;
         SetDirty("Applicationdatavalue");
      }
   }

   /// <summary>
   /// A string pass-through to the external Search, with no trimming or validation here.
   /// </summary>
   public String gxTpr_Search
   {
      get {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         return PridaZo_WorkflowFilter_externalReference.Search;
      }

      set {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         /* External object property set */
         PridaZo_WorkflowFilter_externalReference.Search = value;
         SetDirty("Search");
      }
   }

   /// <summary>
   /// Gives other wrappers, such as callers of setorganizationalunit-style conversions, the raw
   /// filter. The getter creates the filter first, so it never returns null.
   /// </summary>
   public Object ExternalInstance
   {
      get {
         if (PridaZo_WorkflowFilter_externalReference == null)
         {
            PridaZo_WorkflowFilter_externalReference = new GXflow.API.Filter(context);
         }
         return PridaZo_WorkflowFilter_externalReference;
      }

      // Replaces the wrapped filter outright, so values set on the old filter are not carried
      // over. A value that is not a Filter throws InvalidCastException. Null makes the next access
      // create a new filter.
      set {
         PridaZo_WorkflowFilter_externalReference = (GXflow.API.Filter)(value);
      }
   }

	/// <summary>
	/// Shares the static _typeProps across all instances.
	/// </summary>
	protected override GXTypeInfo TypeInfo {
		get {
			return _typeProps;
		}
		set {
			_typeProps = value;
		}
	}

   /// <summary>
   /// Empty because the filter is created lazily by the members above.
   /// </summary>
   public void initialize( )
   {
      return  ;
   }

   /// <summary>
   /// Holds the only per-instance state. It stays null until the first member call or an
   /// ExternalInstance assignment.
   /// </summary>
   protected GXflow.API.Filter PridaZo_WorkflowFilter_externalReference=null ;
}

}
