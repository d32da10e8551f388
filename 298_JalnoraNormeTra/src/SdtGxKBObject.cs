/*
 * Wraps a WebIdeProxy GxKBObject so it can be used as a GeneXus user type (GxUserType,
 * IGxExternalObject) and serialized to XML. The wrapped object lives in the one field
 * GxKBObject_externalReference. Every method and property getter first creates a default external
 * object if that field is still null, then forwards the call to it. Wrapper arguments are
 * unwrapped by casting their ExternalInstance. Results come back either as a new wrapper built
 * with this instance's context or as a GXExternalCollection filled through
 * CollectionUtils.ConvertToInternal. The Name, Description and Parent setters write through to the
 * external object and then report the field through SetDirty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	#region Source

/// <summary>
/// The XmlType and XmlRoot attributes fix the XML names as GxKBObject in namespace
/// Jalnora.NormeTra, independent of the C# class name.
/// </summary>
[System.Xml.Serialization.XmlType(TypeName =  "GxKBObject" , Namespace =  "Jalnora.NormeTra" )]
[System.Xml.Serialization.XmlRoot(ElementName =  "GxKBObject" )]
[Serializable]
public class SdtGxKBObject : GxUserType ,GeneXus.Utils.IGxExternalObject
{
   /// <summary>
   /// XmlSerializer needs a public parameterless constructor to build instances; this one neither
   /// assigns context nor calls initialize.
   /// </summary>
   public SdtGxKBObject( )
   {
   }

   /// <summary>
   /// Stores the context that every wrapper and collection created by this instance is given.
   /// </summary>
   public SdtGxKBObject( IGxContext context )
   {
      this.context = context;	
      initialize();
   }

   /// <summary>
   /// Looks the name up in a table shared by all instances of this class, creating the table on
   /// first call; a key that is absent yields null.
   /// </summary>
   public override string JsonMap( string value )
   {
      if ( mapper == null )
      {
         mapper = new System.Collections.Hashtable();
      }
      return (string)mapper[value];
   }

   /// <summary>
   /// Asks the wrapped object to fetch the object with this key in this model and returns it in a
   /// new wrapper; apart from the lazy creation below, this instance is only the receiver of the
   /// call and is left unchanged.
   /// </summary>
   public SdtGxKBObject get( SdtGxKBModel gxTp_model ,
                             SdtGxEntityKey gxTp_key )
   {
      // This guard appears in every member: a null reference is replaced by a freshly constructed
      // external object, so calls on a wrapper whose ExternalInstance was never set act on a
      // default object instead of failing.
      if ( GxKBObject_externalReference == null )
      {
         GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
      }
      SdtGxKBObject intValue;
      intValue = new SdtGxKBObject(context);
      Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm7;
      Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm8;
      // A null model or key wrapper throws NullReferenceException at the ExternalInstance access;
      // an instance of the wrong external type throws InvalidCastException.
      externalParm8 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
      Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm9;
      externalParm9 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
      externalParm7 = GxKBObject_externalReference.Get(externalParm8,
                                                      externalParm9);
      // The new wrapper stores the result exactly as returned. A null result cannot be seen
      // through it, because its first member access substitutes a default external object.
      intValue.ExternalInstance = externalParm7;
      return intValue ;
   }

   /// <summary>
   /// Looks the object up by model plus type and name strings, which are passed to Get unchanged.
   /// </summary>
   public SdtGxKBObject get1( SdtGxKBModel gxTp_model ,
                              string gxTp_type ,
                              string gxTp_name )
   {
      if ( GxKBObject_externalReference == null )
      {
         GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
      }
      SdtGxKBObject intValue;
      intValue = new SdtGxKBObject(context);
      Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm10;
      Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm11;
      externalParm11 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
      externalParm10 = GxKBObject_externalReference.Get(externalParm11,
                                                       gxTp_type,
                                                       gxTp_name);
      intValue.ExternalInstance = externalParm10;
      return intValue ;
   }

   /// <summary>
   /// Calls GetVersion with the version id. The three-argument get further down passes the same
   /// kinds of arguments to Get instead.
   /// </summary>
   public SdtGxKBObject getversion( SdtGxKBModel gxTp_model ,
                                    SdtGxEntityKey gxTp_key ,
                                    int gxTp_versionId )
   {
      if ( GxKBObject_externalReference == null )
      {
         GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
      }
      SdtGxKBObject intValue;
      intValue = new SdtGxKBObject(context);
      Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm12;
      Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm13;
      externalParm13 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
      Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm14;
      externalParm14 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_key.ExternalInstance);
      externalParm12 = GxKBObject_externalReference.GetVersion(externalParm13,
                                                              externalParm14,
                                                              gxTp_versionId);
      intValue.ExternalInstance = externalParm12;
      return intValue ;
   }

   /// <summary>
   /// Returns the external Save result as is. On an unset wrapper, it saves the default object
   /// created by the guard.
   /// </summary>
   public bool save( )
   {
      if ( GxKBObject_externalReference == null )
      {
         GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
      }
      return GxKBObject_externalReference.Save();
   }

   /// <summary>
   /// Calls SaveAs on the wrapped object and wraps what it returns. This wrapper keeps its own
   /// reference, so afterwards the caller holds two separate wrappers.
   /// </summary>
   public SdtGxKBObject saveas( string gxTp_name ,
                                string gxTp_description ,
                                SdtGxKBObject gxTp_parent )
   {
      if ( GxKBObject_externalReference == null )
      {
         GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
      }
      SdtGxKBObject intValue;
      intValue = new SdtGxKBObject(context);
      Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm15;
      Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm16;
      // A parent wrapper that never had an instance is not passed as null: its ExternalInstance
      // getter creates a default GxKBObject first. A null parent wrapper throws
      // NullReferenceException.
      externalParm16 = (Jalnora.Elderen.WebIdeProxy.GxKBObject)(gxTp_parent.ExternalInstance);
      externalParm15 = GxKBObject_externalReference.SaveAs(gxTp_name,
                                                          gxTp_description,
                                                          externalParm16);
      intValue.ExternalInstance = externalParm15;
      return intValue ;
   }

   /// <summary>
   /// Returns the external Delete result unchanged.
   /// </summary>
   public bool delete( )
   {
      if ( GxKBObject_externalReference == null )
      {
         GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
      }
      return GxKBObject_externalReference.Delete();
   }

   /// <summary>
   /// The out message is set to empty first, so it has a value on every path. It is then
   /// overwritten by the message that the external ValidateName hands back. The result is the
   /// boolean from that same call.
   /// </summary>
   public bool validatename( out string gxTp_msg )
   {
      gxTp_msg = "" ;
      if ( GxKBObject_externalReference == null )
      {
         GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
      }
      bool intValue;
      intValue = false;
      string externalParm17;
      externalParm17 = gxTp_msg;
      intValue = GxKBObject_externalReference.ValidateName(out externalParm17);
      gxTp_msg = externalParm17 ;
      return intValue ;
   }

   /// <summary>
   /// Unwraps the category and forwards it to AddCategory; removecategory below does the same with
   /// RemoveCategory.
   /// </summary>
   public void addcategory( SdtGxCategory gxTp_cat )
   {
      if ( GxKBObject_externalReference == null )
      {
         GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
      }
      Jalnora.Elderen.WebIdeProxy.Objects.GxCategory externalParm18;
      externalParm18 = (Jalnora.Elderen.WebIdeProxy.Objects.GxCategory)(gxTp_cat.ExternalInstance);
      GxKBObject_externalReference.AddCategory(externalParm18);
      return  ;
   }

   public void removecategory( SdtGxCategory gxTp_cat )
   {
      if ( GxKBObject_externalReference == null )
      {
         GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
      }
      Jalnora.Elderen.WebIdeProxy.Objects.GxCategory externalParm19;
      externalParm19 = (Jalnora.Elderen.WebIdeProxy.Objects.GxCategory)(gxTp_cat.ExternalInstance);
      GxKBObject_externalReference.RemoveCategory(externalParm19);
      return  ;
   }

   /// <summary>
   /// Builds an empty collection that is told its item type name and namespace, then fills it from
   /// the external GetVersions list.
   /// </summary>
   public GXExternalCollection<SdtGxKBObject> getversions( )
   {
      if ( GxKBObject_externalReference == null )
      {
         GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
      }
      GXExternalCollection<SdtGxKBObject> intValue;
      intValue = new GXExternalCollection<SdtGxKBObject>( context, "SdtGxKBObject", "Jalnora.NormeTra");
      System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObject> externalParm20;
      externalParm20 = GxKBObject_externalReference.GetVersions();
      // ConvertToInternal is given the external list's type so that it can turn the WebIdeProxy
      // items into collection content.
      intValue.ExternalInstance = (System.Collections.IList)(GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObject>), externalParm20));
      return intValue ;
   }

   /// <summary>
   /// Same shape as get1, but forwards to GetByTypeName with the type-name and object-name strings.
   /// </summary>
   public SdtGxKBObject getbytypename( SdtGxKBModel gxTp_model ,
                                       string gxTp_typename ,
                                       string gxTp_objname )
   {
      if ( GxKBObject_externalReference == null )
      {
         GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
      }
      SdtGxKBObject intValue;
      intValue = new SdtGxKBObject(context);
      Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm21;
      Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm22;
      externalParm22 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
      externalParm21 = GxKBObject_externalReference.GetByTypeName(externalParm22,
                                                                 gxTp_typename,
                                                                 gxTp_objname);
      intValue.ExternalInstance = externalParm21;
      return intValue ;
   }

   /// <summary>
   /// Overload of get that also takes a version and calls Get with it; compare getversion, which
   /// calls GetVersion.
   /// </summary>
   public SdtGxKBObject get( SdtGxKBModel gxTp_model ,
                             SdtGxEntityKey gxTp_entityKey ,
                             int gxTp_version )
   {
      if ( GxKBObject_externalReference == null )
      {
         GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
      }
      SdtGxKBObject intValue;
      intValue = new SdtGxKBObject(context);
      Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm23;
      Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm24;
      externalParm24 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
      Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm25;
      externalParm25 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)(gxTp_entityKey.ExternalInstance);
      externalParm23 = GxKBObject_externalReference.Get(externalParm24,
                                                       externalParm25,
                                                       gxTp_version);
      intValue.ExternalInstance = externalParm23;
      return intValue ;
   }

   /// <summary>
   /// Calls the external GetParts method, whereas gxTpr_Parts reads the Parts property; both build
   /// a new collection on each call.
   /// </summary>
   public GXExternalCollection<SdtGxKBObjectPart> getparts( )
   {
      if ( GxKBObject_externalReference == null )
      {
         GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
      }
      GXExternalCollection<SdtGxKBObjectPart> intValue;
      intValue = new GXExternalCollection<SdtGxKBObjectPart>( context, "SdtGxKBObjectPart", "Jalnora.NormeTra");
      System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObjectPart> externalParm26;
      externalParm26 = GxKBObject_externalReference.GetParts();
      intValue.ExternalInstance = (System.Collections.IList)(GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObjectPart>), externalParm26));
      return intValue ;
   }

   /// <summary>
   /// The false initial value is always overwritten by the HasEditor result.
   /// </summary>
   public bool haseditor( )
   {
      if ( GxKBObject_externalReference == null )
      {
         GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
      }
      bool intValue;
      intValue = false;
      intValue = GxKBObject_externalReference.HasEditor();
      return intValue ;
   }

   /// <summary>
   /// Forwards the given model to ReferencesFrom and returns the matches as a new collection of
   /// wrappers.
   /// </summary>
   public GXExternalCollection<SdtGxKBObject> getreferencesfrom( SdtGxKBModel gxTp_model )
   {
      if ( GxKBObject_externalReference == null )
      {
         GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
      }
      GXExternalCollection<SdtGxKBObject> intValue;
      intValue = new GXExternalCollection<SdtGxKBObject>( context, "SdtGxKBObject", "Jalnora.NormeTra");
      System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObject> externalParm27;
      Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm28;
      externalParm28 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
      externalParm27 = GxKBObject_externalReference.ReferencesFrom(externalParm28);
      intValue.ExternalInstance = (System.Collections.IList)(GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObject>), externalParm27));
      return intValue ;
   }

   /// <summary>
   /// Returns the objects that reference this one within its own model.
   /// </summary>
   public GXExternalCollection<SdtGxKBObject> getreferencesto( )
   {
      if ( GxKBObject_externalReference == null )
      {
         GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
      }
      // Wraps a new WebIdeProxy GxKBModel built from InnerKBObject.Model, so that the overload
      // below searches the object's own model. The guard above must run first, because
      // InnerKBObject is read from the reference.
      SdtGxKBModel model = new SdtGxKBModel(context);
      model.ExternalInstance = new Jalnora.Elderen.WebIdeProxy.GxKBModel(GxKBObject_externalReference.InnerKBObject.Model);
      return getreferencesto( model) ;
   }

   /// <summary>
   /// Forwards the model to ReferencesTo; the parameterless overload above funnels into this one.
   /// </summary>
   public GXExternalCollection<SdtGxKBObject> getreferencesto( SdtGxKBModel gxTp_model )
   {
      if ( GxKBObject_externalReference == null )
      {
         GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
      }
      GXExternalCollection<SdtGxKBObject> intValue;
      intValue = new GXExternalCollection<SdtGxKBObject>( context, "SdtGxKBObject", "Jalnora.NormeTra");
      System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObject> externalParm29;
      Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm30;
      externalParm30 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)(gxTp_model.ExternalInstance);
      externalParm29 = GxKBObject_externalReference.ReferencesTo(externalParm30);
      intValue.ExternalInstance = (System.Collections.IList)(GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObject>), externalParm29));
      return intValue ;
   }

   /// <summary>
   /// Read-only. On a wrapper that was never given an instance, it reports IsNull of the default
   /// object that the guard creates.
   /// </summary>
   [SoapElement(ElementName="IsNull" )]
   [XmlElement(ElementName="IsNull" )]
   public bool gxTpr_Isnull
   {
      get { 
         if ( GxKBObject_externalReference == null )
         {
            GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
         }
         return GxKBObject_externalReference.IsNull;
      }

   }

   /// <summary>
   /// Each read builds a new collection from the external Parts list, with items wrapped as
   /// SdtGxKBObjectPart and named GxKBObjectPart in XML.
   /// </summary>
   [SoapElement(ElementName="Parts" )]
   [XmlArray(ElementName="Parts"  )]
   [XmlArrayItemAttribute(ElementName="GxKBObjectPart" , Type= typeof(SdtGxKBObjectPart)  , IsNullable=false )]
   public GXExternalCollection<SdtGxKBObjectPart> gxTpr_Parts
   {
      get {
         if ( GxKBObject_externalReference == null )
         {
            GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
         }
         GXExternalCollection<SdtGxKBObjectPart> intValue;
         intValue = new GXExternalCollection<SdtGxKBObjectPart>( context, "SdtGxKBObjectPart", "Jalnora.NormeTra");
         System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObjectPart> externalParm31;
         externalParm31 = GxKBObject_externalReference.Parts;
         intValue.ExternalInstance = (System.Collections.IList)(GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.GxKBObjectPart>), externalParm31));
         return intValue ;
      }

   }

   /// <summary>
   /// Each read returns a new SdtGxEntityKey wrapper around the external Key, so two reads give two
   /// distinct wrappers.
   /// </summary>
   [SoapElement(ElementName="Key" )]
   [XmlElement(ElementName="Key" )]
   public SdtGxEntityKey gxTpr_Key
   {
      get {
         if ( GxKBObject_externalReference == null )
         {
            GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
         }
         SdtGxEntityKey intValue;
         intValue = new SdtGxEntityKey(context);
         Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm32;
         externalParm32 = GxKBObject_externalReference.Key;
         intValue.ExternalInstance = externalParm32;
         return intValue ;
      }

   }

   /// <summary>
   /// Reads and writes go straight to the external Name; this class holds no copy of its own.
   /// </summary>
   [SoapElement(ElementName="Name" )]
   [XmlElement(ElementName="Name" )]
   public string gxTpr_Name
   {
      get { 
         if ( GxKBObject_externalReference == null )
         {
            GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
         }
         return GxKBObject_externalReference.Name;
      }

      set {
         if ( GxKBObject_externalReference == null )
         {
            GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
         }
         GxKBObject_externalReference.Name = value;
         // Only after the value reaches the external object is the field name passed to the
         // inherited SetDirty.
         SetDirty("Name");
      }

   }

   [SoapElement(ElementName="Description" )]
   [XmlElement(ElementName="Description" )]
   public string gxTpr_Description
   {
      get { 
         if ( GxKBObject_externalReference == null )
         {
            GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
         }
         return GxKBObject_externalReference.Description;
      }

      set {
         if ( GxKBObject_externalReference == null )
         {
            GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
         }
         GxKBObject_externalReference.Description = value;
         SetDirty("Description");
      }

   }

   /// <summary>
   /// Read-only pass-through of the external VersionId.
   /// </summary>
   [SoapElement(ElementName="VersionId" )]
   [XmlElement(ElementName="VersionId" )]
   public int gxTpr_Versionid
   {
      get { 
         if ( GxKBObject_externalReference == null )
         {
            GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
         }
         return GxKBObject_externalReference.VersionId;
      }

   }

   /// <summary>
   /// XmlIgnore keeps this date, and Timestamp below, out of the XML form; both are read live from
   /// the external object.
   /// </summary>
   [XmlIgnore]
   public System.DateTime gxTpr_Modified
   {
      get {
         if ( GxKBObject_externalReference == null )
         {
            GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
         }
         return GxKBObject_externalReference.Modified;
      }

   }

   [XmlIgnore]
   public System.DateTime gxTpr_Timestamp
   {
      get {
         if ( GxKBObject_externalReference == null )
         {
            GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
         }
         return GxKBObject_externalReference.Timestamp;
      }

   }

   /// <summary>
   /// User, CreatedIn, CurrentIn, Id, Type and Guid below are all read-only pass-throughs to the
   /// external properties of the same names.
   /// </summary>
   [SoapElement(ElementName="User" )]
   [XmlElement(ElementName="User" )]
   public string gxTpr_User
   {
      get { 
         if ( GxKBObject_externalReference == null )
         {
            GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
         }
         return GxKBObject_externalReference.User;
      }

   }

   [SoapElement(ElementName="CreatedIn" )]
   [XmlElement(ElementName="CreatedIn" )]
   public string gxTpr_Createdin
   {
      get { 
         if ( GxKBObject_externalReference == null )
         {
            GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
         }
         return GxKBObject_externalReference.CreatedIn;
      }

   }

   [SoapElement(ElementName="CurrentIn" )]
   [XmlElement(ElementName="CurrentIn" )]
   public string gxTpr_Currentin
   {
      get { 
         if ( GxKBObject_externalReference == null )
         {
            GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
         }
         return GxKBObject_externalReference.CurrentIn;
      }

   }

   [SoapElement(ElementName="Id" )]
   [XmlElement(ElementName="Id" )]
   public int gxTpr_Id
   {
      get { 
         if ( GxKBObject_externalReference == null )
         {
            GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
         }
         return GxKBObject_externalReference.Id;
      }

   }

   [SoapElement(ElementName="Type" )]
   [XmlElement(ElementName="Type" )]
   public string gxTpr_Type
   {
      get { 
         if ( GxKBObject_externalReference == null )
         {
            GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
         }
         return GxKBObject_externalReference.Type;
      }

   }

   [SoapElement(ElementName="Guid" )]
   [XmlElement(ElementName="Guid" )]
   public string gxTpr_Guid
   {
      get { 
         if ( GxKBObject_externalReference == null )
         {
            GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
         }
         return GxKBObject_externalReference.Guid;
      }

   }

   /// <summary>
   /// The getter wraps the external Parent in a new wrapper on every read. The setter unwraps the
   /// given wrapper and marks Parent dirty.
   /// </summary>
   [SoapElement(ElementName="Parent" )]
   [XmlElement(ElementName="Parent" )]
   public SdtGxKBObject gxTpr_Parent
   {
      get {
         if ( GxKBObject_externalReference == null )
         {
            GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
         }
         SdtGxKBObject intValue;
         intValue = new SdtGxKBObject(context);
         Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm33;
         externalParm33 = GxKBObject_externalReference.Parent;
         intValue.ExternalInstance = externalParm33;
         return intValue ;
      }

      set {
         if ( GxKBObject_externalReference == null )
         {
            GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
         }
         SdtGxKBObject intValue;
         intValue = value;
         Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm34;
         // A null value throws NullReferenceException here. A wrapper that was never set passes a
         // default GxKBObject, not null.
         externalParm34 = (Jalnora.Elderen.WebIdeProxy.GxKBObject)(intValue.ExternalInstance);
         GxKBObject_externalReference.Parent = externalParm34;
         SetDirty("Parent");
      }

   }

   /// <summary>
   /// Builds a new collection on each read from the external Categories list, with items wrapped as
   /// SdtGxCategory.
   /// </summary>
   [SoapElement(ElementName="Categories" )]
   [XmlArray(ElementName="Categories"  )]
   [XmlArrayItemAttribute(ElementName="GxCategory" , Type= typeof(SdtGxCategory)  , IsNullable=false )]
   public GXExternalCollection<SdtGxCategory> gxTpr_Categories
   {
      get {
         if ( GxKBObject_externalReference == null )
         {
            GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
         }
         GXExternalCollection<SdtGxCategory> intValue;
         intValue = new GXExternalCollection<SdtGxCategory>( context, "SdtGxCategory", "Jalnora.NormeTra");
         System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Objects.GxCategory> externalParm35;
         externalParm35 = GxKBObject_externalReference.Categories;
         intValue.ExternalInstance = (System.Collections.IList)(GeneXus.Utils.CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Objects.GxCategory>), externalParm35));
         return intValue ;
      }

   }

   /// <summary>
   /// Wraps the external Properties object in a new SdtPrireNorObject on each read; Definition
   /// below follows the same pattern with SdtPrireNorObjectDefinition.
   /// </summary>
   [SoapElement(ElementName="Properties" )]
   [XmlElement(ElementName="Properties" )]
   public SdtPrireNorObject gxTpr_Properties
   {
      get {
         if ( GxKBObject_externalReference == null )
         {
            GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
         }
         SdtPrireNorObject intValue;
         intValue = new SdtPrireNorObject(context);
         Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParm36;
         externalParm36 = GxKBObject_externalReference.Properties;
         intValue.ExternalInstance = externalParm36;
         return intValue ;
      }

   }

   [SoapElement(ElementName="Definition" )]
   [XmlElement(ElementName="Definition" )]
   public SdtPrireNorObjectDefinition gxTpr_Definition
   {
      get {
         if ( GxKBObject_externalReference == null )
         {
            GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
         }
         SdtPrireNorObjectDefinition intValue;
         intValue = new SdtPrireNorObjectDefinition(context);
         Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition externalParm37;
         externalParm37 = GxKBObject_externalReference.Definition;
         intValue.ExternalInstance = externalParm37;
         return intValue ;
      }

   }

   /// <summary>
   /// TypeName, TypeDescriptor and SignificantQualifiedName are read-only; TypeDescriptor comes
   /// back in a new SdtGxKBObjectDescriptor on each read.
   /// </summary>
   [SoapElement(ElementName="TypeName" )]
   [XmlElement(ElementName="TypeName" )]
   public string gxTpr_Typename
   {
      get { 
         if ( GxKBObject_externalReference == null )
         {
            GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
         }
         return GxKBObject_externalReference.TypeName;
      }

   }

   [SoapElement(ElementName="TypeDescriptor" )]
   [XmlElement(ElementName="TypeDescriptor" )]
   public SdtGxKBObjectDescriptor gxTpr_Typedescriptor
   {
      get {
         if ( GxKBObject_externalReference == null )
         {
            GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
         }
         SdtGxKBObjectDescriptor intValue;
         intValue = new SdtGxKBObjectDescriptor(context);
         Jalnora.Elderen.WebIdeProxy.GxKBObjectDescriptor externalParm38;
         externalParm38 = GxKBObject_externalReference.TypeDescriptor;
         intValue.ExternalInstance = externalParm38;
         return intValue ;
      }

   }

   [SoapElement(ElementName="SignificantQualifiedName" )]
   [XmlElement(ElementName="SignificantQualifiedName" )]
   public string gxTpr_Significantqualifiedname
   {
      get { 
         if ( GxKBObject_externalReference == null )
         {
            GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
         }
         return GxKBObject_externalReference.SignificantQualifiedName;
      }

   }

   /// <summary>
   /// The getter never returns null, because it creates a default object first. This is why
   /// wrappers passed as arguments elsewhere never unwrap to null.
   /// </summary>
   public Object ExternalInstance
   {
      get {
         if ( GxKBObject_externalReference == null )
         {
            GxKBObject_externalReference = new Jalnora.Elderen.WebIdeProxy.GxKBObject();
         }
         return GxKBObject_externalReference ;
      }

      set {
         // Stores the value after a cast. A null value is accepted and later replaced by the
         // guard; any other type throws InvalidCastException.
         GxKBObject_externalReference = (Jalnora.Elderen.WebIdeProxy.GxKBObject)value;
      }

   }

   /// <summary>
   /// Has no body work; the context constructor calls it after storing the context.
   /// </summary>
   public void initialize( )
   {
      return  ;
   }

   /// <summary>
   /// Shared by every instance of the class and created on the first JsonMap call.
   /// </summary>
   private static System.Collections.Hashtable mapper ;
   /// <summary>
   /// The one piece of per-instance state that every member reads; it stays null until first use or
   /// until ExternalInstance is set.
   /// </summary>
   protected Jalnora.Elderen.WebIdeProxy.GxKBObject GxKBObject_externalReference=null ;
}

#endregion
}
