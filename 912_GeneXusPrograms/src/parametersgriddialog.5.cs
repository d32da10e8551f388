/*
 * Shows or hides the input control that matches a dialog parameter's data type, then sends the new
 * state to the browser in the AJAX response. Each of the six methods handles one type code ("I",
 * "R", "C", "B", "D" or "T") and one family of ten controls, numbered by parameter slot 1 to 10.
 * All six read the shared AV26CurrentParameter and AV27CurrentParameterNumber, which must be set
 * before a call, and all six overwrite the shared flag AV116ParVisible. A call changes at most one
 * control: the control for the current slot in that method's family. Controls of other types and
 * other slots keep their values.
 */
using GeneXus.Utils;
using GeneXus.Programs;


namespace GeneXus.Programs {
	public partial class parametersgriddialog : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Sets the visibility of the integer edit control for the current slot. The control is
      /// visible only when the parameter's Type compares equal to "I" and the parameter is not a
      /// collection. The nested if/else chain picks one of ten controls by
      /// AV27CurrentParameterNumber. A number outside 1 to 10, including 0 or a negative value,
      /// fails every test, so no field changes and no AJAX property is sent.
      /// </summary>
      protected void S212( )
      {
         // The ternary maps a type mismatch or a collection to false and every other case to true.
         // For example, Type "I" with Iscollection false gives true, Type "I" with Iscollection
         // true gives false, and Type "R" gives false whatever Iscollection is. The result is
         // stored in the shared field AV116ParVisible, so any later reader sees the value from
         // whichever of these methods ran last.
         AV116ParVisible = (bool)(((StringUtil.StrCmp(AV26CurrentParameter.gxTpr_Type, "I")!=0)||AV26CurrentParameter.gxTpr_Iscollection)?false:true);
         // Only one branch of this chain runs per call, so each slot's control is updated
         // independently of the other nine.
         if ( AV27CurrentParameterNumber == 1 )
         {
            // Visibility is held as an integer, 1 for shown and 0 for hidden, converted here from
            // the boolean flag.
            edtavParinteger1_Visible = (AV116ParVisible ? 1 : 0);
            // The property is assigned in the AJAX response as well as in the field. Without this
            // call the server-side field changes, but the control in the browser keeps its old
            // visibility. Str formats the 1 or 0 at width 5 with no decimals, and LTrim strips the
            // leading padding, so the value sent is "1" or "0".
            this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParinteger1_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParinteger1_Visible), 5, 0)));
         }
         else
         {
            // Slots 2 to 10 repeat the slot 1 steps, each with its own numbered field and internal
            // name. A change to the rule must stay the same in every branch.
            if ( AV27CurrentParameterNumber == 2 )
            {
               edtavParinteger2_Visible = (AV116ParVisible ? 1 : 0);
               this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParinteger2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParinteger2_Visible), 5, 0)));
            }
            else
            {
               if ( AV27CurrentParameterNumber == 3 )
               {
                  edtavParinteger3_Visible = (AV116ParVisible ? 1 : 0);
                  this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParinteger3_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParinteger3_Visible), 5, 0)));
               }
               else
               {
                  if ( AV27CurrentParameterNumber == 4 )
                  {
                     edtavParinteger4_Visible = (AV116ParVisible ? 1 : 0);
                     this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParinteger4_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParinteger4_Visible), 5, 0)));
                  }
                  else
                  {
                     if ( AV27CurrentParameterNumber == 5 )
                     {
                        edtavParinteger5_Visible = (AV116ParVisible ? 1 : 0);
                        this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParinteger5_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParinteger5_Visible), 5, 0)));
                     }
                     else
                     {
                        if ( AV27CurrentParameterNumber == 6 )
                        {
                           edtavParinteger6_Visible = (AV116ParVisible ? 1 : 0);
                           this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParinteger6_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParinteger6_Visible), 5, 0)));
                        }
                        else
                        {
                           if ( AV27CurrentParameterNumber == 7 )
                           {
                              edtavParinteger7_Visible = (AV116ParVisible ? 1 : 0);
                              this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParinteger7_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParinteger7_Visible), 5, 0)));
                           }
                           else
                           {
                              if ( AV27CurrentParameterNumber == 8 )
                              {
                                 edtavParinteger8_Visible = (AV116ParVisible ? 1 : 0);
                                 this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParinteger8_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParinteger8_Visible), 5, 0)));
                              }
                              else
                              {
                                 if ( AV27CurrentParameterNumber == 9 )
                                 {
                                    edtavParinteger9_Visible = (AV116ParVisible ? 1 : 0);
                                    this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParinteger9_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParinteger9_Visible), 5, 0)));
                                 }
                                 else
                                 {
                                    if ( AV27CurrentParameterNumber == 10 )
                                    {
                                       // This is the last slot. A parameter number of 11 or more
                                       // reaches this test, fails it, and leaves every integer
                                       // control unchanged.
                                       edtavParinteger10_Visible = (AV116ParVisible ? 1 : 0);
                                       this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParinteger10_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParinteger10_Visible), 5, 0)));
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Has the same shape as the integer case, but works on the real-number edit controls and is
      /// keyed on type code "R". Each method adjusts only its own family, so showing the real
      /// control for a slot does not by itself hide the integer control of that slot.
      /// </summary>
      protected void S222( )
      {
         // A parameter of Type "R" that is a collection gives false here, so its real control is
         // hidden even though the type matches.
         AV116ParVisible = (bool)(((StringUtil.StrCmp(AV26CurrentParameter.gxTpr_Type, "R")!=0)||AV26CurrentParameter.gxTpr_Iscollection)?false:true);
         // The slot number alone chooses the control. A slot with no matching branch produces no
         // response property for the real controls.
         if ( AV27CurrentParameterNumber == 1 )
         {
            // The field is written first and then read back by the next statement, so the server
            // field and the value sent to the client are always the same number.
            edtavParreal1_Visible = (AV116ParVisible ? 1 : 0);
            // The assignment carries the component's sPrefix and the control's internal name,
            // which identify the element whose "Visible" property is updated.
            this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParreal1_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParreal1_Visible), 5, 0)));
         }
         else
         {
            if ( AV27CurrentParameterNumber == 2 )
            {
               edtavParreal2_Visible = (AV116ParVisible ? 1 : 0);
               this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParreal2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParreal2_Visible), 5, 0)));
            }
            else
            {
               if ( AV27CurrentParameterNumber == 3 )
               {
                  edtavParreal3_Visible = (AV116ParVisible ? 1 : 0);
                  this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParreal3_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParreal3_Visible), 5, 0)));
               }
               else
               {
                  if ( AV27CurrentParameterNumber == 4 )
                  {
                     edtavParreal4_Visible = (AV116ParVisible ? 1 : 0);
                     this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParreal4_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParreal4_Visible), 5, 0)));
                  }
                  else
                  {
                     if ( AV27CurrentParameterNumber == 5 )
                     {
                        edtavParreal5_Visible = (AV116ParVisible ? 1 : 0);
                        this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParreal5_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParreal5_Visible), 5, 0)));
                     }
                     else
                     {
                        if ( AV27CurrentParameterNumber == 6 )
                        {
                           edtavParreal6_Visible = (AV116ParVisible ? 1 : 0);
                           this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParreal6_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParreal6_Visible), 5, 0)));
                        }
                        else
                        {
                           if ( AV27CurrentParameterNumber == 7 )
                           {
                              edtavParreal7_Visible = (AV116ParVisible ? 1 : 0);
                              this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParreal7_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParreal7_Visible), 5, 0)));
                           }
                           else
                           {
                              if ( AV27CurrentParameterNumber == 8 )
                              {
                                 edtavParreal8_Visible = (AV116ParVisible ? 1 : 0);
                                 this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParreal8_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParreal8_Visible), 5, 0)));
                              }
                              else
                              {
                                 if ( AV27CurrentParameterNumber == 9 )
                                 {
                                    edtavParreal9_Visible = (AV116ParVisible ? 1 : 0);
                                    this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParreal9_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParreal9_Visible), 5, 0)));
                                 }
                                 else
                                 {
                                    // The chain is a fixed ladder of equality tests. Supporting an
                                    // eleventh slot would need a new branch here and a matching
                                    // control in every one of the six methods.
                                    if ( AV27CurrentParameterNumber == 10 )
                                    {
                                       edtavParreal10_Visible = (AV116ParVisible ? 1 : 0);
                                       this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParreal10_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParreal10_Visible), 5, 0)));
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Controls visibility of the character edit controls and is keyed on type code "C". The
      /// parameter's Type must compare equal to "C" under StringUtil.StrCmp and must not be a
      /// collection for the slot's character control to show.
      /// </summary>
      protected void S232( )
      {
         // For example, a plain "C" parameter gives true, while a "C" collection or any other type
         // code gives false and hides the character control of the current slot.
         AV116ParVisible = (bool)(((StringUtil.StrCmp(AV26CurrentParameter.gxTpr_Type, "C")!=0)||AV26CurrentParameter.gxTpr_Iscollection)?false:true);
         if ( AV27CurrentParameterNumber == 1 )
         {
            // With AV27CurrentParameterNumber 1 and a plain "C" parameter, edtavParchar1_Visible
            // becomes 1. With a "D" parameter in the same slot it becomes 0.
            edtavParchar1_Visible = (AV116ParVisible ? 1 : 0);
            // This pushes the 1 or 0 to the browser for the first character control. It uses the
            // same formatting as the other families, so the client always receives an unpadded
            // digit.
            this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParchar1_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParchar1_Visible), 5, 0)));
         }
         else
         {
            if ( AV27CurrentParameterNumber == 2 )
            {
               edtavParchar2_Visible = (AV116ParVisible ? 1 : 0);
               this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParchar2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParchar2_Visible), 5, 0)));
            }
            else
            {
               if ( AV27CurrentParameterNumber == 3 )
               {
                  edtavParchar3_Visible = (AV116ParVisible ? 1 : 0);
                  this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParchar3_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParchar3_Visible), 5, 0)));
               }
               else
               {
                  if ( AV27CurrentParameterNumber == 4 )
                  {
                     edtavParchar4_Visible = (AV116ParVisible ? 1 : 0);
                     this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParchar4_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParchar4_Visible), 5, 0)));
                  }
                  else
                  {
                     if ( AV27CurrentParameterNumber == 5 )
                     {
                        edtavParchar5_Visible = (AV116ParVisible ? 1 : 0);
                        this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParchar5_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParchar5_Visible), 5, 0)));
                     }
                     else
                     {
                        if ( AV27CurrentParameterNumber == 6 )
                        {
                           edtavParchar6_Visible = (AV116ParVisible ? 1 : 0);
                           this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParchar6_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParchar6_Visible), 5, 0)));
                        }
                        else
                        {
                           if ( AV27CurrentParameterNumber == 7 )
                           {
                              edtavParchar7_Visible = (AV116ParVisible ? 1 : 0);
                              this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParchar7_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParchar7_Visible), 5, 0)));
                           }
                           else
                           {
                              if ( AV27CurrentParameterNumber == 8 )
                              {
                                 edtavParchar8_Visible = (AV116ParVisible ? 1 : 0);
                                 this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParchar8_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParchar8_Visible), 5, 0)));
                              }
                              else
                              {
                                 if ( AV27CurrentParameterNumber == 9 )
                                 {
                                    edtavParchar9_Visible = (AV116ParVisible ? 1 : 0);
                                    this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParchar9_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParchar9_Visible), 5, 0)));
                                 }
                                 else
                                 {
                                    // This is the final character slot. Numbers beyond 10 pass
                                    // through here without effect.
                                    if ( AV27CurrentParameterNumber == 10 )
                                    {
                                       edtavParchar10_Visible = (AV116ParVisible ? 1 : 0);
                                       this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavParchar10_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParchar10_Visible), 5, 0)));
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Boolean slots use combo box objects instead of edit controls, so visibility lives on each
      /// combo's Visible property, not in a separate integer field. Apart from that, the logic
      /// matches the other five methods and is keyed on type code "B".
      /// </summary>
      protected void S242( )
      {
         // A boolean collection gives false, as in the other families, so its combo is hidden.
         // Only a single, non-collection "B" parameter shows the combo for its slot.
         AV116ParVisible = (bool)(((StringUtil.StrCmp(AV26CurrentParameter.gxTpr_Type, "B")!=0)||AV26CurrentParameter.gxTpr_Iscollection)?false:true);
         if ( AV27CurrentParameterNumber == 1 )
         {
            // The 1 or 0 is written straight onto the combo object's Visible property, and the
            // next statement reads it from there.
            cmbavParboolean1.Visible = (AV116ParVisible ? 1 : 0);
            // The value is read back from cmbavParboolean1.Visible, so the browser receives
            // exactly what the combo object now holds.
            this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavParboolean1_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavParboolean1.Visible), 5, 0)));
         }
         else
         {
            // The remaining branches repeat the same steps for combos 2 to 10, each with its
            // matching internal name.
            if ( AV27CurrentParameterNumber == 2 )
            {
               cmbavParboolean2.Visible = (AV116ParVisible ? 1 : 0);
               this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavParboolean2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavParboolean2.Visible), 5, 0)));
            }
            else
            {
               if ( AV27CurrentParameterNumber == 3 )
               {
                  cmbavParboolean3.Visible = (AV116ParVisible ? 1 : 0);
                  this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavParboolean3_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavParboolean3.Visible), 5, 0)));
               }
               else
               {
                  if ( AV27CurrentParameterNumber == 4 )
                  {
                     cmbavParboolean4.Visible = (AV116ParVisible ? 1 : 0);
                     this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavParboolean4_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavParboolean4.Visible), 5, 0)));
                  }
                  else
                  {
                     if ( AV27CurrentParameterNumber == 5 )
                     {
                        cmbavParboolean5.Visible = (AV116ParVisible ? 1 : 0);
                        this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavParboolean5_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavParboolean5.Visible), 5, 0)));
                     }
                     else
                     {
                        if ( AV27CurrentParameterNumber == 6 )
                        {
                           cmbavParboolean6.Visible = (AV116ParVisible ? 1 : 0);
                           this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavParboolean6_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavParboolean6.Visible), 5, 0)));
                        }
                        else
                        {
                           if ( AV27CurrentParameterNumber == 7 )
                           {
                              cmbavParboolean7.Visible = (AV116ParVisible ? 1 : 0);
                              this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavParboolean7_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavParboolean7.Visible), 5, 0)));
                           }
                           else
                           {
                              if ( AV27CurrentParameterNumber == 8 )
                              {
                                 cmbavParboolean8.Visible = (AV116ParVisible ? 1 : 0);
                                 this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavParboolean8_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavParboolean8.Visible), 5, 0)));
                              }
                              else
                              {
                                 if ( AV27CurrentParameterNumber == 9 )
                                 {
                                    cmbavParboolean9.Visible = (AV116ParVisible ? 1 : 0);
                                    this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavParboolean9_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavParboolean9.Visible), 5, 0)));
                                 }
                                 else
                                 {
                                    // This is the last boolean slot. No combo is touched for
                                    // parameter numbers outside 1 to 10.
                                    if ( AV27CurrentParameterNumber == 10 )
                                    {
                                       cmbavParboolean10.Visible = (AV116ParVisible ? 1 : 0);
                                       this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavParboolean10_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavParboolean10.Visible), 5, 0)));
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Sets the visibility of the date edit controls and is keyed on type code "D". Date and
      /// datetime are separate families with separate codes, so a "T" parameter gives false here
      /// and hides the date control of its slot.
      /// </summary>
      protected void S252( )
      {
         // For example, Type "D" with Iscollection false gives true and shows the date control,
         // while Type "T" or a "D" collection gives false.
         AV116ParVisible = (bool)(((StringUtil.StrCmp(AV26CurrentParameter.gxTpr_Type, "D")!=0)||AV26CurrentParameter.gxTpr_Iscollection)?false:true);
         if ( AV27CurrentParameterNumber == 1 )
         {
            // For slot 1, the boolean flag becomes the integer field edtavPardate1_Visible, 1 or
            // 0.
            edtavPardate1_Visible = (AV116ParVisible ? 1 : 0);
            // Without this response property, the date control in the browser would keep the
            // visibility from an earlier request even though the server field changed.
            this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavPardate1_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPardate1_Visible), 5, 0)));
         }
         else
         {
            if ( AV27CurrentParameterNumber == 2 )
            {
               edtavPardate2_Visible = (AV116ParVisible ? 1 : 0);
               this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavPardate2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPardate2_Visible), 5, 0)));
            }
            else
            {
               if ( AV27CurrentParameterNumber == 3 )
               {
                  edtavPardate3_Visible = (AV116ParVisible ? 1 : 0);
                  this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavPardate3_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPardate3_Visible), 5, 0)));
               }
               else
               {
                  if ( AV27CurrentParameterNumber == 4 )
                  {
                     edtavPardate4_Visible = (AV116ParVisible ? 1 : 0);
                     this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavPardate4_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPardate4_Visible), 5, 0)));
                  }
                  else
                  {
                     if ( AV27CurrentParameterNumber == 5 )
                     {
                        edtavPardate5_Visible = (AV116ParVisible ? 1 : 0);
                        this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavPardate5_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPardate5_Visible), 5, 0)));
                     }
                     else
                     {
                        if ( AV27CurrentParameterNumber == 6 )
                        {
                           edtavPardate6_Visible = (AV116ParVisible ? 1 : 0);
                           this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavPardate6_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPardate6_Visible), 5, 0)));
                        }
                        else
                        {
                           if ( AV27CurrentParameterNumber == 7 )
                           {
                              edtavPardate7_Visible = (AV116ParVisible ? 1 : 0);
                              this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavPardate7_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPardate7_Visible), 5, 0)));
                           }
                           else
                           {
                              if ( AV27CurrentParameterNumber == 8 )
                              {
                                 edtavPardate8_Visible = (AV116ParVisible ? 1 : 0);
                                 this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavPardate8_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPardate8_Visible), 5, 0)));
                              }
                              else
                              {
                                 if ( AV27CurrentParameterNumber == 9 )
                                 {
                                    edtavPardate9_Visible = (AV116ParVisible ? 1 : 0);
                                    this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavPardate9_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPardate9_Visible), 5, 0)));
                                 }
                                 else
                                 {
                                    // This is the tenth and last date slot. Any other number
                                    // leaves all ten date controls as they were.
                                    if ( AV27CurrentParameterNumber == 10 )
                                    {
                                       edtavPardate10_Visible = (AV116ParVisible ? 1 : 0);
                                       this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavPardate10_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPardate10_Visible), 5, 0)));
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Sets the visibility of the datetime edit controls and is keyed on type code "T". It reads
      /// the same shared parameter and slot number as the other five methods, so those two fields
      /// must describe the same parameter before any of them runs.
      /// </summary>
      protected void S262( )
      {
         // Only a single, non-collection "T" parameter gives true. A "D" parameter gives false
         // here even though it is also a date value, because the codes are compared exactly.
         AV116ParVisible = (bool)(((StringUtil.StrCmp(AV26CurrentParameter.gxTpr_Type, "T")!=0)||AV26CurrentParameter.gxTpr_Iscollection)?false:true);
         if ( AV27CurrentParameterNumber == 1 )
         {
            // Slot 1 stores the result as 1 or 0 in edtavPardatetime1_Visible.
            edtavPardatetime1_Visible = (AV116ParVisible ? 1 : 0);
            // The datetime control's new visibility is sent to the browser in the same "1" or "0"
            // form as the other families.
            this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavPardatetime1_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPardatetime1_Visible), 5, 0)));
         }
         else
         {
            if ( AV27CurrentParameterNumber == 2 )
            {
               edtavPardatetime2_Visible = (AV116ParVisible ? 1 : 0);
               this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavPardatetime2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPardatetime2_Visible), 5, 0)));
            }
            else
            {
               if ( AV27CurrentParameterNumber == 3 )
               {
                  edtavPardatetime3_Visible = (AV116ParVisible ? 1 : 0);
                  this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavPardatetime3_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPardatetime3_Visible), 5, 0)));
               }
               else
               {
                  if ( AV27CurrentParameterNumber == 4 )
                  {
                     edtavPardatetime4_Visible = (AV116ParVisible ? 1 : 0);
                     this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavPardatetime4_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPardatetime4_Visible), 5, 0)));
                  }
                  else
                  {
                     if ( AV27CurrentParameterNumber == 5 )
                     {
                        edtavPardatetime5_Visible = (AV116ParVisible ? 1 : 0);
                        this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavPardatetime5_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPardatetime5_Visible), 5, 0)));
                     }
                     else
                     {
                        if ( AV27CurrentParameterNumber == 6 )
                        {
                           edtavPardatetime6_Visible = (AV116ParVisible ? 1 : 0);
                           this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavPardatetime6_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPardatetime6_Visible), 5, 0)));
                        }
                        else
                        {
                           if ( AV27CurrentParameterNumber == 7 )
                           {
                              edtavPardatetime7_Visible = (AV116ParVisible ? 1 : 0);
                              this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavPardatetime7_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPardatetime7_Visible), 5, 0)));
                           }
                           else
                           {
                              if ( AV27CurrentParameterNumber == 8 )
                              {
                                 edtavPardatetime8_Visible = (AV116ParVisible ? 1 : 0);
                                 this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavPardatetime8_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPardatetime8_Visible), 5, 0)));
                              }
                              else
                              {
                                 if ( AV27CurrentParameterNumber == 9 )
                                 {
                                    edtavPardatetime9_Visible = (AV116ParVisible ? 1 : 0);
                                    this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavPardatetime9_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPardatetime9_Visible), 5, 0)));
                                 }
                                 else
                                 {
                                    // This is the final test of the datetime chain. Parameter
                                    // numbers above 10 end here with no change.
                                    if ( AV27CurrentParameterNumber == 10 )
                                    {
                                       // Slot 10 gets the same treatment as every other slot: the
                                       // field is set from the shared flag and then sent to the
                                       // client.
                                       edtavPardatetime10_Visible = (AV116ParVisible ? 1 : 0);
                                       this.context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavPardatetime10_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPardatetime10_Visible), 5, 0)));
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
      }

	}
}
