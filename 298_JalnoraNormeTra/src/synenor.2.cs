/*
 * Adapts several external objects to GeneXus user types and supplies fixed lookup tables for named
 * domains. Each Sdt class holds one reference to an external object and forwards property reads,
 * writes and method calls to it. If no object was assigned, it creates a default one on first use.
 * Setters also record the changed property through SetDirty, and collections cross the boundary
 * through CollectionUtils conversions. Method results come back inside fresh Sdt instances that
 * share the caller's context. Each gxdomain class keeps two static Hashtables: one from value to
 * name, filled once by the static constructor, and one from name to value, built lazily under a
 * lock on the type.
 */
using System ;
using System.Web;
using System.Web.Services;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
   /// <summary>
   /// Every gxTpr property forwards to ServerModule_externalReference. That reference is created
   /// with its default constructor the first time any member finds it unassigned. To wrap an
   /// existing module, assign ExternalInstance first; otherwise reads return a fresh module's
   /// defaults.
   /// </summary>
   [Serializable]
   public class SdtServerModule : GxUserType , IGxExternalObject
   {
      public SdtServerModule( )
      {
      }

      /// <summary>
      /// Stores the context and then calls initialize, which returns at once; the parameterless
      /// constructor leaves context unset.
      /// </summary>
      public SdtServerModule( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// One table shared by all instances; it stays null until the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Creates the table on first call. No code in this class adds entries, so the lookup returns
      /// null for any name passed in.
      /// </summary>
      public override string JsonMap( string value )
      {
         if (mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Both accessors create the wrapped module when it is missing. Writing Id before anything
      /// else therefore sets it on a new default module.
      /// </summary>
      public Guid gxTpr_Id
      {
         get {
            if ( ServerModule_externalReference == null )
            {
               ServerModule_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ServerModule();
            }
            return ServerModule_externalReference.Id ;
         }

         set {
            if ( ServerModule_externalReference == null )
            {
               ServerModule_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ServerModule();
            }
            ServerModule_externalReference.Id = value;
            // SetDirty runs only after the assignment to the module returns, so an exception from
            // the module's setter leaves the name unrecorded.
            SetDirty("Id");
         }

      }

      /// <summary>
      /// Same create-then-forward pattern; the string is passed through unchanged, so a null value
      /// reaches the module's Name as null.
      /// </summary>
      public string gxTpr_Name
      {
         get {
            if ( ServerModule_externalReference == null )
            {
               ServerModule_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ServerModule();
            }
            return ServerModule_externalReference.Name ;
         }

         set {
            if ( ServerModule_externalReference == null )
            {
               ServerModule_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ServerModule();
            }
            ServerModule_externalReference.Name = value;
            SetDirty("Name");
         }

      }

      public string gxTpr_Description
      {
         get {
            if ( ServerModule_externalReference == null )
            {
               ServerModule_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ServerModule();
            }
            return ServerModule_externalReference.Description ;
         }

         set {
            if ( ServerModule_externalReference == null )
            {
               ServerModule_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ServerModule();
            }
            ServerModule_externalReference.Description = value;
            SetDirty("Description");
         }

      }

      /// <summary>
      /// The bool is read from and written to the module directly; nothing is cached in this
      /// wrapper.
      /// </summary>
      public bool gxTpr_Enabled
      {
         get {
            if ( ServerModule_externalReference == null )
            {
               ServerModule_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ServerModule();
            }
            return ServerModule_externalReference.Enabled ;
         }

         set {
            if ( ServerModule_externalReference == null )
            {
               ServerModule_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ServerModule();
            }
            ServerModule_externalReference.Enabled = value;
            SetDirty("Enabled");
         }

      }

      /// <summary>
      /// The dirty key is "Showtabpanel", the gxTpr suffix, not the module's ShowTabPanel spelling;
      /// code that checks dirty names must use this form.
      /// </summary>
      public bool gxTpr_Showtabpanel
      {
         get {
            if ( ServerModule_externalReference == null )
            {
               ServerModule_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ServerModule();
            }
            return ServerModule_externalReference.ShowTabPanel ;
         }

         set {
            if ( ServerModule_externalReference == null )
            {
               ServerModule_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ServerModule();
            }
            ServerModule_externalReference.ShowTabPanel = value;
            SetDirty("Showtabpanel");
         }

      }

      /// <summary>
      /// Forwards TabPanelText and records "Tabpaneltext" as dirty on write.
      /// </summary>
      public string gxTpr_Tabpaneltext
      {
         get {
            if ( ServerModule_externalReference == null )
            {
               ServerModule_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ServerModule();
            }
            return ServerModule_externalReference.TabPanelText ;
         }

         set {
            if ( ServerModule_externalReference == null )
            {
               ServerModule_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ServerModule();
            }
            ServerModule_externalReference.TabPanelText = value;
            SetDirty("Tabpaneltext");
         }

      }

      /// <summary>
      /// Forwards TabPanelWebComponent unchanged and records "Tabpanelwebcomponent" as dirty on
      /// write.
      /// </summary>
      public string gxTpr_Tabpanelwebcomponent
      {
         get {
            if ( ServerModule_externalReference == null )
            {
               ServerModule_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ServerModule();
            }
            return ServerModule_externalReference.TabPanelWebComponent ;
         }

         set {
            if ( ServerModule_externalReference == null )
            {
               ServerModule_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ServerModule();
            }
            ServerModule_externalReference.TabPanelWebComponent = value;
            SetDirty("Tabpanelwebcomponent");
         }

      }

      /// <summary>
      /// Each read builds a new GxSimpleCollection around the converted Events list, so two reads
      /// give two distinct collection objects. Whether edits to one reach the module's list depends
      /// on what ConvertToInternal returns.
      /// </summary>
      public GxSimpleCollection<object> gxTpr_Events
      {
         get {

            if ( ServerModule_externalReference == null )
            {
               ServerModule_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ServerModule();
            }
            GxSimpleCollection<object> value = new GxSimpleCollection<object>();
            System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.ServerEventSubscription> tmp = ServerModule_externalReference.Events;
            value.ExternalInstance = (System.Collections.IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.ServerEventSubscription>), tmp);;
            return value ;
         }

         // The incoming collection must not be null, because its ExternalInstance is read
         // directly. The converted list replaces the module's Events, and then "Events" is marked
         // dirty.
         set {
            if ( ServerModule_externalReference == null )
            {
               ServerModule_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ServerModule();
            }
            GxSimpleCollection<object> intValue = value;
            // The cast succeeds only when ConvertToExternal returns null or a List of
            // ServerEventSubscription; anything else throws InvalidCastException before the module
            // is touched.
            System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.ServerEventSubscription> tmp = (System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.ServerEventSubscription>)CollectionUtils.ConvertToExternal( typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Services.ServerEventSubscription>), intValue.ExternalInstance);
            ServerModule_externalReference.Events = tmp;
            SetDirty("Events");
         }

      }

      #region Reference

      /// <summary>
      /// The getter hands out the live module and creates a default one if none is held. The setter
      /// stores what it receives without creating anything: null is accepted and the next access
      /// replaces it with a fresh module, while an object of another type throws
      /// InvalidCastException.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( ServerModule_externalReference == null )
            {
               ServerModule_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ServerModule();
            }
            return ServerModule_externalReference ;
         }

         set {
            ServerModule_externalReference = (Jalnora.Elderen.WebIdeProxy.Services.ServerModule)(value);
         }

      }

      #endregion
      /// <summary>
      /// Called only by the context constructor and does no work, so skipping it in the
      /// parameterless constructor changes nothing.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      /// <summary>
      /// The single backing object for every property and for ExternalInstance; null until first
      /// access or assignment.
      /// </summary>
      protected Jalnora.Elderen.WebIdeProxy.Services.ServerModule ServerModule_externalReference=null ;
   }

}
namespace Jalnora.NormeTra
{
   /// <summary>
   /// Lookup for one domain with five names (Url, FormCaption, Text, WebPanel, Id), each holding a
   /// fixed string. domainMap goes from name to string, and domain goes from string back to a
   /// display label.
   /// </summary>
   public class gxdomainknowledgebasekbactivity
   {
      /// <summary>
      /// A null key becomes "" and any other key is trimmed. For example, " KnowledgeBaseActivity "
      /// finds the entry labelled "Web Panel". An unmatched key gives an empty label, which is
      /// still passed to context.GetMessage before being returned.
      /// </summary>
      public static string getDescription( IGxContext context ,
                                           string key )
      {
         String gxTempString;
         key = (string)((key==null) ? "" : StringUtil.Trim( key));
         gxTempString = (string)(domain[key]==null ? "" : domain[key]);
         return context.GetMessage( gxTempString, "");
      }

      /// <summary>
      /// Returns the keys of domain, which are the stored strings, not the labels, sorted with
      /// ArrayList's default comparer into a new collection on each call.
      /// </summary>
      public static GxSimpleCollection<string>  getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>() ;
         ArrayList tempArray = new ArrayList(domain.Keys) ;
         tempArray.Sort() ;
         foreach(String tempEntry in tempArray)
         {
            value.Add((string)tempEntry);
         }
         return value ;
      }

      /// <summary>
      /// On a static method, Synchronized locks on the type, so concurrent first calls build
      /// domainMap only once. A name not in the table returns null, and a null key makes Hashtable
      /// throw ArgumentNullException because it is not replaced here.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static String getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["Url"] = "activity.aspx";
            domainMap["FormCaption"] = "Activity";
            domainMap["Text"] = "Activity";
            domainMap["WebPanel"] = "KnowledgeBaseActivity";
            domainMap["Id"] = "KnowledgeBaseKBActivity";
         }
         return (string)domainMap[key];
      }

      /// <summary>
      /// Runs once before the type is first used, so domain is complete before getDescription or
      /// getValues can read it, without any locking.
      /// </summary>
      static gxdomainknowledgebasekbactivity( )
      {
         domain = new Hashtable();
         domain["activity.aspx"] = "Url";
         // The next line reuses the key "Activity", so this label is overwritten. getDescription
         // for "Activity" yields the "Text" label, and domain holds four keys, not five.
         domain["Activity"] = "Form Caption";
         domain["Activity"] = "Text";
         // Labels here contain spaces ("Web Panel", "Form Caption") while the domainMap names do
         // not, so a label from getDescription cannot be passed back into getValue.
         domain["KnowledgeBaseActivity"] = "Web Panel";
         domain["KnowledgeBaseKBActivity"] = "Id";
      }

      private static Hashtable domain ;
      private static Hashtable domainMap ;
   }

}
namespace Jalnora.NormeTra
{
   public class gxdomaingamapplicationkb
   {
      public static string getDescription( IGxContext context ,
                                           string key )
      {
         String gxTempString;
         // The key is trimmed, so " 1 " matches the entry for "1" and resolves to the label "Id".
         key = (string)((key==null) ? "" : StringUtil.Trim( key));
         gxTempString = (string)(domain[key]==null ? "" : domain[key]);
         return context.GetMessage( gxTempString, "");
      }

      /// <summary>
      /// Returns the five stored attribute strings, sorted, as a new collection each call.
      /// </summary>
      public static GxSimpleCollection<string>  getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>() ;
         ArrayList tempArray = new ArrayList(domain.Keys) ;
         tempArray.Sort() ;
         foreach(String tempEntry in tempArray)
         {
            value.Add((string)tempEntry);
         }
         return value ;
      }

      /// <summary>
      /// Builds the name-to-string table under the type lock on first call; an unknown name returns
      /// null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static String getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["Id"] = "1";
            domainMap["Copyright"] = "Jalnora Consultores S.R.L";
            domainMap["Company"] = "Jalnora";
            domainMap["Version"] = "1.0";
            domainMap["Description"] = "Knowledge Base";
         }
         return (string)domainMap[key];
      }

      /// <summary>
      /// The inverse of domainMap; every value is distinct, so all five entries survive and each
      /// name maps back to itself.
      /// </summary>
      static gxdomaingamapplicationkb( )
      {
         domain = new Hashtable();
         domain["1"] = "Id";
         domain["Jalnora Consultores S.R.L"] = "Copyright";
         domain["Jalnora"] = "Company";
         domain["1.0"] = "Version";
         domain["Knowledge Base"] = "Description";
      }

      private static Hashtable domain ;
      private static Hashtable domainMap ;
   }

}
namespace Jalnora.NormeTra
{
   /// <summary>
   /// Button-type domain whose two tables are exact inverses. For example, getValue("MENU") returns
   /// "Menu", and getDescription for "Menu" returns the message for "MENU".
   /// </summary>
   public class gxdomaingxuibuttontype
   {
      public static string getDescription( IGxContext context ,
                                           string key )
      {
         String gxTempString;
         // Lookups are case-sensitive after trimming, so "menu" finds nothing and yields an empty
         // label.
         key = (string)((key==null) ? "" : StringUtil.Trim( key));
         gxTempString = (string)(domain[key]==null ? "" : domain[key]);
         return context.GetMessage( gxTempString, "");
      }

      /// <summary>
      /// The five keys begin with different capital letters, so the sorted result is Button, Edit,
      /// Fill, Menu, Separator.
      /// </summary>
      public static GxSimpleCollection<string>  getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>() ;
         ArrayList tempArray = new ArrayList(domain.Keys) ;
         tempArray.Sort() ;
         foreach(String tempEntry in tempArray)
         {
            value.Add((string)tempEntry);
         }
         return value ;
      }

      /// <summary>
      /// Keys are the upper-case names; passing a display string such as "Edit" here returns null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static String getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["EDIT"] = "Edit";
            domainMap["FILL"] = "Fill";
            domainMap["SEPARATOR"] = "Separator";
            domainMap["BUTTON"] = "Button";
            domainMap["MENU"] = "Menu";
         }
         return (string)domainMap[key];
      }

      /// <summary>
      /// Maps each display string back to its upper-case name for getDescription.
      /// </summary>
      static gxdomaingxuibuttontype( )
      {
         domain = new Hashtable();
         domain["Edit"] = "EDIT";
         domain["Fill"] = "FILL";
         domain["Separator"] = "SEPARATOR";
         domain["Button"] = "BUTTON";
         domain["Menu"] = "MENU";
      }

      private static Hashtable domain ;
      private static Hashtable domainMap ;
   }

}
namespace Jalnora.NormeTra
{
   /// <summary>
   /// Domain with three fixed attributes: GUID, Name and Id. Its two tables are inverses of each
   /// other.
   /// </summary>
   public class gxdomaingamroleunknown
   {
      public static string getDescription( IGxContext context ,
                                           string key )
      {
         String gxTempString;
         // The GUID string must match exactly after trimming. A differently cased form of it finds
         // no entry and yields an empty label.
         key = (string)((key==null) ? "" : StringUtil.Trim( key));
         gxTempString = (string)(domain[key]==null ? "" : domain[key]);
         return context.GetMessage( gxTempString, "");
      }

      /// <summary>
      /// Returns the three stored strings, sorted, in a new collection.
      /// </summary>
      public static GxSimpleCollection<string>  getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>() ;
         ArrayList tempArray = new ArrayList(domain.Keys) ;
         tempArray.Sort() ;
         foreach(String tempEntry in tempArray)
         {
            value.Add((string)tempEntry);
         }
         return value ;
      }

      /// <summary>
      /// Lazily builds the name-to-string table under the type lock; a missing name returns null.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static String getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["GUID"] = "ee6c4c2a-909b-4701-8874-3412e3f68c98";
            domainMap["Name"] = "Unknown";
            domainMap["Id"] = "1";
         }
         return (string)domainMap[key];
      }

      /// <summary>
      /// Each stored string is distinct, so all three reverse entries are kept.
      /// </summary>
      static gxdomaingamroleunknown( )
      {
         domain = new Hashtable();
         domain["ee6c4c2a-909b-4701-8874-3412e3f68c98"] = "GUID";
         domain["Unknown"] = "Name";
         domain["1"] = "Id";
      }

      private static Hashtable domain ;
      private static Hashtable domainMap ;
   }

}
namespace Jalnora.NormeTra
{
   /// <summary>
   /// Read-only wrapper: each gxTpr property has only a getter that forwards to the wrapped
   /// definition, creating a default one when none was assigned.
   /// </summary>
   [Serializable]
   public class SdtUserControlDefinition : GxUserType , IGxExternalObject
   {
      public SdtUserControlDefinition( )
      {
      }

      public SdtUserControlDefinition( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if (mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// No setter exists, so changes must be made on the object passed through ExternalInstance.
      /// </summary>
      public string gxTpr_Name
      {
         get {
            if ( UserControlDefinition_externalReference == null )
            {
               UserControlDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.UserControlDefinition();
            }
            return UserControlDefinition_externalReference.Name ;
         }

      }

      public string gxTpr_Version
      {
         get {
            if ( UserControlDefinition_externalReference == null )
            {
               UserControlDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.UserControlDefinition();
            }
            return UserControlDefinition_externalReference.Version ;
         }

      }

      public string gxTpr_Author
      {
         get {
            if ( UserControlDefinition_externalReference == null )
            {
               UserControlDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.UserControlDefinition();
            }
            return UserControlDefinition_externalReference.Author ;
         }

      }

      public string gxTpr_Icon
      {
         get {
            if ( UserControlDefinition_externalReference == null )
            {
               UserControlDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.UserControlDefinition();
            }
            return UserControlDefinition_externalReference.Icon ;
         }

      }

      /// <summary>
      /// Each read returns a new collection built from the converted Categories list. No SetDirty
      /// call is made because nothing is written.
      /// </summary>
      public GxSimpleCollection<string> gxTpr_Categories
      {
         get {

            if ( UserControlDefinition_externalReference == null )
            {
               UserControlDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.UserControlDefinition();
            }
            GxSimpleCollection<string> value = new GxSimpleCollection<string>();
            System.Collections.Generic.List<string> tmp = UserControlDefinition_externalReference.Categories;
            value.ExternalInstance = (System.Collections.IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<string>), tmp);;
            return value ;
         }

      }

      #region Reference

      /// <summary>
      /// Same contract as the other wrappers: the getter creates on demand, and the setter casts
      /// and stores without creating.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( UserControlDefinition_externalReference == null )
            {
               UserControlDefinition_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.UserControlDefinition();
            }
            return UserControlDefinition_externalReference ;
         }

         set {
            UserControlDefinition_externalReference = (Jalnora.Elderen.WebIdeProxy.Services.UserControlDefinition)(value);
         }

      }

      #endregion
      /// <summary>
      /// No work is done; the constructor's call is a no-op.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      /// <summary>
      /// Backing object for every getter; null until first access or assignment.
      /// </summary>
      protected Jalnora.Elderen.WebIdeProxy.Services.UserControlDefinition UserControlDefinition_externalReference=null ;
   }

}
namespace Jalnora.NormeTra
{
   /// <summary>
   /// Same pattern as the activity domain, for a security page with five names mapping to fixed
   /// strings.
   /// </summary>
   public class gxdomainknowledgebasekbsecurity
   {
      public static string getDescription( IGxContext context ,
                                           string key )
      {
         String gxTempString;
         key = (string)((key==null) ? "" : StringUtil.Trim( key));
         gxTempString = (string)(domain[key]==null ? "" : domain[key]);
         return context.GetMessage( gxTempString, "");
      }

      public static GxSimpleCollection<string>  getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>() ;
         ArrayList tempArray = new ArrayList(domain.Keys) ;
         tempArray.Sort() ;
         foreach(String tempEntry in tempArray)
         {
            value.Add((string)tempEntry);
         }
         return value ;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public static String getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["Url"] = "kbsecurity.aspx";
            domainMap["FormCaption"] = "KB Security";
            domainMap["Text"] = "KB Security";
            domainMap["WebPanel"] = "KBSecurity";
            domainMap["Id"] = "KnowledgeBaseKBSecurity";
         }
         return (string)domainMap[key];
      }

      static gxdomainknowledgebasekbsecurity( )
      {
         domain = new Hashtable();
         domain["kbsecurity.aspx"] = "Url";
         // The next line reuses the key "KB Security", so this label is replaced by "Text",
         // leaving four keys in domain.
         domain["KB Security"] = "Form Caption";
         domain["KB Security"] = "Text";
         domain["KBSecurity"] = "Web Panel";
         // The only reverse entry for "KnowledgeBaseKBSecurity", so getDescription on that string
         // resolves to the "Id" label.
         domain["KnowledgeBaseKBSecurity"] = "Id";
      }

      private static Hashtable domain ;
      private static Hashtable domainMap ;
   }

}
namespace Jalnora.NormeTra
{
   /// <summary>
   /// Every gxTpr property reads or writes static members of ElderenConfiguration, not the wrapped
   /// instance. All SdtGenexusConfiguration objects therefore see and change the same process-wide
   /// settings, while the instance field is used only through ExternalInstance.
   /// </summary>
   [Serializable]
   public class SdtGenexusConfiguration : GxUserType , IGxExternalObject
   {
      public SdtGenexusConfiguration( )
      {
      }

      public SdtGenexusConfiguration( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if (mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// The setter changes the static value for the whole process, but records "Getimagehandler"
      /// as dirty on this wrapper only.
      /// </summary>
      public string gxTpr_Getimagehandler
      {
         get {
            return Jalnora.Elderen.WebIdeProxy.ElderenConfiguration.GetImageHandler ;
         }

         set {
            Jalnora.Elderen.WebIdeProxy.ElderenConfiguration.GetImageHandler = value;
            SetDirty("Getimagehandler");
         }

      }

      public string gxTpr_Opendocumenthandler
      {
         get {
            return Jalnora.Elderen.WebIdeProxy.ElderenConfiguration.OpenDocumentHandler ;
         }

         set {
            Jalnora.Elderen.WebIdeProxy.ElderenConfiguration.OpenDocumentHandler = value;
            SetDirty("Opendocumenthandler");
         }

      }

      public string gxTpr_Opendocumentcommandid
      {
         get {
            return Jalnora.Elderen.WebIdeProxy.ElderenConfiguration.OpenDocumentCommandID ;
         }

         set {
            Jalnora.Elderen.WebIdeProxy.ElderenConfiguration.OpenDocumentCommandID = value;
            SetDirty("Opendocumentcommandid");
         }

      }

      /// <summary>
      /// Writing Debug here changes it for every other wrapper and every caller of
      /// ElderenConfiguration at once.
      /// </summary>
      public bool gxTpr_Debug
      {
         get {
            return Jalnora.Elderen.WebIdeProxy.ElderenConfiguration.Debug ;
         }

         set {
            Jalnora.Elderen.WebIdeProxy.ElderenConfiguration.Debug = value;
            SetDirty("Debug");
         }

      }

      public string gxTpr_Kbcatalog
      {
         get {
            return Jalnora.Elderen.WebIdeProxy.ElderenConfiguration.KBCatalog ;
         }

         set {
            Jalnora.Elderen.WebIdeProxy.ElderenConfiguration.KBCatalog = value;
            SetDirty("Kbcatalog");
         }

      }

      /// <summary>
      /// Getter only; this and the next three values can be read through the wrapper but not set.
      /// </summary>
      public string gxTpr_Serverfullversion
      {
         get {
            return Jalnora.Elderen.WebIdeProxy.ElderenConfiguration.ServerFullVersion ;
         }

      }

      public bool gxTpr_Showlicensetab
      {
         get {
            return Jalnora.Elderen.WebIdeProxy.ElderenConfiguration.ShowLicenseTab ;
         }

      }

      public string gxTpr_Emailreceiver
      {
         get {
            return Jalnora.Elderen.WebIdeProxy.ElderenConfiguration.EmailReceiver ;
         }

      }

      public bool gxTpr_Issecureserver
      {
         get {
            return Jalnora.Elderen.WebIdeProxy.ElderenConfiguration.IsSecureServer ;
         }

      }

      #region Reference

      /// <summary>
      /// The only member that uses the instance field. It creates an ElderenConfiguration on demand
      /// for callers that need the object itself, even though the properties never read it.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( GenexusConfiguration_externalReference == null )
            {
               GenexusConfiguration_externalReference = new Jalnora.Elderen.WebIdeProxy.ElderenConfiguration();
            }
            return GenexusConfiguration_externalReference ;
         }

         set {
            GenexusConfiguration_externalReference = (Jalnora.Elderen.WebIdeProxy.ElderenConfiguration)(value);
         }

      }

      #endregion
      public void initialize( )
      {
         return  ;
      }

      /// <summary>
      /// Unrelated to the static settings above; assigning a different object here does not change
      /// what the gxTpr properties return.
      /// </summary>
      protected Jalnora.Elderen.WebIdeProxy.ElderenConfiguration GenexusConfiguration_externalReference=null ;
   }

}
namespace Jalnora.NormeTra
{
   /// <summary>
   /// Wraps a GxWikiFile object. Its methods call the wrapped object and return the result inside a
   /// new wrapper with the same context.
   /// </summary>
   [Serializable]
   public class SdtGxWikiFile : GxUserType , IGxExternalObject
   {
      public SdtGxWikiFile( )
      {
      }

      public SdtGxWikiFile( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if (mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Uses the wrapped object as the receiver, creating a default one when unset, and leaves
      /// this instance's reference as it was. Both arguments must be non-null and must hold the
      /// matching external types; otherwise reading ExternalInstance throws NullReferenceException,
      /// or the cast throws InvalidCastException.
      /// </summary>
      public SdtGxWikiFile get( SdtGxKBModel gxTp_model ,
                                SdtGxEntityKey gxTp_key )
      {
         if ( GxWikiFile_externalReference == null )
         {
            GxWikiFile_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWikiFile();
         }
         SdtGxWikiFile value = new SdtGxWikiFile( context);
         Jalnora.Elderen.WebIdeProxy.Objects.GxWikiFile externalParm0 ;
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm1 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance ;
         Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm2 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance ;
         externalParm0 = GxWikiFile_externalReference.Get( externalParm1,  externalParm2) ;
         // If Get returns null, the returned wrapper stores null and later creates a default
         // GxWikiFile on first access, so the caller receives an object rather than null.
         value.ExternalInstance = externalParm0;
         return value ;
      }

      /// <summary>
      /// Same flow as get, with gxTp_versionId passed to GetVersion unchanged; the model and key
      /// must meet the same non-null and type conditions.
      /// </summary>
      public SdtGxWikiFile getversion( SdtGxKBModel gxTp_model ,
                                       SdtGxEntityKey gxTp_key ,
                                       int gxTp_versionId )
      {
         if ( GxWikiFile_externalReference == null )
         {
            GxWikiFile_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWikiFile();
         }
         SdtGxWikiFile value = new SdtGxWikiFile( context);
         Jalnora.Elderen.WebIdeProxy.Objects.GxWikiFile externalParm3 ;
         Jalnora.Elderen.WebIdeProxy.GxKBModel externalParm4 = (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance ;
         Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm5 = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance ;
         externalParm3 = GxWikiFile_externalReference.GetVersion( externalParm4,  externalParm5, gxTp_versionId) ;
         value.ExternalInstance = externalParm3;
         return value ;
      }

      /// <summary>
      /// Converts through asGxKBObject on the wrapped file and returns the result as a new
      /// SdtGxKBObject sharing this context.
      /// </summary>
      public SdtGxKBObject asgxkbobject( )
      {
         if ( GxWikiFile_externalReference == null )
         {
            GxWikiFile_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWikiFile();
         }
         SdtGxKBObject value = new SdtGxKBObject( context);
         Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm6 ;
         externalParm6 = GxWikiFile_externalReference.asGxKBObject() ;
         value.ExternalInstance = externalParm6;
         return value ;
      }

      #region Reference

      /// <summary>
      /// The getter creates a default GxWikiFile on demand. The setter accepts null and throws
      /// InvalidCastException for other types.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( GxWikiFile_externalReference == null )
            {
               GxWikiFile_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWikiFile();
            }
            return GxWikiFile_externalReference ;
         }

         set {
            GxWikiFile_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxWikiFile)(value);
         }

      }

      #endregion
      public void initialize( )
      {
         return  ;
      }

      /// <summary>
      /// The receiver for get, getversion and asgxkbobject; its value is never replaced by their
      /// results.
      /// </summary>
      protected Jalnora.Elderen.WebIdeProxy.Objects.GxWikiFile GxWikiFile_externalReference=null ;
   }

}
