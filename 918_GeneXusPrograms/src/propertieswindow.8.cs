/*
 * Keeps a property editor's descriptor list consistent with the kind of object being edited. S132
 * picks a refresh routine by object type, and each refresh routine (S592, S642, S632, S622, S602)
 * rebuilds AV12FilteredDescriptors from AV5AllDescriptors in two passes: it first reads the values
 * that control visibility, then adds only the descriptors that should show. S162 handles an edit
 * to a Parameter's Type or IsCollection. It picks the matching value property and its default,
 * refreshes, sends the filtered descriptors and definitions to the EDITORContainer control, and
 * then runs S152 with the value property as the selection. S122 labels DataStore property
 * definitions. The routines share AV11Descriptor, AV48Visible and the returnInSub flag.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class propertieswindow : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs after a property edit whose id and new value are in AV106SelectedPropertyId and
      /// AV107SelectedPropertyValue, and may chain a second edit to the related value property.
      /// </summary>
      protected void S162( )
      {
         // Reset on every call, so only a Type or IsCollection edit on a Parameter leads to the
         // refresh at the end.
         AV128ChangeRelatedProperty = false;
         if ( StringUtil.StrCmp(AV18ObjectType, "Parameter") == 0 )
         {
            // Collections are read with 1-based indexes up to Count. This first pass only captures
            // the stored Type and IsCollection values, and if a name repeats, the last one wins.
            AV183GXV36 = 1;
            while ( AV183GXV36 <= AV5AllDescriptors.Count )
            {
               AV11Descriptor = (SdtGXqueryPropertyDescriptor)AV5AllDescriptors.Item(AV183GXV36);
               if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "Type") == 0 )
               {
                  AV73PropType = AV11Descriptor.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "IsCollection") == 0 )
               {
                  AV83PropIsCollection = AV11Descriptor.gxTpr_Value;
               }
               AV183GXV36 = (int)(AV183GXV36+1);
            }
            // A Type edit uses the newly selected type code from AV107SelectedPropertyValue,
            // because the stored Type may still be the old one. For example, selecting "I" while
            // IsCollection is "False" gives key ValueStandard and value "0".
            if ( StringUtil.StrCmp(AV106SelectedPropertyId, "Type") == 0 )
            {
               // Only the exact text "False" takes the standard branch. Any other stored value,
               // including an empty one, makes the related property ValueCollection.
               if ( StringUtil.StrCmp(AV83PropIsCollection, "False") == 0 )
               {
                  AV28PropertyKey_Parm = "ValueStandard";
                  if ( StringUtil.StrCmp(AV107SelectedPropertyValue, "B") == 0 )
                  {
                     AV29PropertyValue_Parm = "false";
                  }
                  else if ( StringUtil.StrCmp(AV107SelectedPropertyValue, "C") == 0 )
                  {
                     AV29PropertyValue_Parm = "";
                  }
                  else if ( StringUtil.StrCmp(AV107SelectedPropertyValue, "D") == 0 )
                  {
                  }
                  else if ( StringUtil.StrCmp(AV107SelectedPropertyValue, "T") == 0 )
                  {
                     // For "T" this routine only records the current time in AV129Now. For "D" and
                     // for unlisted codes it assigns nothing, so AV29PropertyValue_Parm keeps its
                     // earlier content.
                     AV129Now = DateTimeUtil.Now( context );
                  }
                  else if ( StringUtil.StrCmp(AV107SelectedPropertyValue, "I") == 0 )
                  {
                     AV29PropertyValue_Parm = "0";
                  }
                  else if ( StringUtil.StrCmp(AV107SelectedPropertyValue, "R") == 0 )
                  {
                     AV29PropertyValue_Parm = "0.00";
                  }
               }
               else
               {
                  // Collection parameters start from an empty JSON array, whatever their element
                  // type.
                  AV28PropertyKey_Parm = "ValueCollection";
                  AV29PropertyValue_Parm = "[]";
               }
               AV128ChangeRelatedProperty = true;
            }
            else if ( StringUtil.StrCmp(AV106SelectedPropertyId, "IsCollection") == 0 )
            {
               // An IsCollection edit leaves the type unchanged, so the default value below comes
               // from the stored type AV73PropType rather than from the selection.
               if ( StringUtil.StrCmp(AV107SelectedPropertyValue, "True") == 0 )
               {
                  AV28PropertyKey_Parm = "ValueCollection";
                  AV29PropertyValue_Parm = "[]";
               }
               else
               {
                  AV28PropertyKey_Parm = "ValueStandard";
                  if ( StringUtil.StrCmp(AV73PropType, "B") == 0 )
                  {
                     AV29PropertyValue_Parm = "false";
                  }
                  else if ( StringUtil.StrCmp(AV73PropType, "C") == 0 )
                  {
                     AV29PropertyValue_Parm = "";
                  }
                  else if ( StringUtil.StrCmp(AV73PropType, "D") == 0 )
                  {
                  }
                  else if ( StringUtil.StrCmp(AV73PropType, "T") == 0 )
                  {
                     AV129Now = DateTimeUtil.Now( context );
                  }
                  else if ( StringUtil.StrCmp(AV73PropType, "I") == 0 )
                  {
                     AV29PropertyValue_Parm = "0";
                  }
                  else if ( StringUtil.StrCmp(AV73PropType, "R") == 0 )
                  {
                     AV29PropertyValue_Parm = "0.00";
                  }
               }
               AV128ChangeRelatedProperty = true;
            }
         }
         // The order matters. Properties are refreshed first so the editor gets the updated
         // filtered list, and the selection is replaced only afterwards, so S152 works on the
         // value property rather than on Type or IsCollection. Each returnInSub check ends this
         // routine as soon as a called subroutine asks for a return.
         if ( AV128ChangeRelatedProperty )
         {
            /* Execute user subroutine: 'REFRESHPROPERTIES' */
            S572 ();
            if (returnInSub) return;
            this.executeUsercontrolMethod(sPrefix, false, "EDITORContainer", "SetSelectedObject", "", new   Object[]  {AV12FilteredDescriptors,AV10Definitions});
            AV106SelectedPropertyId = AV28PropertyKey_Parm;
            AV107SelectedPropertyValue = AV29PropertyValue_Parm;
            S152 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Counts descriptors whose name begins with "DataStore" and gives the k-th one's definition,
      /// named "DataStore"+k, a display name.
      /// </summary>
      protected void S122( )
      {
         AV99DataStoreNumber = 0;
         AV185GXV37 = 1;
         while ( AV185GXV37 <= AV5AllDescriptors.Count )
         {
            AV11Descriptor = (SdtGXqueryPropertyDescriptor)AV5AllDescriptors.Item(AV185GXV37);
            // StringSearch gives the 1-based position of the match, so 1 means the name starts
            // with "DataStore". Any such name is counted, whatever follows the prefix.
            if ( StringUtil.StringSearch( AV11Descriptor.gxTpr_Name, "DataStore", 1) == 1 )
            {
               AV99DataStoreNumber = (short)(AV99DataStoreNumber+1);
               AV186GXV38 = 1;
               while ( AV186GXV38 <= AV15MetadataPropDefinitions.Count )
               {
                  AV59PropDefinition = (SdtPropertyDefinition)AV15MetadataPropDefinitions.Item(AV186GXV38);
                  // Str(3, 4, 0) produces a padded number, and Trim reduces it to "3", so the
                  // third prefixed descriptor is matched to the definition "DataStore3". The match
                  // depends on descriptor order, not on the descriptor's own suffix.
                  if ( StringUtil.StrCmp(AV59PropDefinition.gxTpr_Name, "DataStore"+StringUtil.Trim( StringUtil.Str( (decimal)(AV99DataStoreNumber), 4, 0))) == 0 )
                  {
                     // The descriptor value is parsed as a JSON data store. A store named
                     // "Default" shows the localized "Default" message, and any other store shows
                     // its raw name. Each change is also sent to the client through the ajax
                     // response.
                     AV100DataStore.FromJSonString(AV11Descriptor.gxTpr_Value);
                     if ( StringUtil.StrCmp(AV100DataStore.gxTpr_Name, "Default") == 0 )
                     {
                        AV59PropDefinition.gxTpr_Displayname = context.GetMessage( "Default", "");
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
                     }
                     else
                     {
                        AV59PropDefinition.gxTpr_Displayname = AV100DataStore.gxTpr_Name;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV59PropDefinition", AV59PropDefinition);
                     }
                     // Stops at the first definition with the matching name, so a duplicate
                     // definition name keeps its old display name.
                     if (true) break;
                  }
                  AV186GXV38 = (int)(AV186GXV38+1);
               }
            }
            AV185GXV37 = (int)(AV185GXV37+1);
         }
      }

      /// <summary>
      /// Any object type not listed here, including an empty one, falls through to the
      /// connection-parameter refresh.
      /// </summary>
      protected void S132( )
      {
         if ( StringUtil.StrCmp(AV27PropertiesInfo.gxTpr_Objecttype, "OutputFormat") == 0 )
         {
            /* Execute user subroutine: 'REFRESHOUTPUTFORMAT' */
            S592 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV27PropertiesInfo.gxTpr_Objecttype, "Metadata") == 0 )
         {
            /* Execute user subroutine: 'REFRESHMETADATA' */
            S602 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV27PropertiesInfo.gxTpr_Objecttype, "QueryElement") == 0 )
         {
            /* Execute user subroutine: 'REFRESHQUERYELEMENT' */
            S612 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV27PropertiesInfo.gxTpr_Objecttype, "UserPreferences") == 0 )
         {
            /* Execute user subroutine: 'REFRESHUSERPREFERENCES' */
            S622 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV27PropertiesInfo.gxTpr_Objecttype, "Parameter") == 0 )
         {
            /* Execute user subroutine: 'REFRESHPARAMETER' */
            S632 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV27PropertiesInfo.gxTpr_Objecttype, "Query") == 0 )
         {
            /* Execute user subroutine: 'REFRESHQUERY' */
            S642 ();
            if (returnInSub) return;
         }
         else
         {
            /* Execute user subroutine: 'REFRESHCONNECTIONPARAMETERS' */
            S652 ();
            if (returnInSub) return;
         }
      }

      protected void S592( )
      {
         // A new collection is created on each call, so descriptors hidden by an earlier refresh
         // do not linger.
         AV12FilteredDescriptors = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         AV187GXV39 = 1;
         // Reading OutputType and Paging in their own pass lets the visibility rules below work no
         // matter where those descriptors sit in the list.
         while ( AV187GXV39 <= AV5AllDescriptors.Count )
         {
            AV11Descriptor = (SdtGXqueryPropertyDescriptor)AV5AllDescriptors.Item(AV187GXV39);
            if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "OutputType") == 0 )
            {
               AV33PropOutputType = AV11Descriptor.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "Paging") == 0 )
            {
               AV34PropPaging = AV11Descriptor.gxTpr_Value;
            }
            AV187GXV39 = (int)(AV187GXV39+1);
         }
         AV188GXV40 = 1;
         while ( AV188GXV40 <= AV5AllDescriptors.Count )
         {
            AV11Descriptor = (SdtGXqueryPropertyDescriptor)AV5AllDescriptors.Item(AV188GXV40);
            // ChartType, ShowValues and XAxisLabels show only for "Chart". Paging shows for
            // "Table" or "PivotTable". PageSize needs one of those plus Paging "True". With
            // OutputType "Table" and Paging "False", Paging shows but PageSize is hidden. Unlisted
            // names always show.
            if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "ChartType") == 0 )
            {
               AV48Visible = (bool)(StringUtil.StrCmp(AV33PropOutputType, "Chart")==0);
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "Paging") == 0 )
            {
               AV48Visible = (bool)(StringUtil.StrCmp(AV33PropOutputType, "PivotTable")==0||StringUtil.StrCmp(AV33PropOutputType, "Table")==0);
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "PageSize") == 0 )
            {
               AV48Visible = (bool)(((StringUtil.StrCmp(AV33PropOutputType, "PivotTable")==0)||(StringUtil.StrCmp(AV33PropOutputType, "Table")==0))&&(StringUtil.StrCmp(AV34PropPaging, "True")==0));
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "ShowValues") == 0 )
            {
               AV48Visible = (bool)(StringUtil.StrCmp(AV33PropOutputType, "Chart")==0);
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "XAxisLabels") == 0 )
            {
               AV48Visible = (bool)(StringUtil.StrCmp(AV33PropOutputType, "Chart")==0);
            }
            else
            {
               AV48Visible = true;
            }
            if ( AV48Visible )
            {
               AV12FilteredDescriptors.Add(AV11Descriptor, 0);
            }
            AV188GXV40 = (int)(AV188GXV40+1);
         }
      }

      protected void S642( )
      {
         AV12FilteredDescriptors = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         AV189GXV41 = 1;
         while ( AV189GXV41 <= AV5AllDescriptors.Count )
         {
            AV11Descriptor = (SdtGXqueryPropertyDescriptor)AV5AllDescriptors.Item(AV189GXV41);
            // MaxRows and RemoveDuplicates appear only when AV140HasNewQueryPermission is set, and
            // every other Query property always appears.
            if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "MaxRows") == 0 )
            {
               AV48Visible = AV140HasNewQueryPermission;
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "RemoveDuplicates") == 0 )
            {
               AV48Visible = AV140HasNewQueryPermission;
            }
            else
            {
               AV48Visible = true;
            }
            if ( AV48Visible )
            {
               AV12FilteredDescriptors.Add(AV11Descriptor, 0);
            }
            AV189GXV41 = (int)(AV189GXV41+1);
         }
      }

      protected void S632( )
      {
         AV12FilteredDescriptors = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         AV190GXV42 = 1;
         while ( AV190GXV42 <= AV5AllDescriptors.Count )
         {
            AV11Descriptor = (SdtGXqueryPropertyDescriptor)AV5AllDescriptors.Item(AV190GXV42);
            // As in S162, the last IsCollection descriptor wins if the name repeats.
            if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "IsCollection") == 0 )
            {
               AV83PropIsCollection = AV11Descriptor.gxTpr_Value;
            }
            AV190GXV42 = (int)(AV190GXV42+1);
         }
         AV191GXV43 = 1;
         while ( AV191GXV43 <= AV5AllDescriptors.Count )
         {
            AV11Descriptor = (SdtGXqueryPropertyDescriptor)AV5AllDescriptors.Item(AV191GXV43);
            if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "ValueStandard") == 0 )
            {
               // The two tests are exact complements, so exactly one of ValueStandard and
               // ValueCollection is kept. Anything other than "True", including an empty value,
               // shows ValueStandard.
               AV48Visible = (bool)((StringUtil.StrCmp(AV83PropIsCollection, "True")!=0));
            }
            else if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "ValueCollection") == 0 )
            {
               AV48Visible = (bool)((StringUtil.StrCmp(AV83PropIsCollection, "True")==0));
            }
            else
            {
               AV48Visible = true;
            }
            if ( AV48Visible )
            {
               AV12FilteredDescriptors.Add(AV11Descriptor, 0);
            }
            AV191GXV43 = (int)(AV191GXV43+1);
         }
      }

      protected void S622( )
      {
         AV12FilteredDescriptors = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         AV192GXV44 = 1;
         while ( AV192GXV44 <= AV5AllDescriptors.Count )
         {
            AV11Descriptor = (SdtGXqueryPropertyDescriptor)AV5AllDescriptors.Item(AV192GXV44);
            if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "Paging") == 0 )
            {
               AV34PropPaging = AV11Descriptor.gxTpr_Value;
            }
            AV192GXV44 = (int)(AV192GXV44+1);
         }
         AV193GXV45 = 1;
         while ( AV193GXV45 <= AV5AllDescriptors.Count )
         {
            AV11Descriptor = (SdtGXqueryPropertyDescriptor)AV5AllDescriptors.Item(AV193GXV45);
            if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "PageSize") == 0 )
            {
               // PageSize is kept only when Paging is exactly "True", and every other user
               // preference is kept.
               AV48Visible = (bool)((StringUtil.StrCmp(AV34PropPaging, "True")==0));
            }
            else
            {
               AV48Visible = true;
            }
            if ( AV48Visible )
            {
               AV12FilteredDescriptors.Add(AV11Descriptor, 0);
            }
            AV193GXV45 = (int)(AV193GXV45+1);
         }
      }

      protected void S602( )
      {
         AV12FilteredDescriptors = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         AV194GXV46 = 1;
         while ( AV194GXV46 <= AV5AllDescriptors.Count )
         {
            AV11Descriptor = (SdtGXqueryPropertyDescriptor)AV5AllDescriptors.Item(AV194GXV46);
            if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "UseDefaultRepository") == 0 )
            {
               AV85PropUseDefaultRepository = AV11Descriptor.gxTpr_Value;
            }
            AV194GXV46 = (int)(AV194GXV46+1);
         }
         AV195GXV47 = 1;
         while ( AV195GXV47 <= AV5AllDescriptors.Count )
         {
            AV11Descriptor = (SdtGXqueryPropertyDescriptor)AV5AllDescriptors.Item(AV195GXV47);
            if ( StringUtil.StrCmp(AV11Descriptor.gxTpr_Name, "RepositoryId") == 0 )
            {
               // RepositoryId is shown only when UseDefaultRepository is exactly "False", so an
               // empty or missing value hides it.
               AV48Visible = (bool)((StringUtil.StrCmp(AV85PropUseDefaultRepository, "False")==0));
            }
            else
            {
               AV48Visible = true;
            }
            if ( AV48Visible )
            {
               AV12FilteredDescriptors.Add(AV11Descriptor, 0);
            }
            AV195GXV47 = (int)(AV195GXV47+1);
         }
      }
   }

}
