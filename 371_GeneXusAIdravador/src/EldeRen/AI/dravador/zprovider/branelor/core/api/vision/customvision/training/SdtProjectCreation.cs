/*
 * Holds a record of six strings, a bool and two nested objects, of types
 * SdtProjectCreation_settings and SdtProjectCreation_error, with XML, SOAP and JSON forms. The
 * nested objects start null and are created lazily, with this object's context, the first time
 * their getter is read. Each also has a _N flag, a SetNull method that clears the reference, and
 * an IsNull test. ToJSON writes a nested object only when its reference is non-null. As a result,
 * merely reading gxTpr_Settings or gxTpr_Error before serializing makes an empty nested object
 * appear in the output.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
   [XmlRoot(ElementName="ProjectCreation")]
   [XmlType(TypeName="ProjectCreation" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtProjectCreation : GxUserType
   {
      /// <summary>
      /// Static, so one table serves every instance; JsonMap creates it when first called.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      /// <summary>
      /// Sets only the strings. The _N flags keep the bool default false, while the context
      /// constructor's initialize sets them to true, so the two constructors leave the flags in
      /// different states.
      /// </summary>
      public SdtProjectCreation( )
      {
         gxTv_SdtProjectCreation_Id = "";
         gxTv_SdtProjectCreation_Name = "";
         gxTv_SdtProjectCreation_Description = "";
         gxTv_SdtProjectCreation_Created = "";
         gxTv_SdtProjectCreation_Lastmodified = "";
         gxTv_SdtProjectCreation_Thumbnailuri = "";
      }

      public SdtProjectCreation( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return;
      }

      /// <summary>
      /// includeState is not read. The strings and drModeEnabled are always written, while a null
      /// settings or error is left out entirely rather than written as null.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("id", gxTpr_Id, false);
         AddObjectProperty("name", gxTpr_Name, false);
         AddObjectProperty("description", gxTpr_Description, false);
         if ( gxTv_SdtProjectCreation_Settings != null )
         {
            AddObjectProperty("settings", gxTv_SdtProjectCreation_Settings, false);
         }
         AddObjectProperty("created", gxTpr_Created, false);
         AddObjectProperty("lastModified", gxTpr_Lastmodified, false);
         AddObjectProperty("thumbnailUri", gxTpr_Thumbnailuri, false);
         AddObjectProperty("drModeEnabled", gxTpr_Drmodeenabled, false);
         if ( gxTv_SdtProjectCreation_Error != null )
         {
            AddObjectProperty("error", gxTv_SdtProjectCreation_Error, false);
         }
      }

      [SoapElement(ElementName="id" )]
      [XmlElement(ElementName="id"   )]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtProjectCreation_Id ;
         }

         set {
            gxTv_SdtProjectCreation_Id = (string)(value);
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName="name" )]
      [XmlElement(ElementName="name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtProjectCreation_Name ;
         }

         set {
            gxTv_SdtProjectCreation_Name = (string)(value);
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName="description" )]
      [XmlElement(ElementName="description"   )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtProjectCreation_Description ;
         }

         set {
            gxTv_SdtProjectCreation_Description = (string)(value);
            SetDirty("Description");
         }

      }

      [SoapElement(ElementName="settings" )]
      [XmlElement(ElementName="settings"  )]
      public SdtProjectCreation_settings gxTpr_Settings
      {
         // Reading has side effects: it creates the object if it is null, clears the _N flag and
         // calls SetDirty("Settings"). A read therefore marks the property as changed just as a
         // write does.
         get {
            if ( gxTv_SdtProjectCreation_Settings == null )
            {
               gxTv_SdtProjectCreation_Settings = new SdtProjectCreation_settings(context);
            }
            gxTv_SdtProjectCreation_Settings_N = false;
            SetDirty("Settings");
            return gxTv_SdtProjectCreation_Settings ;
         }

         set {
            gxTv_SdtProjectCreation_Settings_N = false;
            gxTv_SdtProjectCreation_Settings = value;
            SetDirty("Settings");
         }

      }

      /// <summary>
      /// Sets the flag and drops the reference; a later read of gxTpr_Settings creates a fresh
      /// empty object and clears the flag again.
      /// </summary>
      public void gxTv_SdtProjectCreation_Settings_SetNull( )
      {
         gxTv_SdtProjectCreation_Settings_N = true;
         gxTv_SdtProjectCreation_Settings = null;
         return  ;
      }

      /// <summary>
      /// Tests only the reference, not the _N flag. For example, after the parameterless
      /// constructor the flag is false, yet this returns true until the getter or setter runs.
      /// </summary>
      public bool gxTv_SdtProjectCreation_Settings_IsNull( )
      {
         if ( gxTv_SdtProjectCreation_Settings == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Returns false when no settings object exists; otherwise the decision is left to the nested
      /// object's own ShouldSerializeSdtJson.
      /// </summary>
      public bool ShouldSerializegxTpr_Settings_Json( )
      {
         if ( gxTv_SdtProjectCreation_Settings != null )
         {
            return gxTv_SdtProjectCreation_Settings.ShouldSerializeSdtJson() ;
         }
         return false ;
      }

      [SoapElement(ElementName="created" )]
      [XmlElement(ElementName="created"   )]
      public string gxTpr_Created
      {
         get {
            return gxTv_SdtProjectCreation_Created ;
         }

         set {
            gxTv_SdtProjectCreation_Created = (string)(value);
            SetDirty("Created");
         }

      }

      [SoapElement(ElementName="lastModified" )]
      [XmlElement(ElementName="lastModified"   )]
      public string gxTpr_Lastmodified
      {
         get {
            return gxTv_SdtProjectCreation_Lastmodified ;
         }

         set {
            gxTv_SdtProjectCreation_Lastmodified = (string)(value);
            SetDirty("Lastmodified");
         }

      }

      [SoapElement(ElementName="thumbnailUri" )]
      [XmlElement(ElementName="thumbnailUri"   )]
      public string gxTpr_Thumbnailuri
      {
         get {
            return gxTv_SdtProjectCreation_Thumbnailuri ;
         }

         set {
            gxTv_SdtProjectCreation_Thumbnailuri = (string)(value);
            SetDirty("Thumbnailuri");
         }

      }

      /// <summary>
      /// A plain bool defaulting to false; ToJSON writes it every time, even when it was never set.
      /// </summary>
      [SoapElement(ElementName="drModeEnabled" )]
      [XmlElement(ElementName="drModeEnabled"   )]
      public bool gxTpr_Drmodeenabled
      {
         get {
            return gxTv_SdtProjectCreation_Drmodeenabled ;
         }

         set {
            gxTv_SdtProjectCreation_Drmodeenabled = value;
            SetDirty("Drmodeenabled");
         }

      }

      [SoapElement(ElementName="error" )]
      [XmlElement(ElementName="error"  )]
      public SdtProjectCreation_error gxTpr_Error
      {
         // Same lazy pattern as gxTpr_Settings: a read creates the object if needed, clears the
         // flag and reports "Error" to SetDirty.
         get {
            if ( gxTv_SdtProjectCreation_Error == null )
            {
               gxTv_SdtProjectCreation_Error = new SdtProjectCreation_error(context);
            }
            gxTv_SdtProjectCreation_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtProjectCreation_Error ;
         }

         set {
            gxTv_SdtProjectCreation_Error_N = false;
            gxTv_SdtProjectCreation_Error = value;
            SetDirty("Error");
         }

      }

      public void gxTv_SdtProjectCreation_Error_SetNull( )
      {
         gxTv_SdtProjectCreation_Error_N = true;
         gxTv_SdtProjectCreation_Error = null;
         return  ;
      }

      public bool gxTv_SdtProjectCreation_Error_IsNull( )
      {
         if ( gxTv_SdtProjectCreation_Error == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Returns false while the error reference is null; otherwise it defers to the nested
      /// object's ShouldSerializeSdtJson.
      /// </summary>
      public bool ShouldSerializegxTpr_Error_Json( )
      {
         if ( gxTv_SdtProjectCreation_Error != null )
         {
            return gxTv_SdtProjectCreation_Error.ShouldSerializeSdtJson() ;
         }
         return false ;
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      #region Static Type Properties 
      [SoapIgnore]
      [XmlIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;
      /// <summary>
      /// Backed by a static field, so setting it through one instance changes what every instance
      /// returns.
      /// </summary>
      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps  = value ;
         }

      }

      #endregion Static Type Properties 

      #region Declaration
      /// <summary>
      /// Marks both nested objects as null through their _N flags, but it does not clear the
      /// references or reset drModeEnabled. On a newly built object they are already null and
      /// false.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtProjectCreation_Id = "";
         gxTv_SdtProjectCreation_Name = "";
         gxTv_SdtProjectCreation_Description = "";
         gxTv_SdtProjectCreation_Settings_N = true;
         gxTv_SdtProjectCreation_Created = "";
         gxTv_SdtProjectCreation_Lastmodified = "";
         gxTv_SdtProjectCreation_Thumbnailuri = "";
         gxTv_SdtProjectCreation_Error_N = true;
         return  ;
      }

      protected string gxTv_SdtProjectCreation_Id;

      protected string gxTv_SdtProjectCreation_Name;

      protected string gxTv_SdtProjectCreation_Description;

      protected bool gxTv_SdtProjectCreation_Settings_N;

      protected string gxTv_SdtProjectCreation_Created;

      protected string gxTv_SdtProjectCreation_Lastmodified;

      protected string gxTv_SdtProjectCreation_Thumbnailuri;

      protected bool gxTv_SdtProjectCreation_Drmodeenabled;

      protected bool gxTv_SdtProjectCreation_Error_N;

      /// <summary>
      /// Both nested references start null, which is the state the lazy getters and ToJSON check
      /// for.
      /// </summary>
      protected SdtProjectCreation_settings gxTv_SdtProjectCreation_Settings = null;
      protected SdtProjectCreation_error gxTv_SdtProjectCreation_Error = null;
      #endregion Declaration
   }
}
