/*
 * Creates, changes, deletes or reads one option of an application menu by translating between the
 * caller's menu-option structure and a stored record, chosen by the text passed as the mode. A
 * caller enters through execute, executeUdp or executeSubmit, which copy the arguments into
 * fields; ExecutePrivate then opens the repository connection, picks a branch by mode and drives
 * appmenuoptionbc, running "Display" first to load the existing record whenever it changes or
 * deletes one. The fields act as shared working storage between steps: the same record object is
 * loaded, edited and written back, and GXt_char1 carries each mode name passed by ref. Any failure
 * reported by the record calls is merged into the returned error list, and cleanup runs at the end
 * of every path.
 */
using System;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class applicationmenuoptionapi : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and sets IsMain so
      /// cleanup later closes the connections this instance opened.
      /// </summary>
      public applicationmenuoptionapi( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and IsMain stays false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public applicationmenuoptionapi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous entry point. The mode must equal "Insert", "Update", "Delete" or "Display"
      /// under StrCmp; any other text yields error 48. In "Display" mode aP3 is also an output,
      /// because its fields and lists are overwritten from the stored record.
      /// </summary>
      public void execute( String aP0_APIMode ,
                           long aP1_ApplicationId ,
                           long aP2_ApplicationMenuId ,
                           SdtApplicationMenuOptionSDT aP3_ApplicationMenuOption ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV21ApplicationId = aP1_ApplicationId;
         this.AV22ApplicationMenuId = aP2_ApplicationMenuId;
         this.AV9ApplicationMenuOption = aP3_ApplicationMenuOption;
         // The collection created here is replaced by initialize on the next line and again by the
         // out argument of the connection call, so the list handed back is the one left after
         // ExecutePrivate.
         this.AV20Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP4_Errors=this.AV20Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( String aP0_APIMode ,
                                                       long aP1_ApplicationId ,
                                                       long aP2_ApplicationMenuId ,
                                                       SdtApplicationMenuOptionSDT aP3_ApplicationMenuOption )
      {
         // Passes the aP4_Errors field as the out target; execute sets that field and AV20Errors
         // to the same collection, so the value returned is the list execute produced.
         execute(aP0_APIMode, aP1_ApplicationId, aP2_ApplicationMenuId, aP3_ApplicationMenuOption, out aP4_Errors);
         return AV20Errors ;
      }

      /// <summary>
      /// Stores the arguments like execute but runs through the base SubmitImpl instead of calling
      /// initialize and ExecutePrivate itself, and then hands back whatever AV20Errors holds when
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( String aP0_APIMode ,
                                 long aP1_ApplicationId ,
                                 long aP2_ApplicationMenuId ,
                                 SdtApplicationMenuOptionSDT aP3_ApplicationMenuOption ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV8APIMode = aP0_APIMode;
         this.AV21ApplicationId = aP1_ApplicationId;
         this.AV22ApplicationMenuId = aP2_ApplicationMenuId;
         this.AV9ApplicationMenuOption = aP3_ApplicationMenuOption;
         this.AV20Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP4_Errors=this.AV20Errors;
      }

      protected override void ExecutePrivate( )
      {
         // The out argument replaces AV20Errors with the list from the connection lookup, so any
         // error it reports ends the run before a mode is examined.
         new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV20Errors) ;
         if ( AV20Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Reset to false so that an unknown mode, or a failed "Display" load in the update and
         // delete branches, falls through to the message merge near the end.
         AV19StatusBC = false;
         // Tracing writes each argument and the repository id to the status output; ids are
         // formatted as 12-digit numbers and the repository id as 9 digits.
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++ApplicationMenuOptionAPI ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:" + AV8APIMode);
            context.StatusMessage( "GAMTrace-Parm2:" + StringUtil.Str( (decimal)(AV21ApplicationId), 12, 0));
            context.StatusMessage( "GAMTrace-Parm3:" + StringUtil.Str( (decimal)(AV22ApplicationMenuId), 12, 0));
            context.StatusMessage( "GAMTrace-Parm4:" + AV9ApplicationMenuOption.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-&CacheRepository:" + StringUtil.Str( (decimal)(AV12CacheRepository.gxTpr_Id), 9, 0));
         }
         if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 )
         {
            // Repository, application, menu and option id form the key of the record. The
            // repository id always comes from the connection, never from the caller.
            AV10ApplicationMenuOptionBC.gxTpr_Repid = AV12CacheRepository.gxTpr_Id;
            AV10ApplicationMenuOptionBC.gxTpr_Appid = AV21ApplicationId;
            AV10ApplicationMenuOptionBC.gxTpr_Appmnuid = AV22ApplicationMenuId;
            AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptid = AV9ApplicationMenuOption.gxTpr_Id;
            // A blank GUID (empty after right-trim) is replaced by a newly generated one; a
            // nonblank GUID is kept as given.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV9ApplicationMenuOption.gxTpr_Guid), "") == 0 )
            {
               GXt_char1 = "";
               new gamgenerateguid(context ).execute( out  GXt_char1) ;
               AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptguid = GXt_char1;
            }
            else
            {
               AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptguid = AV9ApplicationMenuOption.gxTpr_Guid;
            }
            AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptname = AV9ApplicationMenuOption.gxTpr_Name;
            AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptdsc = AV9ApplicationMenuOption.gxTpr_Description;
            AV10ApplicationMenuOptionBC.gxTpr_Appmnuopttype = AV9ApplicationMenuOption.gxTpr_Type;
            AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptrelappid = AV21ApplicationId;
            // A submenu reference is kept only for type "M"; every other type stores 0, so a
            // submenu id sent with another type is dropped.
            if ( StringUtil.StrCmp(AV9ApplicationMenuOption.gxTpr_Type, "M") == 0 )
            {
               AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptrelmnuid = AV9ApplicationMenuOption.gxTpr_Submenuid;
            }
            else
            {
               AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptrelmnuid = 0;
            }
            AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV9ApplicationMenuOption.gxTpr_Permissionresourceguid;
            AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptresource = StringUtil.Trim( AV9ApplicationMenuOption.gxTpr_Resource);
            // When the caller's resource parameters are blank, the permission resource parameters
            // are stored instead. For example, Resourceparameters "" and
            // Permissionresourceparameters "x=1" store "x=1", while Resourceparameters "y=2"
            // stores "y=2" whatever the other holds.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV9ApplicationMenuOption.gxTpr_Resourceparameters), "") == 0 )
            {
               AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptrelprmpar = StringUtil.Trim( AV9ApplicationMenuOption.gxTpr_Permissionresourceparameters);
            }
            else
            {
               AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptrelprmpar = StringUtil.Trim( AV9ApplicationMenuOption.gxTpr_Resourceparameters);
            }
            AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptorder = (int)(AV9ApplicationMenuOption.gxTpr_Order);
            // The icon is stored as the first property row, with id "ApplicationMenuOptionIcon"
            // and token "*"; the "Display" branch relies on that exact pair to move it back into
            // Icon.
            AV18PropertyBC = new SdtAppMenuOption_Property(context);
            AV18PropertyBC.gxTpr_Appmnuoptpropid = "ApplicationMenuOptionIcon";
            AV18PropertyBC.gxTpr_Appmnuoptproptoken = "*";
            AV18PropertyBC.gxTpr_Appmnuoptpropvalue = StringUtil.Trim( AV9ApplicationMenuOption.gxTpr_Icon);
            AV10ApplicationMenuOptionBC.gxTpr_Prop.Add(AV18PropertyBC, 0);
            AV23GXV1 = 1;
            // Walks the caller's properties by 1-based index from 1 to Count.
            while ( AV23GXV1 <= AV9ApplicationMenuOption.gxTpr_Properties.Count )
            {
               AV17Property = ((SdtPropertySDT)AV9ApplicationMenuOption.gxTpr_Properties.Item(AV23GXV1));
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV17Property.gxTpr_Token), "") == 0 )
               {
                  // A blank token defaults to "*". This writes into the caller's own property
                  // object, so the caller sees the change after the call.
                  AV17Property.gxTpr_Token = "*";
               }
               // Properties with a blank id are skipped and never stored.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV17Property.gxTpr_Id), "") != 0 )
               {
                  AV18PropertyBC = new SdtAppMenuOption_Property(context);
                  AV18PropertyBC.gxTpr_Appmnuoptpropid = AV17Property.gxTpr_Id;
                  AV18PropertyBC.gxTpr_Appmnuoptproptoken = AV17Property.gxTpr_Token;
                  AV18PropertyBC.gxTpr_Appmnuoptpropvalue = AV17Property.gxTpr_Value;
                  AV10ApplicationMenuOptionBC.gxTpr_Prop.Add(AV18PropertyBC, 0);
               }
               AV23GXV1 = (int)(AV23GXV1+1);
            }
            AV24GXV2 = 1;
            // Each description becomes one language row holding the language code, name and text.
            while ( AV24GXV2 <= AV9ApplicationMenuOption.gxTpr_Descriptions.Count )
            {
               AV14Description = ((SdtDescriptionSDT)AV9ApplicationMenuOption.gxTpr_Descriptions.Item(AV24GXV2));
               AV15LanguageBC = new SdtAppMenuOption_Language(context);
               AV15LanguageBC.gxTpr_Appmnuoptlngid = AV14Description.gxTpr_Language;
               AV15LanguageBC.gxTpr_Appmnuoptnamelng = AV14Description.gxTpr_Name;
               AV15LanguageBC.gxTpr_Appmnuoptdsclng = AV14Description.gxTpr_Text;
               AV10ApplicationMenuOptionBC.gxTpr_Lng.Add(AV15LanguageBC, 0);
               AV24GXV2 = (int)(AV24GXV2+1);
            }
            GXt_char1 = "Insert";
            // The record call reports success through AV19StatusBC and its problems through
            // AV16Messages, which are merged into the errors later.
            new appmenuoptionbc(context ).execute( ref  AV10ApplicationMenuOptionBC, ref  GXt_char1, ref  AV16Messages, out  AV19StatusBC) ;
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 )
         {
            AV10ApplicationMenuOptionBC.gxTpr_Repid = AV12CacheRepository.gxTpr_Id;
            AV10ApplicationMenuOptionBC.gxTpr_Appid = AV21ApplicationId;
            AV10ApplicationMenuOptionBC.gxTpr_Appmnuid = AV22ApplicationMenuId;
            AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptid = AV9ApplicationMenuOption.gxTpr_Id;
            // Loads the stored record into the same object first; if the load fails, nothing is
            // changed and the failure messages are reported instead.
            GXt_char1 = "Display";
            new appmenuoptionbc(context ).execute( ref  AV10ApplicationMenuOptionBC, ref  GXt_char1, ref  AV16Messages, out  AV19StatusBC) ;
            if ( AV19StatusBC )
            {
               // GUID is not among the copied fields, so an update keeps the GUID the record
               // already has.
               AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptname = AV9ApplicationMenuOption.gxTpr_Name;
               AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptdsc = AV9ApplicationMenuOption.gxTpr_Description;
               AV10ApplicationMenuOptionBC.gxTpr_Appmnuopttype = AV9ApplicationMenuOption.gxTpr_Type;
               AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptrelappid = AV21ApplicationId;
               if ( StringUtil.StrCmp(AV9ApplicationMenuOption.gxTpr_Type, "M") == 0 )
               {
                  AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptrelmnuid = AV9ApplicationMenuOption.gxTpr_Submenuid;
               }
               else
               {
                  AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptrelmnuid = 0;
               }
               AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV9ApplicationMenuOption.gxTpr_Permissionresourceguid;
               AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptresource = StringUtil.Trim( AV9ApplicationMenuOption.gxTpr_Resource);
               // Chooses the stored parameters in three steps. The first two compare the untrimmed
               // input with the stored value but store the trimmed input. Example: stored "a=1",
               // Resourceparameters "a=1" and Permissionresourceparameters "b=2" gives "b=2".
               // Stored "a=1", Resourceparameters "a=1" and blank permission parameters leaves
               // "a=1" unchanged. Both blank clears the value.
               if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV9ApplicationMenuOption.gxTpr_Resourceparameters), "") != 0 ) && ( StringUtil.StrCmp(AV9ApplicationMenuOption.gxTpr_Resourceparameters, AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptrelprmpar) != 0 ) )
               {
                  AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptrelprmpar = StringUtil.Trim( AV9ApplicationMenuOption.gxTpr_Resourceparameters);
               }
               else if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV9ApplicationMenuOption.gxTpr_Permissionresourceparameters), "") != 0 ) && ( StringUtil.StrCmp(AV9ApplicationMenuOption.gxTpr_Permissionresourceparameters, AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptrelprmpar) != 0 ) )
               {
                  AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptrelprmpar = StringUtil.Trim( AV9ApplicationMenuOption.gxTpr_Permissionresourceparameters);
               }
               else if ( StringUtil.StrCmp(StringUtil.RTrim( AV9ApplicationMenuOption.gxTpr_Resourceparameters), "") == 0 )
               {
                  AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptrelprmpar = "";
               }
               AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptorder = (int)(AV9ApplicationMenuOption.gxTpr_Order);
               // Clearing the loaded properties and rebuilding them from the input makes the
               // update a full replacement: any stored property not present in the request is
               // removed, and the icon row is added again.
               AV10ApplicationMenuOptionBC.gxTpr_Prop.Clear();
               AV18PropertyBC = new SdtAppMenuOption_Property(context);
               AV18PropertyBC.gxTpr_Appmnuoptpropid = "ApplicationMenuOptionIcon";
               AV18PropertyBC.gxTpr_Appmnuoptproptoken = "*";
               AV18PropertyBC.gxTpr_Appmnuoptpropvalue = StringUtil.Trim( AV9ApplicationMenuOption.gxTpr_Icon);
               AV10ApplicationMenuOptionBC.gxTpr_Prop.Add(AV18PropertyBC, 0);
               AV25GXV3 = 1;
               while ( AV25GXV3 <= AV9ApplicationMenuOption.gxTpr_Properties.Count )
               {
                  AV17Property = ((SdtPropertySDT)AV9ApplicationMenuOption.gxTpr_Properties.Item(AV25GXV3));
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV17Property.gxTpr_Token), "") == 0 )
                  {
                     AV17Property.gxTpr_Token = "*";
                  }
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV17Property.gxTpr_Id), "") != 0 )
                  {
                     AV18PropertyBC = new SdtAppMenuOption_Property(context);
                     AV18PropertyBC.gxTpr_Appmnuoptpropid = AV17Property.gxTpr_Id;
                     AV18PropertyBC.gxTpr_Appmnuoptproptoken = AV17Property.gxTpr_Token;
                     AV18PropertyBC.gxTpr_Appmnuoptpropvalue = AV17Property.gxTpr_Value;
                     AV10ApplicationMenuOptionBC.gxTpr_Prop.Add(AV18PropertyBC, 0);
                  }
                  AV25GXV3 = (int)(AV25GXV3+1);
               }
               // Language rows are replaced in full for the same reason: descriptions missing from
               // the request are removed from the record.
               AV10ApplicationMenuOptionBC.gxTpr_Lng.Clear();
               AV26GXV4 = 1;
               while ( AV26GXV4 <= AV9ApplicationMenuOption.gxTpr_Descriptions.Count )
               {
                  AV14Description = ((SdtDescriptionSDT)AV9ApplicationMenuOption.gxTpr_Descriptions.Item(AV26GXV4));
                  AV15LanguageBC = new SdtAppMenuOption_Language(context);
                  AV15LanguageBC.gxTpr_Appmnuoptlngid = AV14Description.gxTpr_Language;
                  AV15LanguageBC.gxTpr_Appmnuoptnamelng = AV14Description.gxTpr_Name;
                  AV15LanguageBC.gxTpr_Appmnuoptdsclng = AV14Description.gxTpr_Text;
                  AV10ApplicationMenuOptionBC.gxTpr_Lng.Add(AV15LanguageBC, 0);
                  AV26GXV4 = (int)(AV26GXV4+1);
               }
               // Writes back the record loaded by the earlier "Display", which now carries the
               // edited fields.
               GXt_char1 = "Update";
               new appmenuoptionbc(context ).execute( ref  AV10ApplicationMenuOptionBC, ref  GXt_char1, ref  AV16Messages, out  AV19StatusBC) ;
            }
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Delete") == 0 )
         {
            AV10ApplicationMenuOptionBC.gxTpr_Repid = AV12CacheRepository.gxTpr_Id;
            AV10ApplicationMenuOptionBC.gxTpr_Appid = AV21ApplicationId;
            AV10ApplicationMenuOptionBC.gxTpr_Appmnuid = AV22ApplicationMenuId;
            AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptid = AV9ApplicationMenuOption.gxTpr_Id;
            // The record must load before it can be deleted. A missing record fails here with the
            // "Display" messages and no delete is attempted.
            GXt_char1 = "Display";
            new appmenuoptionbc(context ).execute( ref  AV10ApplicationMenuOptionBC, ref  GXt_char1, ref  AV16Messages, out  AV19StatusBC) ;
            if ( AV19StatusBC )
            {
               GXt_char1 = "Delete";
               new appmenuoptionbc(context ).execute( ref  AV10ApplicationMenuOptionBC, ref  GXt_char1, ref  AV16Messages, out  AV19StatusBC) ;
            }
         }
         else if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
         {
            // The caller's lists are emptied before the load, so they come back empty even when
            // the record is not found.
            AV9ApplicationMenuOption.gxTpr_Properties.Clear();
            AV9ApplicationMenuOption.gxTpr_Descriptions.Clear();
            AV10ApplicationMenuOptionBC.gxTpr_Repid = AV12CacheRepository.gxTpr_Id;
            AV10ApplicationMenuOptionBC.gxTpr_Appid = AV21ApplicationId;
            AV10ApplicationMenuOptionBC.gxTpr_Appmnuid = AV22ApplicationMenuId;
            AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptid = AV9ApplicationMenuOption.gxTpr_Id;
            GXt_char1 = "Display";
            new appmenuoptionbc(context ).execute( ref  AV10ApplicationMenuOptionBC, ref  GXt_char1, ref  AV16Messages, out  AV19StatusBC) ;
            if ( AV19StatusBC )
            {
               AV9ApplicationMenuOption.gxTpr_Applicationid = AV21ApplicationId;
               AV9ApplicationMenuOption.gxTpr_Menuid = AV22ApplicationMenuId;
               AV9ApplicationMenuOption.gxTpr_Guid = AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptguid;
               AV9ApplicationMenuOption.gxTpr_Name = AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptname;
               AV9ApplicationMenuOption.gxTpr_Description = AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptdsc;
               AV9ApplicationMenuOption.gxTpr_Type = AV10ApplicationMenuOptionBC.gxTpr_Appmnuopttype;
               AV9ApplicationMenuOption.gxTpr_Submenuid = AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptrelmnuid;
               AV9ApplicationMenuOption.gxTpr_Permissionresourceguid = AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptrelprmguid;
               AV9ApplicationMenuOption.gxTpr_Resource = StringUtil.Trim( AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptresource);
               // The record holds a single parameters value, so both Resourceparameters and
               // Permissionresourceparameters come back with the same trimmed text.
               AV9ApplicationMenuOption.gxTpr_Resourceparameters = StringUtil.Trim( AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptrelprmpar);
               AV9ApplicationMenuOption.gxTpr_Permissionresourceparameters = StringUtil.Trim( AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptrelprmpar);
               // The stored order is an int and is cast to short for the caller's structure.
               AV9ApplicationMenuOption.gxTpr_Order = (short)(AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptorder);
               AV27GXV5 = 1;
               while ( AV27GXV5 <= AV10ApplicationMenuOptionBC.gxTpr_Prop.Count )
               {
                  AV18PropertyBC = ((SdtAppMenuOption_Property)AV10ApplicationMenuOptionBC.gxTpr_Prop.Item(AV27GXV5));
                  // Only a row whose id is exactly "ApplicationMenuOptionIcon" and whose token is
                  // exactly "*" fills Icon. Icon rows with any other token are returned as
                  // ordinary properties.
                  if ( ( StringUtil.StrCmp(AV18PropertyBC.gxTpr_Appmnuoptpropid, "ApplicationMenuOptionIcon") == 0 ) && ( StringUtil.StrCmp(AV18PropertyBC.gxTpr_Appmnuoptproptoken, "*") == 0 ) )
                  {
                     AV9ApplicationMenuOption.gxTpr_Icon = StringUtil.Trim( AV18PropertyBC.gxTpr_Appmnuoptpropvalue);
                  }
                  else
                  {
                     AV17Property = new SdtPropertySDT(context);
                     AV17Property.gxTpr_Id = StringUtil.Trim( AV18PropertyBC.gxTpr_Appmnuoptpropid);
                     AV17Property.gxTpr_Token = StringUtil.Trim( AV18PropertyBC.gxTpr_Appmnuoptproptoken);
                     AV17Property.gxTpr_Value = StringUtil.Trim( AV18PropertyBC.gxTpr_Appmnuoptpropvalue);
                     AV9ApplicationMenuOption.gxTpr_Properties.Add(AV17Property, 0);
                  }
                  AV27GXV5 = (int)(AV27GXV5+1);
               }
               AV28GXV6 = 1;
               while ( AV28GXV6 <= AV10ApplicationMenuOptionBC.gxTpr_Lng.Count )
               {
                  AV15LanguageBC = ((SdtAppMenuOption_Language)AV10ApplicationMenuOptionBC.gxTpr_Lng.Item(AV28GXV6));
                  AV14Description = new SdtDescriptionSDT(context);
                  AV14Description.gxTpr_Language = StringUtil.Trim( AV15LanguageBC.gxTpr_Appmnuoptlngid);
                  AV14Description.gxTpr_Name = StringUtil.Trim( AV15LanguageBC.gxTpr_Appmnuoptnamelng);
                  AV14Description.gxTpr_Text = StringUtil.Trim( AV15LanguageBC.gxTpr_Appmnuoptdsclng);
                  AV9ApplicationMenuOption.gxTpr_Descriptions.Add(AV14Description, 0);
                  AV28GXV6 = (int)(AV28GXV6+1);
               }
               // Creation and update dates and users are copied from the record's audit fields and
               // are read-only in this direction: insert and update never set them from the input.
               AV9ApplicationMenuOption.gxTpr_Datecreated = AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptcredate;
               AV9ApplicationMenuOption.gxTpr_Usercreated = AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptcreuser;
               AV9ApplicationMenuOption.gxTpr_Dateupdated = AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptupddate;
               AV9ApplicationMenuOption.gxTpr_Userupdated = AV10ApplicationMenuOptionBC.gxTpr_Appmnuoptupduser;
            }
         }
         else
         {
            // Any unrecognised mode adds error 48, whose text is looked up in the security
            // error-message domain. Because AV19StatusBC is still false, the (empty) message list
            // is also merged below.
            AV13Error = new SdtErrorSDT(context);
            AV13Error.gxTpr_Code = 48;
            AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
            AV20Errors.Add(AV13Error, 0);
         }
         // Every failed record call, and the unknown-mode path, appends the record messages to
         // AV20Errors, which reaches the caller as aP4_Errors.
         if ( ! (AV19StatusBC) )
         {
            new gamconcaterrorsmessagesbc(context ).execute( ref  AV20Errors,  AV16Messages) ;
         }
         // The closing trace shows the option as it stands after the run, including what "Display"
         // filled in, together with the final error list.
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&ApplicationMenuOption:" + AV9ApplicationMenuOption.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-&Errors:" + AV20Errors.ToJSonString(false));
            context.StatusMessage( "GAMTracee-==++-ApplicationMenuOptionAPI ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors on every run, but closes connections only when this instance created its
      /// own context, so a shared context stays usable for its owner.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Runs before ExecutePrivate on the synchronous path and gives every working field a fresh
      /// object, so a reused instance starts each run with an empty record, no messages and no
      /// errors.
      /// </summary>
      public override void initialize( )
      {
         AV20Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV12CacheRepository = new SdtCacheRepository(context);
         AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV10ApplicationMenuOptionBC = new SdtAppMenuOption(context);
         AV18PropertyBC = new SdtAppMenuOption_Property(context);
         AV17Property = new SdtPropertySDT(context);
         AV14Description = new SdtDescriptionSDT(context);
         AV15LanguageBC = new SdtAppMenuOption_Language(context);
         AV16Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         GXt_char1 = "";
         AV13Error = new SdtErrorSDT(context);
      }

      /// <summary>
      /// 1-based loop counters, one for each collection walk in the insert, update and display
      /// branches.
      /// </summary>
      private int AV23GXV1 ;
      private int AV24GXV2 ;
      private int AV25GXV3 ;
      private int AV26GXV4 ;
      private int AV27GXV5 ;
      private int AV28GXV6 ;
      private long AV21ApplicationId ;
      private long AV22ApplicationMenuId ;
      private String AV8APIMode ;
      /// <summary>
      /// Holds the mode name passed by ref to each record call, and briefly the GUID returned by
      /// the generator during insert.
      /// </summary>
      private String GXt_char1 ;
      /// <summary>
      /// Success flag from the last record call; it decides whether the update and delete steps run
      /// and whether the messages are merged.
      /// </summary>
      private bool AV19StatusBC ;
      private SdtApplicationMenuOptionSDT AV9ApplicationMenuOption ;
      private GXBaseCollection<SdtErrorSDT> AV20Errors ;
      private SdtCacheRepository AV12CacheRepository ;
      private SdtCacheConnectionCli AV11CacheConnectionCli ;
      /// <summary>
      /// Single record object shared by the steps of a mode: "Display" loads it, the update branch
      /// edits it, and the following call writes it.
      /// </summary>
      private SdtAppMenuOption AV10ApplicationMenuOptionBC ;
      private SdtAppMenuOption_Property AV18PropertyBC ;
      private SdtPropertySDT AV17Property ;
      private SdtDescriptionSDT AV14Description ;
      private SdtAppMenuOption_Language AV15LanguageBC ;
      private GXBaseCollection<SdtMessages_Message> AV16Messages ;
      private SdtErrorSDT AV13Error ;
      /// <summary>
      /// Out target used only by executeUdp when it calls execute.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
   }

}
