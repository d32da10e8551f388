/*
 * Wraps a GXflow.API.LicenseManager for GeneXus code. It offers one query, which lists nominated
 * user names matching a filter, plus access to the engine's error. Each member creates the
 * LicenseManager lazily from the stored context when none is held. The filter argument is
 * unwrapped through its ExternalInstance, and the engine's List<string> is converted into a new
 * GxSimpleCollection<string> on each call. The error is read through the Session type.
 */
namespace GeneXus.Programs.pridazo {
   [System.Serializable()]
   public class SdtWorkflowLicenseManager : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
   {
      /// <summary>
      /// Static, and shared by all instances of this class. It starts empty, and this class never
      /// fills it.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      protected GXflow.API.LicenseManager PridaZo_WorkflowLicenseManager_externalReference=null;
      public SdtWorkflowLicenseManager( )
      {
      }

      public SdtWorkflowLicenseManager (  GeneXus.Application.IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)(mapper[value]) ;
      }

      /// <summary>
      /// Casts the filter's ExternalInstance to GXflow.API.Filter before calling the engine, so a
      /// null filter wrapper throws NullReferenceException. The returned collection is built fresh
      /// on each call, so changing it does not affect the engine's list.
      /// </summary>
      public GeneXus.Utils.GxSimpleCollection<string> listnominatedusers( SdtWorkflowFilter gxTp_filter )
      {
         if ( ( GXflow.API.LicenseManager)(PridaZo_WorkflowLicenseManager_externalReference) == null )
            PridaZo_WorkflowLicenseManager_externalReference = new GXflow.API.LicenseManager(context);
         GeneXus.Utils.GxSimpleCollection<string> cjlrslt;
         System.Collections.Generic.List<string> lrslt;
         GXflow.API.Filter intvalue_gxTv_SdtWorkflowLicenseManager_1=(GXflow.API.Filter)(gxTp_filter.ExternalInstance);
         lrslt = PridaZo_WorkflowLicenseManager_externalReference.ListNominatedUsers(intvalue_gxTv_SdtWorkflowLicenseManager_1);
         cjlrslt = new GeneXus.Utils.GxSimpleCollection<string>();
         cjlrslt.ExternalInstance = GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<string>), lrslt);
         return cjlrslt ;
      }

      /// <summary>
      /// Reads Error through the Session type and wraps it in a new SdtWorkflowError on each read.
      /// The value is read at the time of access, so reading it after listnominatedusers shows the
      /// state left by that call.
      /// </summary>
      public GeneXus.Programs.pridazo.SdtWorkflowError gxTpr_Error
      {
         get {
            if ( ( GXflow.API.LicenseManager)(PridaZo_WorkflowLicenseManager_externalReference) == null )
               PridaZo_WorkflowLicenseManager_externalReference = new GXflow.API.LicenseManager(context);
            GeneXus.Programs.pridazo.SdtWorkflowError gxTv_SdtWorkflowLicenseManager_1 = new GeneXus.Programs.pridazo.SdtWorkflowError(context) ;
            gxTv_SdtWorkflowLicenseManager_1.ExternalInstance = ((GXflow.API.Session)(PridaZo_WorkflowLicenseManager_externalReference)).Error;
            return gxTv_SdtWorkflowLicenseManager_1 ;
         }

      }

      /// <summary>
      /// The getter creates the LicenseManager lazily, so it never returns null. The setter casts
      /// the value, so a value of another type throws InvalidCastException, and null makes the next
      /// access create a new manager.
      /// </summary>
      public object ExternalInstance
      {
         get{
            if ( ( GXflow.API.LicenseManager)(PridaZo_WorkflowLicenseManager_externalReference) == null )
               PridaZo_WorkflowLicenseManager_externalReference = new GXflow.API.LicenseManager(context);
            return PridaZo_WorkflowLicenseManager_externalReference ;
         }

         set{
            PridaZo_WorkflowLicenseManager_externalReference = (GXflow.API.LicenseManager)(value);
         }

      }

      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {

         get { 
            return _typeProps ;
         }

         set { 
        	 _typeProps = value;
         }
      }

      public void initialize( )
      {
      }

      [System.Xml.Serialization.SoapIgnore]
      [System.Xml.Serialization.XmlIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;
   }
}
