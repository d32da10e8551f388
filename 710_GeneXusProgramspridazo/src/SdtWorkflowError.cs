/*
 * Wraps a GXflow.API.Error so that GeneXus code can read its code and message. The other wrappers
 * return this type from their Error properties. Each member first creates an empty Error from the
 * stored context if none is held. Code can also be written: a write stores the value on the engine
 * object and then calls SetDirty with "Code". Message is read-only.
 */
namespace GeneXus.Programs.pridazo {
   [System.Serializable()]
   public class SdtWorkflowError : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
   {
      private static System.Collections.Hashtable mapper;
      protected GXflow.API.Error PridaZo_WorkflowError_externalReference=null;
      public SdtWorkflowError( )
      {
      }

      public SdtWorkflowError (  GeneXus.Application.IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Creates the shared table on first use and looks up the name. The table gets no entries in
      /// this class, so each lookup returns null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)(mapper[value]) ;
      }

      public short gxTpr_Code
      {
         get {
            if ( ( GXflow.API.Error)(PridaZo_WorkflowError_externalReference) == null )
               PridaZo_WorkflowError_externalReference = new GXflow.API.Error(context);
            return PridaZo_WorkflowError_externalReference.Code ;
         }

         // Creates the Error first if needed, so a write on a fresh wrapper goes to a new engine
         // object. SetDirty is called only after the value is stored.
         set { 
            if ( ( GXflow.API.Error)(PridaZo_WorkflowError_externalReference) == null )
               PridaZo_WorkflowError_externalReference = new GXflow.API.Error(context);
            PridaZo_WorkflowError_externalReference.Code = value;
            SetDirty("Code");
         }

      }

      public string gxTpr_Message
      {
         get {
            if ( ( GXflow.API.Error)(PridaZo_WorkflowError_externalReference) == null )
               PridaZo_WorkflowError_externalReference = new GXflow.API.Error(context);
            return PridaZo_WorkflowError_externalReference.Message ;
         }

      }

      /// <summary>
      /// Same contract as the other wrappers. The getter always returns an object, and the setter's
      /// cast throws InvalidCastException for a non-Error value, while null resets the wrapper.
      /// </summary>
      public object ExternalInstance
      {
         get{
            if ( ( GXflow.API.Error)(PridaZo_WorkflowError_externalReference) == null )
               PridaZo_WorkflowError_externalReference = new GXflow.API.Error(context);
            return PridaZo_WorkflowError_externalReference ;
         }

         set{
            PridaZo_WorkflowError_externalReference = (GXflow.API.Error)(value);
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
