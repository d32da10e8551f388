namespace Jalnora.Elderen.Common
{
    using Jalnora.Common;
    using Jalnora.Common.Properties;
    using System;


    public static partial class Properties
    {
        public static partial class VFP
        {
            #region ListboxStyle

            /// <summary>
            /// Sets the value for <see cref="ListboxStyle "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetListboxStyle(IPropertyBag properties, String value)
            {
                // The check against VFP.ListboxStyle_Values runs before the store. Whatever
                // outcome the check produces, it comes before the bag is touched. An allowed value
                // is added by declaring a constant in that class.
                Properties.ValueInConstants<String>(value, typeof(VFP.ListboxStyle_Values));

                // Stored as a string. Readers must compare it with the ListboxStyle_Values
                // constants, not with enum members.
                properties.SetPropertyValue(ListboxStyle, value);
            }
            #endregion ListboxStyle

            #region HelpKeyword

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="HelpKeyword"/>).
            /// </summary>
            public static String HelpKeyword_DisplayName
            {
                get
                {
                    // Unlike the other display names, this one returns the property key itself
                    // rather than a literal label, so renaming the HelpKeyword key also changes
                    // the text users see.
                    return HelpKeyword;
                }
            }

            /// <summary>
            /// Gets the value of the property HelpKeyword.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static int GetHelpKeyword(IPropertyBag properties)
            {
                // Read as int, the same type the setter writes. Changing one type argument without
                // the other makes reads and writes disagree about the stored value.
                return properties.GetPropertyValue<int>(HelpKeyword);
            }

            /// <summary>
            /// Sets the value for HelpKeyword.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetHelpKeyword(IPropertyBag properties, int value)
            {
                // No list or range check: any int is stored, including zero and negative numbers.
                properties.SetPropertyValue(HelpKeyword, value);
            }
            #endregion HelpKeyword

            #region EnableDatepicker

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="EnableDatepicker"/>).
            /// </summary>
            public static String EnableDatepicker_DisplayName
            {
                get
                {
                    return "Enable Datepicker";
                }
            }

            /// <summary>
            /// Gets the value of the property EnableDatepicker.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static string GetEnableDatepicker(IPropertyBag properties)
            {
                // Returned as a string rather than a bool, so callers compare it with the
                // EnableDatepicker_Values constants.
                return properties.GetPropertyValue<String>(EnableDatepicker);
            }

            /// <summary>
            /// Sets the value for <see cref="EnableDatepicker "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetEnableDatepicker(IPropertyBag properties, String value)
            {
                // Checked against VFP.EnableDatepicker_Values before storing. Choices not declared
                // there are not meant to be stored.
                Properties.ValueInConstants<String>(value, typeof(VFP.EnableDatepicker_Values));

                // The store runs only after the check above. Keep that order so validation always
                // comes before the write.
                properties.SetPropertyValue(EnableDatepicker, value);
            }
            #endregion EnableDatepicker

            #region CheckIndicesExistence

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="CheckIndicesExistence"/>).
            /// </summary>
            public static String CheckIndicesExistence_DisplayName
            {
                get
                {
                    return "Check indices existence";
                }
            }

            /// <summary>
            /// Gets the value of the property CheckIndicesExistence.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static string GetCheckIndicesExistence(IPropertyBag properties)
            {
                // The string type matches the setter. Callers should compare with the
                // CheckIndicesExistence_Values constants.
                return properties.GetPropertyValue<String>(CheckIndicesExistence);
            }

            /// <summary>
            /// Sets the value for <see cref="CheckIndicesExistence "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetCheckIndicesExistence(IPropertyBag properties, String value)
            {
                // The value must be one of the constants in VFP.CheckIndicesExistence_Values.
                // Matching is on the exact string.
                Properties.ValueInConstants<String>(value, typeof(VFP.CheckIndicesExistence_Values));

                properties.SetPropertyValue(CheckIndicesExistence, value);
            }
            #endregion CheckIndicesExistence

            #region IsWebGenerator

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="IsWebGenerator"/>).
            /// </summary>
            public static String IsWebGenerator_DisplayName
            {
                get
                {
                    return "Is web generator";
                }
            }

            /// <summary>
            /// Gets the value of the property IsWebGenerator.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static bool GetIsWebGenerator(IPropertyBag properties)
            {
                // A real bool, unlike most Yes/No settings here, which are kept as strings.
                return properties.GetPropertyValue<bool>(IsWebGenerator);
            }

            /// <summary>
            /// Sets the value for IsWebGenerator.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetIsWebGenerator(IPropertyBag properties, bool value)
            {
                // There is no allowed-values check, since any bool is valid.
                properties.SetPropertyValue(IsWebGenerator, value);
            }
            #endregion IsWebGenerator

            #region CancelKey

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="CancelKey"/>).
            /// </summary>
            public static String CancelKey_DisplayName
            {
                get
                {
                    return "Cancel key";
                }
            }

            /// <summary>
            /// Gets the value of the property CancelKey.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetCancelKey(IPropertyBag properties)
            {
                // The key settings are strings limited by their own _Values classes. Each key
                // property has its own constants class.
                return properties.GetPropertyValue<String>(CancelKey);
            }

            /// <summary>
            /// Sets the value for <see cref="CancelKey "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetCancelKey(IPropertyBag properties, String value)
            {
                // Validated against VFP.CancelKey_Values, not a shared key list. Adding a choice
                // for one key does not add it to the others.
                Properties.ValueInConstants<String>(value, typeof(VFP.CancelKey_Values));

                // The write follows validation. Swapping these two lines would store a value
                // before it has been checked.
                properties.SetPropertyValue(CancelKey, value);
            }
            #endregion CancelKey

            #region CheckKey

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="CheckKey"/>).
            /// </summary>
            public static String CheckKey_DisplayName
            {
                get
                {
                    return "Check key";
                }
            }

            /// <summary>
            /// Gets the value of the property CheckKey.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetCheckKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(CheckKey);
            }

            /// <summary>
            /// Sets the value for <see cref="CheckKey "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetCheckKey(IPropertyBag properties, String value)
            {
                // Checked against VFP.CheckKey_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.CheckKey_Values));

                properties.SetPropertyValue(CheckKey, value);
            }
            #endregion CheckKey

            #region DeleteKey

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="DeleteKey"/>).
            /// </summary>
            public static String DeleteKey_DisplayName
            {
                get
                {
                    return "Delete key";
                }
            }

            /// <summary>
            /// Gets the value of the property DeleteKey.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetDeleteKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(DeleteKey);
            }

            /// <summary>
            /// Sets the value for <see cref="DeleteKey "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetDeleteKey(IPropertyBag properties, String value)
            {
                // Checked against VFP.DeleteKey_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.DeleteKey_Values));

                properties.SetPropertyValue(DeleteKey, value);
            }
            #endregion DeleteKey

            #region DisplayKey

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="DisplayKey"/>).
            /// </summary>
            public static String DisplayKey_DisplayName
            {
                get
                {
                    return "Display key";
                }
            }

            /// <summary>
            /// Gets the value of the property DisplayKey.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetDisplayKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(DisplayKey);
            }

            /// <summary>
            /// Sets the value for <see cref="DisplayKey "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetDisplayKey(IPropertyBag properties, String value)
            {
                // Checked against VFP.DisplayKey_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.DisplayKey_Values));

                properties.SetPropertyValue(DisplayKey, value);
            }
            #endregion DisplayKey

            #region EnterKey

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="EnterKey"/>).
            /// </summary>
            public static String EnterKey_DisplayName
            {
                get
                {
                    return "Enter key";
                }
            }

            /// <summary>
            /// Gets the value of the property EnterKey.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetEnterKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(EnterKey);
            }

            /// <summary>
            /// Sets the value for <see cref="EnterKey "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetEnterKey(IPropertyBag properties, String value)
            {
                // Checked against VFP.EnterKey_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.EnterKey_Values));

                properties.SetPropertyValue(EnterKey, value);
            }
            #endregion EnterKey

            #region ExitKey

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="ExitKey"/>).
            /// </summary>
            public static String ExitKey_DisplayName
            {
                get
                {
                    return "Exit key";
                }
            }

            /// <summary>
            /// Gets the value of the property ExitKey.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetExitKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(ExitKey);
            }

            /// <summary>
            /// Sets the value for <see cref="ExitKey "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetExitKey(IPropertyBag properties, String value)
            {
                // Checked against VFP.ExitKey_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.ExitKey_Values));

                properties.SetPropertyValue(ExitKey, value);
            }
            #endregion ExitKey

            #region FirstRecordKey

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="FirstRecordKey"/>).
            /// </summary>
            public static String FirstRecordKey_DisplayName
            {
                get
                {
                    return "First record key";
                }
            }

            /// <summary>
            /// Gets the value of the property FirstRecordKey.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetFirstRecordKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(FirstRecordKey);
            }

            /// <summary>
            /// Sets the value for <see cref="FirstRecordKey "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetFirstRecordKey(IPropertyBag properties, String value)
            {
                // Checked against VFP.FirstRecordKey_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.FirstRecordKey_Values));

                properties.SetPropertyValue(FirstRecordKey, value);
            }
            #endregion FirstRecordKey

            #region HelpKey

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="HelpKey"/>).
            /// </summary>
            public static String HelpKey_DisplayName
            {
                get
                {
                    return "Help key";
                }
            }

            /// <summary>
            /// Gets the value of the property HelpKey.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetHelpKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(HelpKey);
            }

            /// <summary>
            /// Sets the value for <see cref="HelpKey "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetHelpKey(IPropertyBag properties, String value)
            {
                // Checked against VFP.HelpKey_Values. This is separate from the int HelpKeyword
                // setting, which has no check.
                Properties.ValueInConstants<String>(value, typeof(VFP.HelpKey_Values));

                properties.SetPropertyValue(HelpKey, value);
            }
            #endregion HelpKey

            #region InsertKey

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="InsertKey"/>).
            /// </summary>
            public static String InsertKey_DisplayName
            {
                get
                {
                    return "Insert key";
                }
            }

            /// <summary>
            /// Gets the value of the property InsertKey.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetInsertKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(InsertKey);
            }

            /// <summary>
            /// Sets the value for <see cref="InsertKey "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetInsertKey(IPropertyBag properties, String value)
            {
                // Checked against VFP.InsertKey_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.InsertKey_Values));

                properties.SetPropertyValue(InsertKey, value);
            }
            #endregion InsertKey

            #region LastRecordKey

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="LastRecordKey"/>).
            /// </summary>
            public static String LastRecordKey_DisplayName
            {
                get
                {
                    return "Last record key";
                }
            }

            /// <summary>
            /// Gets the value of the property LastRecordKey.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetLastRecordKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(LastRecordKey);
            }

            /// <summary>
            /// Sets the value for <see cref="LastRecordKey "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetLastRecordKey(IPropertyBag properties, String value)
            {
                // Checked against VFP.LastRecordKey_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.LastRecordKey_Values));

                properties.SetPropertyValue(LastRecordKey, value);
            }
            #endregion LastRecordKey

            #region MenuKey

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="MenuKey"/>).
            /// </summary>
            public static String MenuKey_DisplayName
            {
                get
                {
                    return "Menu key";
                }
            }

            /// <summary>
            /// Gets the value of the property MenuKey.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetMenuKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(MenuKey);
            }

            /// <summary>
            /// Sets the value for <see cref="MenuKey "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetMenuKey(IPropertyBag properties, String value)
            {
                // Checked against VFP.MenuKey_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.MenuKey_Values));

                properties.SetPropertyValue(MenuKey, value);
            }
            #endregion MenuKey

            #region MoreKeysKey

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="MoreKeysKey"/>).
            /// </summary>
            public static String MoreKeysKey_DisplayName
            {
                get
                {
                    return "More keys key";
                }
            }

            /// <summary>
            /// Gets the value of the property MoreKeysKey.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetMoreKeysKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(MoreKeysKey);
            }

            /// <summary>
            /// Sets the value for <see cref="MoreKeysKey "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetMoreKeysKey(IPropertyBag properties, String value)
            {
                // Checked against VFP.MoreKeysKey_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.MoreKeysKey_Values));

                properties.SetPropertyValue(MoreKeysKey, value);
            }
            #endregion MoreKeysKey

            #region NextRecordKey

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="NextRecordKey"/>).
            /// </summary>
            public static String NextRecordKey_DisplayName
            {
                get
                {
                    return "Next record key";
                }
            }

            /// <summary>
            /// Gets the value of the property NextRecordKey.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetNextRecordKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(NextRecordKey);
            }

            /// <summary>
            /// Sets the value for <see cref="NextRecordKey "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetNextRecordKey(IPropertyBag properties, String value)
            {
                // Checked against VFP.NextRecordKey_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.NextRecordKey_Values));

                properties.SetPropertyValue(NextRecordKey, value);
            }
            #endregion NextRecordKey

            #region PreviousRecordKey

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="PreviousRecordKey"/>).
            /// </summary>
            public static String PreviousRecordKey_DisplayName
            {
                get
                {
                    return "Previous record key";
                }
            }

            /// <summary>
            /// Gets the value of the property PreviousRecordKey.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetPreviousRecordKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(PreviousRecordKey);
            }

            /// <summary>
            /// Sets the value for <see cref="PreviousRecordKey "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetPreviousRecordKey(IPropertyBag properties, String value)
            {
                // Checked against VFP.PreviousRecordKey_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.PreviousRecordKey_Values));

                properties.SetPropertyValue(PreviousRecordKey, value);
            }
            #endregion PreviousRecordKey

            #region PromptKey

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="PromptKey"/>).
            /// </summary>
            public static String PromptKey_DisplayName
            {
                get
                {
                    return "Prompt key";
                }
            }

            /// <summary>
            /// Gets the value of the property PromptKey.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetPromptKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(PromptKey);
            }

            /// <summary>
            /// Sets the value for <see cref="PromptKey "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetPromptKey(IPropertyBag properties, String value)
            {
                // Checked against VFP.PromptKey_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.PromptKey_Values));

                properties.SetPropertyValue(PromptKey, value);
            }
            #endregion PromptKey

            #region RefreshKey

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="RefreshKey"/>).
            /// </summary>
            public static String RefreshKey_DisplayName
            {
                get
                {
                    return "Refresh key";
                }
            }

            /// <summary>
            /// Gets the value of the property RefreshKey.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetRefreshKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(RefreshKey);
            }

            /// <summary>
            /// Sets the value for <see cref="RefreshKey "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetRefreshKey(IPropertyBag properties, String value)
            {
                // Checked against VFP.RefreshKey_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.RefreshKey_Values));

                properties.SetPropertyValue(RefreshKey, value);
            }
            #endregion RefreshKey

            #region RetrieveKey

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="RetrieveKey"/>).
            /// </summary>
            public static String RetrieveKey_DisplayName
            {
                get
                {
                    return "Retrieve key";
                }
            }

            /// <summary>
            /// Gets the value of the property RetrieveKey.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetRetrieveKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(RetrieveKey);
            }

            /// <summary>
            /// Sets the value for <see cref="RetrieveKey "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetRetrieveKey(IPropertyBag properties, String value)
            {
                // Checked against VFP.RetrieveKey_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.RetrieveKey_Values));

                properties.SetPropertyValue(RetrieveKey, value);
            }
            #endregion RetrieveKey

            #region SelectKey

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="SelectKey"/>).
            /// </summary>
            public static String SelectKey_DisplayName
            {
                get
                {
                    return "Select key";
                }
            }

            /// <summary>
            /// Gets the value of the property SelectKey.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetSelectKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(SelectKey);
            }

            /// <summary>
            /// Sets the value for <see cref="SelectKey "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetSelectKey(IPropertyBag properties, String value)
            {
                // Checked against VFP.SelectKey_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.SelectKey_Values));

                properties.SetPropertyValue(SelectKey, value);
            }
            #endregion SelectKey

            #region UpdateKey

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="UpdateKey"/>).
            /// </summary>
            public static String UpdateKey_DisplayName
            {
                get
                {
                    return "Update key";
                }
            }

            /// <summary>
            /// Gets the value of the property UpdateKey.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetUpdateKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(UpdateKey);
            }

            /// <summary>
            /// Sets the value for <see cref="UpdateKey "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetUpdateKey(IPropertyBag properties, String value)
            {
                // Checked against VFP.UpdateKey_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.UpdateKey_Values));

                properties.SetPropertyValue(UpdateKey, value);
            }
            #endregion UpdateKey

            #region ReplicationLogFileName

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="ReplicationLogFileName"/>).
            /// </summary>
            public static String ReplicationLogFileName_DisplayName
            {
                get
                {
                    return "Replication log file name";
                }
            }

            /// <summary>
            /// Gets the value of the property ReplicationLogFileName.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetReplicationLogFileName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(ReplicationLogFileName);
            }

            /// <summary>
            /// Sets the value for ReplicationLogFileName.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetReplicationLogFileName(IPropertyBag properties, String value)
            {
                // Free text with no value-list check. An empty string or null is passed to the bag
                // as given.
                properties.SetPropertyValue(ReplicationLogFileName, value);
            }
            #endregion ReplicationLogFileName

            #region TablesToReplicateAllReplicateAllTables

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="TablesToReplicateAllReplicateAllTables"/>).
            /// </summary>
            public static String TablesToReplicateAllReplicateAllTables_DisplayName
            {
                get
                {
                    // The label tells users that *ALL means every table. This class stores
                    // whatever text it is given and does nothing special with *ALL.
                    return "Tables to replicate (*ALL replicate all tables)";
                }
            }

            /// <summary>
            /// Gets the value of the property TablesToReplicateAllReplicateAllTables.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetTablesToReplicateAllReplicateAllTables(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(TablesToReplicateAllReplicateAllTables);
            }

            /// <summary>
            /// Sets the value for TablesToReplicateAllReplicateAllTables.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetTablesToReplicateAllReplicateAllTables(IPropertyBag properties, String value)
            {
                // No value-list check runs here. Any string, including an empty one or *ALL, is
                // stored unchanged.
                properties.SetPropertyValue(TablesToReplicateAllReplicateAllTables, value);
            }
            #endregion TablesToReplicateAllReplicateAllTables

            #region MainObjectsBuild

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="MainObjectsBuild"/>).
            /// </summary>
            public static String MainObjectsBuild_DisplayName
            {
                get
                {
                    return "Main objects build";
                }
            }

            /// <summary>
            /// Gets the value of the property MainObjectsBuild.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetMainObjectsBuild(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(MainObjectsBuild);
            }

            /// <summary>
            /// Sets the value for <see cref="MainObjectsBuild "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetMainObjectsBuild(IPropertyBag properties, String value)
            {
                // Validated against VFP.MainObjectsBuild_Values. Only the exact declared strings
                // are meant to be stored.
                Properties.ValueInConstants<String>(value, typeof(VFP.MainObjectsBuild_Values));

                properties.SetPropertyValue(MainObjectsBuild, value);
            }
            #endregion MainObjectsBuild

            #region MainDbms

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="MainDbms"/>).
            /// </summary>
            public static String MainDbms_DisplayName
            {
                get
                {
                    return "Main DBMS";
                }
            }

            /// <summary>
            /// Gets the value of the property MainDbms.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static int GetMainDbms(IPropertyBag properties)
            {
                // Read as int, matching SetMainDbms. The number is stored as is and is not mapped
                // to anything in this class.
                return properties.GetPropertyValue<int>(MainDbms);
            }

            /// <summary>
            /// Sets the value for MainDbms.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetMainDbms(IPropertyBag properties, int value)
            {
                // Any int is accepted here, since this setter has no list or range check.
                properties.SetPropertyValue(MainDbms, value);
            }
            #endregion MainDbms

            #region MainGenerator

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="MainGenerator"/>).
            /// </summary>
            public static String MainGenerator_DisplayName
            {
                get
                {
                    return "Main generator";
                }
            }

            /// <summary>
            /// Gets the value of the property MainGenerator.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static bool GetMainGenerator(IPropertyBag properties)
            {
                // Stored as a real bool, like IsWebGenerator, rather than as a Yes/No string.
                return properties.GetPropertyValue<bool>(MainGenerator);
            }

            /// <summary>
            /// Sets the value for MainGenerator.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetMainGenerator(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(MainGenerator, value);
            }
            #endregion MainGenerator

            #region ErrorIfControlValueInvalid

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="ErrorIfControlValueInvalid"/>).
            /// </summary>
            public static String ErrorIfControlValueInvalid_DisplayName
            {
                get
                {
                    return "Error if control value invalid";
                }
            }

            /// <summary>
            /// Gets the value of the property ErrorIfControlValueInvalid.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetErrorIfControlValueInvalid(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(ErrorIfControlValueInvalid);
            }

            /// <summary>
            /// Sets the value for <see cref="ErrorIfControlValueInvalid "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetErrorIfControlValueInvalid(IPropertyBag properties, String value)
            {
                // Validated against VFP.ErrorIfControlValueInvalid_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.ErrorIfControlValueInvalid_Values));

                properties.SetPropertyValue(ErrorIfControlValueInvalid, value);
            }
            #endregion ErrorIfControlValueInvalid

            #region PrintMethod

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="PrintMethod"/>).
            /// </summary>
            public static String PrintMethod_DisplayName
            {
                get
                {
                    return "Print method";
                }
            }

            /// <summary>
            /// Gets the value of the property PrintMethod.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetPrintMethod(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(PrintMethod);
            }

            /// <summary>
            /// Sets the value for <see cref="PrintMethod "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetPrintMethod(IPropertyBag properties, String value)
            {
                // Validated against VFP.PrintMethod_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.PrintMethod_Values));

                properties.SetPropertyValue(PrintMethod, value);
            }
            #endregion PrintMethod

            #region ShowPrinterDialogOnReports

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="ShowPrinterDialogOnReports"/>).
            /// </summary>
            public static String ShowPrinterDialogOnReports_DisplayName
            {
                get
                {
                    return "Show printer dialog on reports";
                }
            }

            /// <summary>
            /// Gets the value of the property ShowPrinterDialogOnReports.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetShowPrinterDialogOnReports(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(ShowPrinterDialogOnReports);
            }

            /// <summary>
            /// Sets the value for <see cref="ShowPrinterDialogOnReports "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetShowPrinterDialogOnReports(IPropertyBag properties, String value)
            {
                // Validated against VFP.ShowPrinterDialogOnReports_Values. Although the label
                // reads like a flag, the value is a string from that list.
                Properties.ValueInConstants<String>(value, typeof(VFP.ShowPrinterDialogOnReports_Values));

                properties.SetPropertyValue(ShowPrinterDialogOnReports, value);
            }
            #endregion ShowPrinterDialogOnReports

            #region TextGridSize

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="TextGridSize"/>).
            /// </summary>
            public static String TextGridSize_DisplayName
            {
                get
                {
                    return "Text grid size";
                }
            }

            /// <summary>
            /// Gets the value of the property TextGridSize.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetTextGridSize(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(TextGridSize);
            }

            /// <summary>
            /// Sets the value for <see cref="TextGridSize "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetTextGridSize(IPropertyBag properties, String value)
            {
                // Validated against VFP.TextGridSize_Values. Sizes are stored as these strings,
                // not as numbers.
                Properties.ValueInConstants<String>(value, typeof(VFP.TextGridSize_Values));

                properties.SetPropertyValue(TextGridSize, value);
            }
            #endregion TextGridSize

            #region TransactionSDialogLockingScheme

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="TransactionSDialogLockingScheme"/>).
            /// </summary>
            public static String TransactionSDialogLockingScheme_DisplayName
            {
                get
                {
                    return "Transaction's dialog locking scheme";
                }
            }

            /// <summary>
            /// Gets the value of the property TransactionSDialogLockingScheme.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetTransactionSDialogLockingScheme(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(TransactionSDialogLockingScheme);
            }

            /// <summary>
            /// Sets the value for <see cref="TransactionSDialogLockingScheme "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetTransactionSDialogLockingScheme(IPropertyBag properties, String value)
            {
                // Validated against VFP.TransactionSDialogLockingScheme_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.TransactionSDialogLockingScheme_Values));

                properties.SetPropertyValue(TransactionSDialogLockingScheme, value);
            }
            #endregion TransactionSDialogLockingScheme

            #region Maximized

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="Maximized"/>).
            /// </summary>
            public static String Maximized_DisplayName
            {
                get
                {
                    return "Maximized";
                }
            }

            /// <summary>
            /// Gets the value of the property Maximized.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetMaximized(IPropertyBag properties)
            {
                // A string, not a bool. Compare it with the Maximized_Values constants.
                return properties.GetPropertyValue<String>(Maximized);
            }

            /// <summary>
            /// Sets the value for <see cref="Maximized "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetMaximized(IPropertyBag properties, String value)
            {
                // Validated against VFP.Maximized_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.Maximized_Values));

                properties.SetPropertyValue(Maximized, value);
            }
            #endregion Maximized

            #region Modal

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="Modal"/>).
            /// </summary>
            public static String Modal_DisplayName
            {
                get
                {
                    return "Modal";
                }
            }

            /// <summary>
            /// Gets the value of the property Modal.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetModal(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(Modal);
            }

            /// <summary>
            /// Sets the value for <see cref="Modal "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetModal(IPropertyBag properties, String value)
            {
                // Validated against VFP.Modal_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.Modal_Values));

                properties.SetPropertyValue(Modal, value);
            }
            #endregion Modal

            #region AlwaysOnTop

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="AlwaysOnTop"/>).
            /// </summary>
            public static String AlwaysOnTop_DisplayName
            {
                get
                {
                    return "Always on top";
                }
            }

            /// <summary>
            /// Gets the value of the property AlwaysOnTop.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetAlwaysOnTop(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(AlwaysOnTop);
            }

            /// <summary>
            /// Sets the value for <see cref="AlwaysOnTop "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetAlwaysOnTop(IPropertyBag properties, String value)
            {
                // Validated against VFP.AlwaysOnTop_Values, whose constants are "No" and "Yes".
                // Any other text, such as "True", is outside that list.
                Properties.ValueInConstants<String>(value, typeof(VFP.AlwaysOnTop_Values));

                properties.SetPropertyValue(AlwaysOnTop, value);
            }
            #endregion AlwaysOnTop

            #region SetExact

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="SetExact"/>).
            /// </summary>
            public static String SetExact_DisplayName
            {
                get
                {
                    return "Set exact";
                }
            }

            /// <summary>
            /// Gets the value of the property SetExact.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetSetExact(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(SetExact);
            }

            /// <summary>
            /// Sets the value for <see cref="SetExact "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetSetExact(IPropertyBag properties, String value)
            {
                // Validated against VFP.SetExact_Values. The property key is SetExact, so this
                // setter is named SetSetExact.
                Properties.ValueInConstants<String>(value, typeof(VFP.SetExact_Values));

                properties.SetPropertyValue(SetExact, value);
            }
            #endregion SetExact

            #region ShowForm

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="ShowForm"/>).
            /// </summary>
            public static String ShowForm_DisplayName
            {
                get
                {
                    return "Show form";
                }
            }

            /// <summary>
            /// Gets the value of the property ShowForm.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetShowForm(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(ShowForm);
            }

            /// <summary>
            /// Sets the value for <see cref="ShowForm "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetShowForm(IPropertyBag properties, String value)
            {
                // Validated against VFP.ShowForm_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.ShowForm_Values));

                properties.SetPropertyValue(ShowForm, value);
            }
            #endregion ShowForm

            #region ShowMenuBar

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="ShowMenuBar"/>).
            /// </summary>
            public static String ShowMenuBar_DisplayName
            {
                get
                {
                    return "Show menu bar";
                }
            }

            /// <summary>
            /// Gets the value of the property ShowMenuBar.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetShowMenuBar(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(ShowMenuBar);
            }

            /// <summary>
            /// Sets the value for <see cref="ShowMenuBar "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetShowMenuBar(IPropertyBag properties, String value)
            {
                // Validated against VFP.ShowMenuBar_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.ShowMenuBar_Values));

                properties.SetPropertyValue(ShowMenuBar, value);
            }
            #endregion ShowMenuBar

            #region ShowToolbar

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="ShowToolbar"/>).
            /// </summary>
            public static String ShowToolbar_DisplayName
            {
                get
                {
                    return "Show toolbar";
                }
            }

            /// <summary>
            /// Gets the value of the property ShowToolbar.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetShowToolbar(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(ShowToolbar);
            }

            /// <summary>
            /// Sets the value for <see cref="ShowToolbar "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetShowToolbar(IPropertyBag properties, String value)
            {
                // Validated against VFP.ShowToolbar_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.ShowToolbar_Values));

                properties.SetPropertyValue(ShowToolbar, value);
            }
            #endregion ShowToolbar

            #region InterfaceSize

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="InterfaceSize"/>).
            /// </summary>
            public static String InterfaceSize_DisplayName
            {
                get
                {
                    return "Interface size";
                }
            }

            /// <summary>
            /// Gets the value of the property InterfaceSize.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetInterfaceSize(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(InterfaceSize);
            }

            /// <summary>
            /// Sets the value for <see cref="InterfaceSize "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetInterfaceSize(IPropertyBag properties, String value)
            {
                // Validated against VFP.InterfaceSize_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.InterfaceSize_Values));

                properties.SetPropertyValue(InterfaceSize, value);
            }
            #endregion InterfaceSize

            #region WarningsTreatedAsErrors

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="WarningsTreatedAsErrors"/>).
            /// </summary>
            public static String WarningsTreatedAsErrors_DisplayName
            {
                get
                {
                    return "Warnings treated as errors";
                }
            }

            /// <summary>
            /// Gets the value of the property WarningsTreatedAsErrors.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetWarningsTreatedAsErrors(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(WarningsTreatedAsErrors);
            }

            /// <summary>
            /// Sets the value for WarningsTreatedAsErrors.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetWarningsTreatedAsErrors(IPropertyBag properties, String value)
            {
                // Free text with no value-list check. Whatever list format callers use is not
                // enforced here.
                properties.SetPropertyValue(WarningsTreatedAsErrors, value);
            }
            #endregion WarningsTreatedAsErrors

            #region DisabledWarnings

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="DisabledWarnings"/>).
            /// </summary>
            public static String DisabledWarnings_DisplayName
            {
                get
                {
                    return "Disabled warnings";
                }
            }

            /// <summary>
            /// Gets the value of the property DisabledWarnings.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetDisabledWarnings(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(DisabledWarnings);
            }

            /// <summary>
            /// Sets the value for DisabledWarnings.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetDisabledWarnings(IPropertyBag properties, String value)
            {
                // Stored unchanged with no value-list check, the same as WarningsTreatedAsErrors.
                properties.SetPropertyValue(DisabledWarnings, value);
            }
            #endregion DisabledWarnings

            #region ShowStatusBar

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="ShowStatusBar"/>).
            /// </summary>
            public static String ShowStatusBar_DisplayName
            {
                get
                {
                    return "Show status bar";
                }
            }

            /// <summary>
            /// Gets the value of the property ShowStatusBar.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetShowStatusBar(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(ShowStatusBar);
            }

            /// <summary>
            /// Sets the value for <see cref="ShowStatusBar "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetShowStatusBar(IPropertyBag properties, String value)
            {
                // Validated against VFP.ShowStatusBar_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.ShowStatusBar_Values));

                properties.SetPropertyValue(ShowStatusBar, value);
            }
            #endregion ShowStatusBar

            #region StandardFunctions

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="StandardFunctions"/>).
            /// </summary>
            public static String StandardFunctions_DisplayName
            {
                get
                {
                    return "Standard Functions";
                }
            }

            /// <summary>
            /// Gets the value of the property StandardFunctions.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetStandardFunctions(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(StandardFunctions);
            }

            /// <summary>
            /// Sets the value for <see cref="StandardFunctions "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetStandardFunctions(IPropertyBag properties, String value)
            {
                // Validated against VFP.StandardFunctions_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.StandardFunctions_Values));

                properties.SetPropertyValue(StandardFunctions, value);
            }
            #endregion StandardFunctions

            #region ClickToSortInGrid

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="ClickToSortInGrid"/>).
            /// </summary>
            public static String ClickToSortInGrid_DisplayName
            {
                get
                {
                    return "Click to sort in grid";
                }
            }

            /// <summary>
            /// Gets the value of the property ClickToSortInGrid.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetClickToSortInGrid(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(ClickToSortInGrid);
            }

            /// <summary>
            /// Sets the value for <see cref="ClickToSortInGrid "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetClickToSortInGrid(IPropertyBag properties, String value)
            {
                // Validated against VFP.ClickToSortInGrid_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.ClickToSortInGrid_Values));

                properties.SetPropertyValue(ClickToSortInGrid, value);
            }
            #endregion ClickToSortInGrid

            #region EndTabPageAction

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="EndTabPageAction"/>).
            /// </summary>
            public static String EndTabPageAction_DisplayName
            {
                get
                {
                    return "End tab page action";
                }
            }

            /// <summary>
            /// Gets the value of the property EndTabPageAction.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetEndTabPageAction(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(EndTabPageAction);
            }

            /// <summary>
            /// Sets the value for <see cref="EndTabPageAction "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetEndTabPageAction(IPropertyBag properties, String value)
            {
                // Validated against VFP.EndTabPageAction_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.EndTabPageAction_Values));

                properties.SetPropertyValue(EndTabPageAction, value);
            }
            #endregion EndTabPageAction

            #region TempFilesEnvironmentVariable

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="TempFilesEnvironmentVariable"/>).
            /// </summary>
            public static String TempFilesEnvironmentVariable_DisplayName
            {
                get
                {
                    return "Temp. files environment variable";
                }
            }

            /// <summary>
            /// Gets the value of the property TempFilesEnvironmentVariable.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetTempFilesEnvironmentVariable(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(TempFilesEnvironmentVariable);
            }

            /// <summary>
            /// Sets the value for TempFilesEnvironmentVariable.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetTempFilesEnvironmentVariable(IPropertyBag properties, String value)
            {
                // The variable name is stored as given. This setter does not check that the name
                // exists in the environment.
                properties.SetPropertyValue(TempFilesEnvironmentVariable, value);
            }
            #endregion TempFilesEnvironmentVariable

            #region CheckTypeErrors

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="CheckTypeErrors"/>).
            /// </summary>
            public static String CheckTypeErrors_DisplayName
            {
                get
                {
                    return "Check type errors";
                }
            }

            /// <summary>
            /// Gets the value of the property CheckTypeErrors.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetCheckTypeErrors(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(CheckTypeErrors);
            }

            /// <summary>
            /// Sets the value for <see cref="CheckTypeErrors "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetCheckTypeErrors(IPropertyBag properties, String value)
            {
                // Validated against VFP.CheckTypeErrors_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.CheckTypeErrors_Values));

                properties.SetPropertyValue(CheckTypeErrors, value);
            }
            #endregion CheckTypeErrors

            #region VisualFoxproPath

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="VisualFoxproPath"/>).
            /// </summary>
            public static String VisualFoxproPath_DisplayName
            {
                get
                {
                    return "Visual Foxpro Path";
                }
            }

            /// <summary>
            /// Gets the value of the property VisualFoxproPath.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static Jalnora.Elderen.Common.CustomTypes.ExeFileType GetVisualFoxproPath(IPropertyBag properties)
            {
                // Read with the ExeFileType type argument, matching the setter. Reading it as
                // String would ask the bag for a different type than the one stored.
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ExeFileType>(VisualFoxproPath);
            }

            /// <summary>
            /// Sets the value for VisualFoxproPath.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetVisualFoxproPath(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ExeFileType value)
            {
                // The ExeFileType value goes to the bag with no check in this method.
                properties.SetPropertyValue(VisualFoxproPath, value);
            }
            #endregion VisualFoxproPath

            #region ShowWeekNumbers

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="ShowWeekNumbers"/>).
            /// </summary>
            public static String ShowWeekNumbers_DisplayName
            {
                get
                {
                    return "Show week numbers";
                }
            }

            /// <summary>
            /// Gets the value of the property ShowWeekNumbers.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetShowWeekNumbers(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(ShowWeekNumbers);
            }

            /// <summary>
            /// Sets the value for <see cref="ShowWeekNumbers "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetShowWeekNumbers(IPropertyBag properties, String value)
            {
                // Validated against VFP.ShowWeekNumbers_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.ShowWeekNumbers_Values));

                properties.SetPropertyValue(ShowWeekNumbers, value);
            }
            #endregion ShowWeekNumbers

            #region MaximumWorkfileLines

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="MaximumWorkfileLines"/>).
            /// </summary>
            public static String MaximumWorkfileLines_DisplayName
            {
                get
                {
                    return "Maximum workFile lines";
                }
            }

            /// <summary>
            /// Gets the value of the property MaximumWorkfileLines.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static int GetMaximumWorkfileLines(IPropertyBag properties)
            {
                // Read as int, matching SetMaximumWorkfileLines.
                return properties.GetPropertyValue<int>(MaximumWorkfileLines);
            }

            /// <summary>
            /// Sets the value for MaximumWorkfileLines.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetMaximumWorkfileLines(IPropertyBag properties, int value)
            {
                // No range check here, so zero and negative counts are stored unchanged.
                properties.SetPropertyValue(MaximumWorkfileLines, value);
            }
            #endregion MaximumWorkfileLines

            #region AllowColumnResizing

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="AllowColumnResizing"/>).
            /// </summary>
            public static String AllowColumnResizing_DisplayName
            {
                get
                {
                    return "Allow column resizing";
                }
            }

            /// <summary>
            /// Gets the value of the property AllowColumnResizing.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetAllowColumnResizing(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(AllowColumnResizing);
            }

            /// <summary>
            /// Sets the value for <see cref="AllowColumnResizing "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetAllowColumnResizing(IPropertyBag properties, String value)
            {
                // Validated against VFP.AllowColumnResizing_Values, which declares only "No" and
                // "Yes".
                Properties.ValueInConstants<String>(value, typeof(VFP.AllowColumnResizing_Values));

                properties.SetPropertyValue(AllowColumnResizing, value);
            }
            #endregion AllowColumnResizing

            #region SkipReadOnlyColumns

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="SkipReadOnlyColumns"/>).
            /// </summary>
            public static String SkipReadOnlyColumns_DisplayName
            {
                get
                {
                    return "Skip read-only columns";
                }
            }

            /// <summary>
            /// Gets the value of the property SkipReadOnlyColumns.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static String GetSkipReadOnlyColumns(IPropertyBag properties)
            {
                return properties.GetPropertyValue<String>(SkipReadOnlyColumns);
            }

            /// <summary>
            /// Sets the value for <see cref="SkipReadOnlyColumns "/>.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetSkipReadOnlyColumns(IPropertyBag properties, String value)
            {
                // Validated against VFP.SkipReadOnlyColumns_Values before storing.
                Properties.ValueInConstants<String>(value, typeof(VFP.SkipReadOnlyColumns_Values));

                properties.SetPropertyValue(SkipReadOnlyColumns, value);
            }
            #endregion SkipReadOnlyColumns

            #region FirstYearOf20thCentury

            /// <summary>
            /// Gets the display name to be used when showing the property (<see cref="FirstYearOf20thCentury"/>).
            /// </summary>
            public static String FirstYearOf20thCentury_DisplayName
            {
                get
                {
                    return "First year of 20th century";
                }
            }

            /// <summary>
            /// Gets the value of the property FirstYearOf20thCentury.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            public static int GetFirstYearOf20thCentury(IPropertyBag properties)
            {
                // Read as int, matching the setter.
                return properties.GetPropertyValue<int>(FirstYearOf20thCentury);
            }

            /// <summary>
            /// Sets the value for FirstYearOf20thCentury.
            /// </summary>
            /// <param name="properties">The properties bag.</param>
            /// <param name="value">The new value.</param>
            public static void SetFirstYearOf20thCentury(IPropertyBag properties, int value)
            {
                // Any int is accepted, since this setter enforces no year range. For example, 1930
                // and -5 are both stored as given.
                properties.SetPropertyValue(FirstYearOf20thCentury, value);
            }
            #endregion FirstYearOf20thCentury

            /// <summary>
            /// Each EnumerationValue string must stay identical to the same-named constant in
            /// AllowColumnResizing_Values. The setter checks against the constants, so a mismatch
            /// would let the enum describe a value the setter refuses, or the reverse.
            /// </summary>
            public enum AllowColumnResizing_Enum
            {
                /// <summary>
                /// This string is the stored value. It must equal AllowColumnResizing_Values.No.
                /// </summary>
                [EnumerationValue("No")]
                No,

                /// <summary>
                /// Must equal AllowColumnResizing_Values.Yes, the string the setter accepts.
                /// </summary>
                [EnumerationValue("Yes")]
                Yes
            }

            /// <summary>
            /// Definition of possible <see cref="AllowColumnResizing "/> values.
            /// </summary>
            public static class AllowColumnResizing_Values
            {
                /// <summary>
                /// A constant representing the value 'No' of the property <see cref="AllowColumnResizing "/>.
                /// </summary>
                public const String No = "No";

                /// <summary>
                /// A constant representing the value 'Yes' of the property <see cref="AllowColumnResizing "/>.
                /// </summary>
                public const String Yes = "Yes";
            }

            /// <summary>
            /// Keep the attribute strings in step with AlwaysOnTop_Values. No = 0 and Yes = 1 by
            /// declaration order.
            /// </summary>
            public enum AlwaysOnTop_Enum
            {
                /// <summary>
                /// Must equal AlwaysOnTop_Values.No.
                /// </summary>
                [EnumerationValue("No")]
                No,

                /// <summary>
                /// Must equal AlwaysOnTop_Values.Yes.
                /// </summary>
                [EnumerationValue("Yes")]
                Yes
            }

            /// <summary>
            /// Definition of possible <see cref="AlwaysOnTop "/> values.
            /// </summary>
            public static class AlwaysOnTop_Values
            {
                /// <summary>
                /// A constant representing the value 'No' of the property <see cref="AlwaysOnTop "/>.
                /// </summary>
                public const String No = "No";

                /// <summary>
                /// A constant representing the value 'Yes' of the property <see cref="AlwaysOnTop "/>.
                /// </summary>
                public const String Yes = "Yes";
            }

            /// <summary>
            /// Members get implicit underlying values in declaration order: No = 0,
            /// UseEnvironmentPropertyValue = 1, Yes = 2. Inserting a member shifts every value
            /// after it, while the attribute strings stay the same.
            /// </summary>
            public enum AssignFunctionKeysToStandardEvents_Enum
            {
                /// <summary>
                /// Must equal AssignFunctionKeysToStandardEvents_Values.No.
                /// </summary>
                [EnumerationValue("No")]
                No,

                /// <summary>
                /// The stored string is "UMPV", not the member name. Code that compares stored
                /// values must use UseEnvironmentPropertyValue's attribute or the matching
                /// constant, never the enum member's name.
                /// </summary>
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,

                /// <summary>
                /// Must equal AssignFunctionKeysToStandardEvents_Values.Yes.
                /// </summary>
                [EnumerationValue("Yes")]
                Yes
            }

            /// <summary>
            /// Definition of possible <see cref="AssignFunctionKeysToStandardEvents "/> values.
            /// </summary>
            public static class AssignFunctionKeysToStandardEvents_Values
            {
                /// <summary>
                /// A constant representing the value 'No' of the property <see cref="AssignFunctionKeysToStandardEvents "/>.
                /// </summary>
                public const String No = "No";

                /// <summary>
                /// A constant representing the value 'UMPV' of the property <see cref="AssignFunctionKeysToStandardEvents "/>.
                /// </summary>
                public const String UseEnvironmentPropertyValue = "UMPV";

                /// <summary>
                /// A constant representing the value 'Yes' of the property <see cref="AssignFunctionKeysToStandardEvents "/>.
                /// </summary>
                public const String Yes = "Yes";
            }

            /// <summary>
            /// Declaration order fixes the implicit values No = 0, UseEnvironmentPropertyValue = 1,
            /// Yes = 2. Each attribute string must stay equal to its constant in
            /// AutocenterObjectsIn00_Values.
            /// </summary>
            public enum AutocenterObjectsIn00_Enum
            {
                /// <summary>
                /// Must equal AutocenterObjectsIn00_Values.No.
                /// </summary>
                [EnumerationValue("No")]
                No,

                /// <summary>
                /// Same rule as the other enums: the stored text is "UMPV", so a name-based
                /// conversion of UseEnvironmentPropertyValue would not match what the bag holds.
                /// </summary>
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,

                /// <summary>
                /// Must equal AutocenterObjectsIn00_Values.Yes.
                /// </summary>
                [EnumerationValue("Yes")]
                Yes
            }

            /// <summary>
            /// Definition of possible <see cref="AutocenterObjectsIn00 "/> values.
            /// </summary>
            public static class AutocenterObjectsIn00_Values
            {
                /// <summary>
                /// A constant representing the value 'No' of the property <see cref="AutocenterObjectsIn00 "/>.
                /// </summary>
                public const String No = "No";

                /// <summary>
                /// A constant representing the value 'UMPV' of the property <see cref="AutocenterObjectsIn00 "/>.
                /// </summary>
                public const String UseEnvironmentPropertyValue = "UMPV";

                /// <summary>
                /// A constant representing the value 'Yes' of the property <see cref="AutocenterObjectsIn00 "/>.
                /// </summary>
                public const String Yes = "Yes";
            }

            /// <summary>
            /// Unlike the Yes/No enums, this one lists the numeric choices before
            /// UseEnvironmentPropertyValue, so UMPV has underlying value 2 here but 1 in the
            /// three-member Yes/No enums.
            /// </summary>
            public enum AutomaticWidthScaleFactor_Enum
            {
                /// <summary>
                /// Scale factors are stored as the strings "1" and "2", not as numbers. The V_1x
                /// member maps to "1", so a stored value parsed as a number gives 1, not the
                /// member's underlying value of 0.
                /// </summary>
                [EnumerationValue("1")]
                V_1x,

                /// <summary>
                /// Maps to "2" while the member's implicit underlying value is 1. The text and the
                /// underlying number are independent and must not be used in place of each other.
                /// </summary>
                [EnumerationValue("2")]
                V_2x,

                /// <summary>
                /// The stored text "UMPV" does not match the member name, so reading it back needs
                /// the attribute mapping.
                /// </summary>
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue
            }

            /// <summary>
            /// Definition of possible <see cref="AutomaticWidthScaleFactor "/> values.
            /// </summary>
            public static class AutomaticWidthScaleFactor_Values
            {
                /// <summary>
                /// A constant representing the value '1' of the property <see cref="AutomaticWidthScaleFactor "/>.
                /// </summary>
                public const String V_1x = "1";

                /// <summary>
                /// A constant representing the value '2' of the property <see cref="AutomaticWidthScaleFactor "/>.
                /// </summary>
                public const String V_2x = "2";

                /// <summary>
                /// A constant representing the value 'UMPV' of the property <see cref="AutomaticWidthScaleFactor "/>.
                /// </summary>
                public const String UseEnvironmentPropertyValue = "UMPV";
            }

            /// <summary>
            /// The attribute strings must equal the constants in CalculatorOnNumericFields_Values.
            /// Values are compared as exact strings, so "yes" is a different text from "Yes".
            /// </summary>
            public enum CalculatorOnNumericFields_Enum
            {
                /// <summary>
                /// Must equal CalculatorOnNumericFields_Values.No.
                /// </summary>
                [EnumerationValue("No")]
                No,

                /// <summary>
                /// Must equal CalculatorOnNumericFields_Values.Yes.
                /// </summary>
                [EnumerationValue("Yes")]
                Yes
            }

            /// <summary>
            /// Definition of possible <see cref="CalculatorOnNumericFields "/> values.
            /// </summary>
            public static class CalculatorOnNumericFields_Values
            {
                /// <summary>
                /// A constant representing the value 'No' of the property <see cref="CalculatorOnNumericFields "/>.
                /// </summary>
                public const String No = "No";

                /// <summary>
                /// A constant representing the value 'Yes' of the property <see cref="CalculatorOnNumericFields "/>.
                /// </summary>
                public const String Yes = "Yes";
            }

            /// <summary>
            /// Keep the attribute strings identical to CalendarOnDateFields_Values. Reordering the
            /// members changes their implicit integers but not the stored text.
            /// </summary>
            public enum CalendarOnDateFields_Enum
            {
                /// <summary>
                /// Must equal CalendarOnDateFields_Values.No.
                /// </summary>
                [EnumerationValue("No")]
                No,

                /// <summary>
                /// Must equal CalendarOnDateFields_Values.Yes.
                /// </summary>
                [EnumerationValue("Yes")]
                Yes
            }

            /// <summary>
            /// Definition of possible <see cref="CalendarOnDateFields "/> values.
            /// </summary>
            public static class CalendarOnDateFields_Values
            {
                /// <summary>
                /// A constant representing the value 'No' of the property <see cref="CalendarOnDateFields "/>.
                /// </summary>
                public const String No = "No";

                /// <summary>
                /// A constant representing the value 'Yes' of the property <see cref="CalendarOnDateFields "/>.
                /// </summary>
                public const String Yes = "Yes";
            }
        }
    }
}
