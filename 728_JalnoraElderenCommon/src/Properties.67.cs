/*
 * Gives typed access to the settings of three kinds of form element, FORMSFL, FORMTABCTRL and
 * FORMTABPAGE, which are kept in a generic Jalnora.Common.Properties.IPropertyBag. Each setting
 * has a string key, a _DisplayName property that returns its label, a Get method that reads the
 * bag through GetPropertyValue<T> with that key, and a Set method that writes through
 * SetPropertyValue. The classes hold no state of their own, so every read and write goes to the
 * bag the caller passes in. Several string setters first hand the value and a nested _Values class
 * to Properties.ValueInConstants. Each _Values class is paired with an _Enum whose
 * EnumerationValue attributes carry the same strings or numbers.
 */
namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static partial class FORMSFL
        {
            /// <summary>
            /// The label is the bag key itself, so renaming the FontUnderline constant changes both
            /// the stored key and the text shown for it.
            /// </summary>
            public static string FontUnderline_DisplayName
            {
                get
                {
                    return FontUnderline;
                }
            }

            /// <summary>
            /// The key and type here must match what SetFontUnderline stores, because both go
            /// through the same FontUnderline key.
            /// </summary>
            public static bool GetFontUnderline(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(FontUnderline);
            }

            /// <summary>
            /// Any bool is accepted; nothing is checked before the write.
            /// </summary>
            public static void SetFontUnderline(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(FontUnderline, value);
            }

            /// <summary>
            /// The label is the key string, the same pattern used by most settings in this class.
            /// </summary>
            public static string ForeColor_DisplayName
            {
                get
                {
                    return ForeColor;
                }
            }

            /// <summary>
            /// Color is a struct, so changing the returned value cannot alter the bag; call
            /// SetForeColor to store a new color.
            /// </summary>
            public static System.Drawing.Color GetForeColor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.Drawing.Color>(ForeColor);
            }

            /// <summary>
            /// The new color replaces whatever the bag held under ForeColor; no range or alpha
            /// check is made.
            /// </summary>
            public static void SetForeColor(Jalnora.Common.Properties.IPropertyBag properties, System.Drawing.Color value)
            {
                properties.SetPropertyValue(ForeColor, value);
            }

            /// <summary>
            /// The label is the key, so the text a user sees and the stored name stay in step.
            /// </summary>
            public static string FormType_DisplayName
            {
                get
                {
                    return FormType;
                }
            }

            /// <summary>
            /// FormType is a free string; unlike LoadAtStartup or Triggers, its setter stores the
            /// value without checking it against a constants class.
            /// </summary>
            public static string GetFormType(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FormType);
            }

            /// <summary>
            /// Any string is stored as given, including null or empty.
            /// </summary>
            public static void SetFormType(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(FormType, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string FromDefault_DisplayName
            {
                get
                {
                    return FromDefault;
                }
            }

            /// <summary>
            /// FromDefault and FromStyle are separate bool keys, and nothing here links them, so
            /// both may be true at the same time.
            /// </summary>
            public static bool GetFromDefault(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(FromDefault);
            }

            /// <summary>
            /// Writing this flag does not clear or change FromStyle.
            /// </summary>
            public static void SetFromDefault(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(FromDefault, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string FromStyle_DisplayName
            {
                get
                {
                    return FromStyle;
                }
            }

            /// <summary>
            /// Read independently of FromDefault; the two flags are not reconciled here.
            /// </summary>
            public static bool GetFromStyle(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(FromStyle);
            }

            /// <summary>
            /// Only this key changes; FromDefault is left as it was.
            /// </summary>
            public static void SetFromStyle(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(FromStyle, value);
            }

            /// <summary>
            /// The label is the key string, shown as written.
            /// </summary>
            public static string GxObjClass_DisplayName
            {
                get
                {
                    return GxObjClass;
                }
            }

            /// <summary>
            /// The value is read as an int, so callers must not expect a string or enum here.
            /// </summary>
            public static int GetGxObjClass(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(GxObjClass);
            }

            /// <summary>
            /// Any int is stored; no check against a set of allowed classes is made.
            /// </summary>
            public static void SetGxObjClass(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(GxObjClass, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string Height_DisplayName
            {
                get
                {
                    return Height;
                }
            }

            /// <summary>
            /// Height is one of four separate int keys with Left, Top and Width; reading one does
            /// not consult the others.
            /// </summary>
            public static int GetHeight(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Height);
            }

            /// <summary>
            /// No range check, so zero or negative heights are stored as given; Top and Width are
            /// not adjusted.
            /// </summary>
            public static void SetHeight(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(Height, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string HelpKeyword_DisplayName
            {
                get
                {
                    return HelpKeyword;
                }
            }

            /// <summary>
            /// The help keyword is kept as an int, not as text, so string keywords cannot be held
            /// under this key.
            /// </summary>
            public static int GetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(HelpKeyword);
            }

            /// <summary>
            /// Any int is stored unchanged.
            /// </summary>
            public static void SetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(HelpKeyword, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string HorizontalScroll_DisplayName
            {
                get
                {
                    return HorizontalScroll;
                }
            }

            /// <summary>
            /// Plain bool flag, read with the same key the setter writes.
            /// </summary>
            public static bool GetHorizontalScroll(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(HorizontalScroll);
            }

            /// <summary>
            /// Stored without any check; vertical settings are not touched.
            /// </summary>
            public static void SetHorizontalScroll(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(HorizontalScroll, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string Left_DisplayName
            {
                get
                {
                    return Left;
                }
            }

            /// <summary>
            /// Left is read on its own; combine it with GetTop, GetWidth and GetHeight to get the
            /// full bounds.
            /// </summary>
            public static int GetLeft(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Left);
            }

            /// <summary>
            /// Changing Left does not shift Width, so moving an element and resizing it are
            /// separate calls.
            /// </summary>
            public static void SetLeft(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(Left, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string LinesBackColor_DisplayName
            {
                get
                {
                    return LinesBackColor;
                }
            }

            /// <summary>
            /// This Color value is stored apart from the TextColor read by GetLinesbackcolortext;
            /// the two are not synced here.
            /// </summary>
            public static System.Drawing.Color GetLinesBackColor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.Drawing.Color>(LinesBackColor);
            }

            /// <summary>
            /// Only the Color key is written; the Linesbackcolortext key keeps its old value.
            /// </summary>
            public static void SetLinesBackColor(Jalnora.Common.Properties.IPropertyBag properties, System.Drawing.Color value)
            {
                properties.SetPropertyValue(LinesBackColor, value);
            }

            /// <summary>
            /// Returns the LinesBackColor key rather than Linesbackcolortext, so this TextColor
            /// setting and the Color setting above share one label while storing under different
            /// keys.
            /// </summary>
            public static string Linesbackcolortext_DisplayName
            {
                get
                {
                    return LinesBackColor;
                }
            }

            /// <summary>
            /// Reads a TextColor under the Linesbackcolortext key, which is a different key from
            /// the one SetLinesBackColor writes.
            /// </summary>
            public static Jalnora.Elderen.Common.CustomTypes.TextColor GetLinesbackcolortext(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TextColor>(Linesbackcolortext);
            }

            /// <summary>
            /// Writing here leaves the LinesBackColor Color value as it was.
            /// </summary>
            public static void SetLinesbackcolortext(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.TextColor value)
            {
                properties.SetPropertyValue(Linesbackcolortext, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string LinesColor_DisplayName
            {
                get
                {
                    return LinesColor;
                }
            }

            /// <summary>
            /// Paired with GetLinesforecolortext, which reads a TextColor under a different key.
            /// </summary>
            public static System.Drawing.Color GetLinesColor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.Drawing.Color>(LinesColor);
            }

            /// <summary>
            /// Only the LinesColor key is written.
            /// </summary>
            public static void SetLinesColor(Jalnora.Common.Properties.IPropertyBag properties, System.Drawing.Color value)
            {
                properties.SetPropertyValue(LinesColor, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string LineSelector_DisplayName
            {
                get
                {
                    return LineSelector;
                }
            }

            /// <summary>
            /// Plain bool flag for the line selector.
            /// </summary>
            public static bool GetLineSelector(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(LineSelector);
            }

            /// <summary>
            /// Any bool is stored without a check.
            /// </summary>
            public static void SetLineSelector(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(LineSelector, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string LinesFont_DisplayName
            {
                get
                {
                    return LinesFont;
                }
            }

            /// <summary>
            /// System.Drawing.Font is a class; the reference returned is whatever the bag yields
            /// for the key.
            /// </summary>
            public static System.Drawing.Font GetLinesFont(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.Drawing.Font>(LinesFont);
            }

            /// <summary>
            /// Neither a null check nor disposal of the previous font happens here, so the caller
            /// keeps responsibility for Font lifetimes.
            /// </summary>
            public static void SetLinesFont(Jalnora.Common.Properties.IPropertyBag properties, System.Drawing.Font value)
            {
                properties.SetPropertyValue(LinesFont, value);
            }

            /// <summary>
            /// Returns the LinesColor key, so this setting shares the label of the LinesColor Color
            /// setting while storing its data under Linesforecolortext.
            /// </summary>
            public static string Linesforecolortext_DisplayName
            {
                get
                {
                    return LinesColor;
                }
            }

            /// <summary>
            /// Reads a TextColor under Linesforecolortext, apart from the Color held under
            /// LinesColor.
            /// </summary>
            public static Jalnora.Elderen.Common.CustomTypes.TextColor GetLinesforecolortext(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TextColor>(Linesforecolortext);
            }

            /// <summary>
            /// Writes only Linesforecolortext; LinesColor is unchanged.
            /// </summary>
            public static void SetLinesforecolortext(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.TextColor value)
            {
                properties.SetPropertyValue(Linesforecolortext, value);
            }

            /// <summary>
            /// A fixed literal, not the key, so the label and the stored key must be renamed
            /// separately.
            /// </summary>
            public static string LoadAtStartup_DisplayName
            {
                get
                {
                    return "Load at Startup";
                }
            }

            /// <summary>
            /// Returns the raw stored string; compare it with LoadAtStartup_Values, for example
            /// "YES" for Yes, rather than parsing it as a bool.
            /// </summary>
            public static string GetLoadAtStartup(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(LoadAtStartup);
            }

            /// <summary>
            /// Accepts the raw string form, not LoadAtStartup_Enum; convert an enum member to its
            /// constant before calling.
            /// </summary>
            public static void SetLoadAtStartup(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // The value and the LoadAtStartup_Values type go to ValueInConstants first;
                // because that call comes before the write, if it throws, the bag is left
                // unchanged.
                Properties.ValueInConstants<string>(value, typeof(LoadAtStartup_Values));
                properties.SetPropertyValue(LoadAtStartup, value);
            }

            /// <summary>
            /// A fixed literal label, independent of the LoadRecords key.
            /// </summary>
            public static string LoadRecords_DisplayName
            {
                get
                {
                    return "Load Records";
                }
            }

            /// <summary>
            /// The strings match LoadAtStartup's, "NO" and "YES", so the stored text alone does not
            /// tell which of the two settings it came from.
            /// </summary>
            public static string GetLoadRecords(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(LoadRecords);
            }

            /// <summary>
            /// Takes the string form, such as "YES" for LoadAllRecords.
            /// </summary>
            public static void SetLoadRecords(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Checked against LoadRecords_Values before storing, the same order as in
                // SetLoadAtStartup.
                Properties.ValueInConstants<string>(value, typeof(LoadRecords_Values));
                properties.SetPropertyValue(LoadRecords, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string Name_DisplayName
            {
                get
                {
                    return Name;
                }
            }

            /// <summary>
            /// Name is a plain string with no format rules applied here.
            /// </summary>
            public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Name);
            }

            /// <summary>
            /// Any string is stored, including null or empty; uniqueness is not checked.
            /// </summary>
            public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Name, value);
            }

            /// <summary>
            /// A fixed literal label.
            /// </summary>
            public static string Order_DisplayName
            {
                get
                {
                    return "Order";
                }
            }

            /// <summary>
            /// Returns an OrderType custom value read under the Order key.
            /// </summary>
            public static Jalnora.Elderen.Common.CustomTypes.OrderType GetOrder(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.OrderType>(Order);
            }

            /// <summary>
            /// The OrderType value is stored as given, with no check.
            /// </summary>
            public static void SetOrder(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.OrderType value)
            {
                properties.SetPropertyValue(Order, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string Redraw_DisplayName
            {
                get
                {
                    return Redraw;
                }
            }

            /// <summary>
            /// Plain bool flag read under the Redraw key.
            /// </summary>
            public static bool GetRedraw(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Redraw);
            }

            /// <summary>
            /// Setting this flag only writes the bag; it does not trigger any redraw itself.
            /// </summary>
            public static void SetRedraw(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Redraw, value);
            }

            /// <summary>
            /// A fixed literal label, unlike the key-based ones.
            /// </summary>
            public static string AutomaticRefresh_DisplayName
            {
                get
                {
                    return "Automatic Refresh";
                }
            }

            /// <summary>
            /// Returns "ALL" or "COND" when set through SetAutomaticRefresh; see
            /// AutomaticRefresh_Values.
            /// </summary>
            public static string GetAutomaticRefresh(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(AutomaticRefresh);
            }

            /// <summary>
            /// Takes the string constant, not an AutomaticRefresh_Enum member.
            /// </summary>
            public static void SetAutomaticRefresh(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Validated against AutomaticRefresh_Values before the write, so a failed check
                // stops the store.
                Properties.ValueInConstants<string>(value, typeof(AutomaticRefresh_Values));
                properties.SetPropertyValue(AutomaticRefresh, value);
            }

            /// <summary>
            /// A fixed literal label.
            /// </summary>
            public static string Lapse_DisplayName
            {
                get
                {
                    return "Lapse";
                }
            }

            /// <summary>
            /// Lapse is kept as a string, so any numeric meaning must be parsed by the caller.
            /// </summary>
            public static string GetLapse(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Lapse);
            }

            /// <summary>
            /// Unlike the nearby refresh settings, the value is stored without a constants check.
            /// </summary>
            public static void SetLapse(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Lapse, value);
            }

            /// <summary>
            /// A fixed literal label.
            /// </summary>
            public static string Triggers_DisplayName
            {
                get
                {
                    return "Triggers";
                }
            }

            /// <summary>
            /// Returns "ALL" or "FOCUS" when set through SetTriggers; "ALL" is also the
            /// AutomaticRefresh string for WhenAnyVariableChanges.
            /// </summary>
            public static string GetTriggers(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Triggers);
            }

            public static void SetTriggers(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Checked against Triggers_Values before storing, so a failed check leaves the old
                // value in place.
                Properties.ValueInConstants<string>(value, typeof(Triggers_Values));
                properties.SetPropertyValue(Triggers, value);
            }

            /// <summary>
            /// A fixed literal label.
            /// </summary>
            public static string Collection_DisplayName
            {
                get
                {
                    return "Collection";
                }
            }

            /// <summary>
            /// Returns the SDTLevelType custom value read under the Collection key.
            /// </summary>
            public static Jalnora.Elderen.Common.CustomTypes.SDTLevelType GetCollection(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.SDTLevelType>(Collection);
            }

            /// <summary>
            /// The SDTLevelType value is stored without any check.
            /// </summary>
            public static void SetCollection(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.SDTLevelType value)
            {
                properties.SetPropertyValue(Collection, value);
            }

            /// <summary>
            /// A fixed literal label.
            /// </summary>
            public static string ClickToSortInGrid_DisplayName
            {
                get
                {
                    return "Click to sort in grid";
                }
            }

            /// <summary>
            /// Returns one of "N", "UMPV" or "Y" when set through SetClickToSortInGrid.
            /// </summary>
            public static string GetClickToSortInGrid(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ClickToSortInGrid);
            }

            /// <summary>
            /// Takes the string constant; for example, pass ClickToSortInGrid_Values.Enabled, which
            /// is "Y", not the enum value 2.
            /// </summary>
            public static void SetClickToSortInGrid(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Validated against ClickToSortInGrid_Values before the write.
                Properties.ValueInConstants<string>(value, typeof(ClickToSortInGrid_Values));
                properties.SetPropertyValue(ClickToSortInGrid, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string Tag_DisplayName
            {
                get
                {
                    return Tag;
                }
            }

            /// <summary>
            /// Tag is a free-form string.
            /// </summary>
            public static string GetTag(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Tag);
            }

            /// <summary>
            /// Any string is stored as given.
            /// </summary>
            public static void SetTag(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Tag, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string TitleBackColor_DisplayName
            {
                get
                {
                    return TitleBackColor;
                }
            }

            /// <summary>
            /// This Color is stored apart from the TextColor under Titlebackcolortext.
            /// </summary>
            public static System.Drawing.Color GetTitleBackColor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.Drawing.Color>(TitleBackColor);
            }

            /// <summary>
            /// Only the TitleBackColor key is written.
            /// </summary>
            public static void SetTitleBackColor(Jalnora.Common.Properties.IPropertyBag properties, System.Drawing.Color value)
            {
                properties.SetPropertyValue(TitleBackColor, value);
            }

            /// <summary>
            /// Returns the TitleBackColor key, so this TextColor setting shares the label of the
            /// Color setting above while its data goes under Titlebackcolortext.
            /// </summary>
            public static string Titlebackcolortext_DisplayName
            {
                get
                {
                    return TitleBackColor;
                }
            }

            /// <summary>
            /// Reads a TextColor under Titlebackcolortext, not under TitleBackColor.
            /// </summary>
            public static Jalnora.Elderen.Common.CustomTypes.TextColor GetTitlebackcolortext(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TextColor>(Titlebackcolortext);
            }

            /// <summary>
            /// Writing here does not update the TitleBackColor Color value.
            /// </summary>
            public static void SetTitlebackcolortext(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.TextColor value)
            {
                properties.SetPropertyValue(Titlebackcolortext, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string TitleColor_DisplayName
            {
                get
                {
                    return TitleColor;
                }
            }

            /// <summary>
            /// Color struct read under TitleColor; it is separate from the TextColor kept under
            /// Titleforecolortext.
            /// </summary>
            public static System.Drawing.Color GetTitleColor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.Drawing.Color>(TitleColor);
            }

            /// <summary>
            /// Only the TitleColor key is written.
            /// </summary>
            public static void SetTitleColor(Jalnora.Common.Properties.IPropertyBag properties, System.Drawing.Color value)
            {
                properties.SetPropertyValue(TitleColor, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string TitleFont_DisplayName
            {
                get
                {
                    return TitleFont;
                }
            }

            /// <summary>
            /// Returns the Font reference the bag yields under TitleFont.
            /// </summary>
            public static System.Drawing.Font GetTitleFont(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.Drawing.Font>(TitleFont);
            }

            /// <summary>
            /// No null check; the previous font is not disposed here.
            /// </summary>
            public static void SetTitleFont(Jalnora.Common.Properties.IPropertyBag properties, System.Drawing.Font value)
            {
                properties.SetPropertyValue(TitleFont, value);
            }

            /// <summary>
            /// Returns the TitleColor key, so this setting shares that label while storing under
            /// Titleforecolortext.
            /// </summary>
            public static string Titleforecolortext_DisplayName
            {
                get
                {
                    return TitleColor;
                }
            }

            /// <summary>
            /// Reads a TextColor under Titleforecolortext, apart from the TitleColor Color.
            /// </summary>
            public static Jalnora.Elderen.Common.CustomTypes.TextColor GetTitleforecolortext(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TextColor>(Titleforecolortext);
            }

            /// <summary>
            /// Leaves the TitleColor Color value unchanged.
            /// </summary>
            public static void SetTitleforecolortext(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.TextColor value)
            {
                properties.SetPropertyValue(Titleforecolortext, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string Top_DisplayName
            {
                get
                {
                    return Top;
                }
            }

            /// <summary>
            /// Top is read on its own; it is not derived from Height or Left.
            /// </summary>
            public static int GetTop(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Top);
            }

            /// <summary>
            /// Any int is stored, including negative values.
            /// </summary>
            public static void SetTop(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(Top, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string Visible_DisplayName
            {
                get
                {
                    return Visible;
                }
            }

            /// <summary>
            /// Plain bool flag read under the Visible key.
            /// </summary>
            public static bool GetVisible(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Visible);
            }

            /// <summary>
            /// Only the flag in the bag changes; nothing else is told about the change here.
            /// </summary>
            public static void SetVisible(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Visible, value);
            }

            /// <summary>
            /// A fixed literal label.
            /// </summary>
            public static string WhenToRefresh_DisplayName
            {
                get
                {
                    return "When to Refresh";
                }
            }

            /// <summary>
            /// Returns "CHANGE" or "FOCUS" when set through SetWhenToRefresh; "FOCUS" is also a
            /// Triggers string.
            /// </summary>
            public static string GetWhenToRefresh(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(WhenToRefresh);
            }

            public static void SetWhenToRefresh(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                // Checked against WhenToRefresh_Values before the store, so a failed check leaves
                // the bag unchanged.
                Properties.ValueInConstants<string>(value, typeof(WhenToRefresh_Values));
                properties.SetPropertyValue(WhenToRefresh, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string Width_DisplayName
            {
                get
                {
                    return Width;
                }
            }

            /// <summary>
            /// Width is independent of Left; the right edge is Left plus Width, for example 10 +
            /// 200 = 210.
            /// </summary>
            public static int GetWidth(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Width);
            }

            /// <summary>
            /// No range check, so zero or negative widths are stored as given.
            /// </summary>
            public static void SetWidth(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(Width, value);
            }

            /// <summary>
            /// The member numbers differ from the stored strings:
            /// OnlyWhenVariablesInConditionsChange is 1, but its attribute and matching constant
            /// are "COND".
            /// </summary>
            public enum AutomaticRefresh_Enum
            {
                [Jalnora.Common.EnumerationValue("ALL")]
                WhenAnyVariableChanges = 0,
                [Jalnora.Common.EnumerationValue("COND")]
                OnlyWhenVariablesInConditionsChange = 1,
            }

            /// <summary>
            /// The type passed to ValueInConstants by SetAutomaticRefresh; each constant matches
            /// one attribute in AutomaticRefresh_Enum.
            /// </summary>
            public static class AutomaticRefresh_Values
            {
                public const string WhenAnyVariableChanges = "ALL";
                public const string OnlyWhenVariablesInConditionsChange = "COND";
            }

            /// <summary>
            /// Here the attribute values equal the member numbers (None 0, Single 1, V_3d 2), so
            /// the number and the stored form coincide.
            /// </summary>
            public enum BorderStyle_Enum
            {
                [Jalnora.Common.EnumerationValue(0)]
                None = 0,
                [Jalnora.Common.EnumerationValue(1)]
                Single = 1,
                [Jalnora.Common.EnumerationValue(2)]
                V_3d = 2,
            }

            /// <summary>
            /// Int constants, unlike the string _Values classes; none of the setters shown here
            /// pass this class to ValueInConstants.
            /// </summary>
            public static class BorderStyle_Values
            {
                public const int None = 0;
                public const int Single = 1;
                public const int V_3d = 2;
            }

            /// <summary>
            /// Member numbers are ordinals; Enabled is 2, but the string it maps to is "Y", so
            /// casting the enum to int does not give the stored form.
            /// </summary>
            public enum ClickToSortInGrid_Enum
            {
                [Jalnora.Common.EnumerationValue("N")]
                Disabled = 0,
                [Jalnora.Common.EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue = 1,
                [Jalnora.Common.EnumerationValue("Y")]
                Enabled = 2,
            }

            /// <summary>
            /// Used by SetClickToSortInGrid to check values before storing them.
            /// </summary>
            public static class ClickToSortInGrid_Values
            {
                public const string Disabled = "N";
                public const string UseEnvironmentPropertyValue = "UMPV";
                public const string Enabled = "Y";
            }

            /// <summary>
            /// No is 0 and Yes is 1, while the attribute strings are "NO" and "YES".
            /// </summary>
            public enum LoadAtStartup_Enum
            {
                [Jalnora.Common.EnumerationValue("NO")]
                No = 0,
                [Jalnora.Common.EnumerationValue("YES")]
                Yes = 1,
            }

            /// <summary>
            /// Used by SetLoadAtStartup; these strings are the same as those in LoadRecords_Values.
            /// </summary>
            public static class LoadAtStartup_Values
            {
                public const string No = "NO";
                public const string Yes = "YES";
            }

            /// <summary>
            /// LoadOnRequest maps to "NO" and LoadAllRecords to "YES", reusing the LoadAtStartup
            /// strings.
            /// </summary>
            public enum LoadRecords_Enum
            {
                [Jalnora.Common.EnumerationValue("NO")]
                LoadOnRequest = 0,
                [Jalnora.Common.EnumerationValue("YES")]
                LoadAllRecords = 1,
            }

            /// <summary>
            /// Used by SetLoadRecords for its check before the write.
            /// </summary>
            public static class LoadRecords_Values
            {
                public const string LoadOnRequest = "NO";
                public const string LoadAllRecords = "YES";
            }

            /// <summary>
            /// Always maps to "ALL" and OnlyWhenTheObjectHasTheFocus to "FOCUS".
            /// </summary>
            public enum Triggers_Enum
            {
                [Jalnora.Common.EnumerationValue("ALL")]
                Always = 0,
                [Jalnora.Common.EnumerationValue("FOCUS")]
                OnlyWhenTheObjectHasTheFocus = 1,
            }

            /// <summary>
            /// Used by SetTriggers; "ALL" also appears in AutomaticRefresh_Values with another
            /// meaning.
            /// </summary>
            public static class Triggers_Values
            {
                public const string Always = "ALL";
                public const string OnlyWhenTheObjectHasTheFocus = "FOCUS";
            }

            /// <summary>
            /// WhileVariablesAreBeingModified maps to "CHANGE" and WhenAGridReceivesFocus to
            /// "FOCUS".
            /// </summary>
            public enum WhenToRefresh_Enum
            {
                [Jalnora.Common.EnumerationValue("CHANGE")]
                WhileVariablesAreBeingModified = 0,
                [Jalnora.Common.EnumerationValue("FOCUS")]
                WhenAGridReceivesFocus = 1,
            }

            /// <summary>
            /// Used by SetWhenToRefresh; "FOCUS" is shared with Triggers_Values, so the string
            /// alone does not name its setting.
            /// </summary>
            public static class WhenToRefresh_Values
            {
                public const string WhileVariablesAreBeingModified = "CHANGE";
                public const string WhenAGridReceivesFocus = "FOCUS";
            }
        }

        /// <summary>
        /// Holds its own key constants and accessors for a tab control; the class is not partial,
        /// so all of its members sit in this block.
        /// </summary>
        public static class FORMTABCTRL
        {
            /// <summary>
            /// Key strings used by the accessors below; most equal the constant name.
            /// </summary>
            public const string Enabled = "Enabled";
            public const string FontBold = "FontBold";
            public const string FontItalic = "FontItalic";
            public const string FontName = "FontName";
            public const string FontSize = "FontSize";
            public const string FontStrikethru = "FontStrikethru";
            public const string FontUnderline = "FontUnderline";
            public const string FormType = "FormType";
            public const string FromDefault = "FromDefault";
            public const string FromStyle = "FromStyle";
            public const string Height = "Height";
            public const string HelpKeyword = "HelpKeyword";
            public const string HideTabs = "HideTabs";
            /// <summary>
            /// The stored key is "IdPageCount", while the constant and its label are "PageCount",
            /// so direct bag lookups must use the Id form.
            /// </summary>
            public const string PageCount = "IdPageCount";
            /// <summary>
            /// The stored key is "IdTabActivePage", not "ActivePage".
            /// </summary>
            public const string ActivePage = "IdTabActivePage";
            public const string Left = "Left";
            public const string Name = "Name";
            public const string Tag = "Tag";
            public const string Top = "Top";
            /// <summary>
            /// This key is lowercase, unlike the others; code that builds keys by hand must use the
            /// same spelling.
            /// </summary>
            public const string Visible = "visible";
            public const string Width = "Width";

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string Enabled_DisplayName
            {
                get
                {
                    return Enabled;
                }
            }

            /// <summary>
            /// Plain bool read under the Enabled key.
            /// </summary>
            public static bool GetEnabled(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Enabled);
            }

            /// <summary>
            /// Any bool is stored without a check.
            /// </summary>
            public static void SetEnabled(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Enabled, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string FontBold_DisplayName
            {
                get
                {
                    return FontBold;
                }
            }

            /// <summary>
            /// Bold flag read on its own, apart from the other font flags.
            /// </summary>
            public static bool GetFontBold(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(FontBold);
            }

            /// <summary>
            /// Setting bold does not touch italic, strikethrough or underline.
            /// </summary>
            public static void SetFontBold(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(FontBold, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string FontItalic_DisplayName
            {
                get
                {
                    return FontItalic;
                }
            }

            /// <summary>
            /// Italic flag read under its own key.
            /// </summary>
            public static bool GetFontItalic(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(FontItalic);
            }

            /// <summary>
            /// Only the italic key is written.
            /// </summary>
            public static void SetFontItalic(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(FontItalic, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string FontName_DisplayName
            {
                get
                {
                    return FontName;
                }
            }

            /// <summary>
            /// The font name is a plain string; it is not checked against installed fonts here.
            /// </summary>
            public static string GetFontName(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FontName);
            }

            /// <summary>
            /// Any string is stored as given, including empty.
            /// </summary>
            public static void SetFontName(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(FontName, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string FontSize_DisplayName
            {
                get
                {
                    return FontSize;
                }
            }

            /// <summary>
            /// FontSize is an int, so fractional point sizes cannot be held under this key.
            /// </summary>
            public static int GetFontSize(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(FontSize);
            }

            /// <summary>
            /// No range check, so zero or negative sizes are stored as given.
            /// </summary>
            public static void SetFontSize(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(FontSize, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string FontStrikethru_DisplayName
            {
                get
                {
                    return FontStrikethru;
                }
            }

            /// <summary>
            /// Strikethrough flag read under its own key.
            /// </summary>
            public static bool GetFontStrikethru(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(FontStrikethru);
            }

            /// <summary>
            /// Only this flag changes.
            /// </summary>
            public static void SetFontStrikethru(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(FontStrikethru, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string FontUnderline_DisplayName
            {
                get
                {
                    return FontUnderline;
                }
            }

            /// <summary>
            /// Same key text as the FORMSFL underline flag, but read from whatever bag is passed
            /// in.
            /// </summary>
            public static bool GetFontUnderline(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(FontUnderline);
            }

            /// <summary>
            /// Only the underline key is written.
            /// </summary>
            public static void SetFontUnderline(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(FontUnderline, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string FormType_DisplayName
            {
                get
                {
                    return FormType;
                }
            }

            /// <summary>
            /// Free-form string with no constants check.
            /// </summary>
            public static string GetFormType(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FormType);
            }

            /// <summary>
            /// Stored as given, without validation.
            /// </summary>
            public static void SetFormType(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(FormType, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string FromDefault_DisplayName
            {
                get
                {
                    return FromDefault;
                }
            }

            /// <summary>
            /// Independent of FromStyle; both may be true.
            /// </summary>
            public static bool GetFromDefault(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(FromDefault);
            }

            /// <summary>
            /// Only FromDefault changes.
            /// </summary>
            public static void SetFromDefault(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(FromDefault, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string FromStyle_DisplayName
            {
                get
                {
                    return FromStyle;
                }
            }

            /// <summary>
            /// Read without regard to FromDefault.
            /// </summary>
            public static bool GetFromStyle(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(FromStyle);
            }

            /// <summary>
            /// Only FromStyle changes.
            /// </summary>
            public static void SetFromStyle(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(FromStyle, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string Height_DisplayName
            {
                get
                {
                    return Height;
                }
            }

            /// <summary>
            /// Int height, read separately from Top, Left and Width.
            /// </summary>
            public static int GetHeight(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Height);
            }

            /// <summary>
            /// No range check, so negative values are stored as given.
            /// </summary>
            public static void SetHeight(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(Height, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string HelpKeyword_DisplayName
            {
                get
                {
                    return HelpKeyword;
                }
            }

            /// <summary>
            /// Help keyword held as an int, as in FORMSFL.
            /// </summary>
            public static int GetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(HelpKeyword);
            }

            /// <summary>
            /// Any int is stored unchanged.
            /// </summary>
            public static void SetHelpKeyword(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(HelpKeyword, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string HideTabs_DisplayName
            {
                get
                {
                    return HideTabs;
                }
            }

            /// <summary>
            /// Bool flag under HideTabs, separate from Visible.
            /// </summary>
            public static bool GetHideTabs(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(HideTabs);
            }

            /// <summary>
            /// Hiding tabs here only writes the flag; PageCount and ActivePage are left as they
            /// are.
            /// </summary>
            public static void SetHideTabs(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(HideTabs, value);
            }

            /// <summary>
            /// A literal label that differs from the stored key "IdPageCount".
            /// </summary>
            public static string PageCount_DisplayName
            {
                get
                {
                    return "PageCount";
                }
            }

            /// <summary>
            /// Reads the int under "IdPageCount".
            /// </summary>
            public static int GetPageCount(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(PageCount);
            }

            /// <summary>
            /// Nothing ties this count to ActivePage, so lowering the count does not clamp the
            /// active page.
            /// </summary>
            public static void SetPageCount(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(PageCount, value);
            }

            /// <summary>
            /// A literal label that differs from the stored key "IdTabActivePage".
            /// </summary>
            public static string ActivePage_DisplayName
            {
                get
                {
                    return "ActivePage";
                }
            }

            /// <summary>
            /// Reads the int under "IdTabActivePage"; its base, zero or one, is not fixed here.
            /// </summary>
            public static int GetActivePage(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(ActivePage);
            }

            /// <summary>
            /// Not checked against GetPageCount, so a value beyond the page count is stored as
            /// given.
            /// </summary>
            public static void SetActivePage(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(ActivePage, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string Left_DisplayName
            {
                get
                {
                    return Left;
                }
            }

            /// <summary>
            /// Int position read under Left.
            /// </summary>
            public static int GetLeft(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Left);
            }

            /// <summary>
            /// Only Left changes; Width is not adjusted.
            /// </summary>
            public static void SetLeft(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(Left, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string Name_DisplayName
            {
                get
                {
                    return Name;
                }
            }

            /// <summary>
            /// Name read as a plain string.
            /// </summary>
            public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Name);
            }

            /// <summary>
            /// Stored as given; uniqueness is not checked.
            /// </summary>
            public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Name, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string Tag_DisplayName
            {
                get
                {
                    return Tag;
                }
            }

            /// <summary>
            /// Free-form string tag.
            /// </summary>
            public static string GetTag(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Tag);
            }

            /// <summary>
            /// Any string is stored unchanged.
            /// </summary>
            public static void SetTag(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Tag, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string Top_DisplayName
            {
                get
                {
                    return Top;
                }
            }

            /// <summary>
            /// Int position read under Top.
            /// </summary>
            public static int GetTop(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Top);
            }

            /// <summary>
            /// Only Top changes; Height is not adjusted.
            /// </summary>
            public static void SetTop(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(Top, value);
            }

            /// <summary>
            /// Returns the lowercase key "visible" as the label.
            /// </summary>
            public static string Visible_DisplayName
            {
                get
                {
                    return Visible;
                }
            }

            /// <summary>
            /// Reads the bool under the lowercase "visible" key.
            /// </summary>
            public static bool GetVisible(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Visible);
            }

            /// <summary>
            /// Writes under "visible"; HideTabs is not changed.
            /// </summary>
            public static void SetVisible(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Visible, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string Width_DisplayName
            {
                get
                {
                    return Width;
                }
            }

            /// <summary>
            /// Int width read under Width.
            /// </summary>
            public static int GetWidth(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Width);
            }

            /// <summary>
            /// No range check on the width.
            /// </summary>
            public static void SetWidth(Jalnora.Common.Properties.IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(Width, value);
            }
        }

        public static partial class FORMTABPAGE
        {
            /// <summary>
            /// Key strings for a tab page; several match the FORMTABCTRL keys, but they are read
            /// from whichever bag is passed in.
            /// </summary>
            public const string BackColor = "BackColor";
            /// <summary>
            /// InternalCaption uses the key "Caption", while the Caption constant below uses
            /// "CaptionExpression", so the names and keys cross.
            /// </summary>
            public const string InternalCaption = "Caption";
            /// <summary>
            /// The expression-typed caption lives under "CaptionExpression".
            /// </summary>
            public const string Caption = "CaptionExpression";
            public const string Enabled = "Enabled";
            public const string FontBold = "FontBold";
            public const string FontItalic = "FontItalic";
            public const string FontName = "FontName";
            public const string FontSize = "FontSize";
            public const string FontStrikethru = "FontStrikethru";
            public const string FontUnderline = "FontUnderline";
            public const string FormType = "FormType";
            public const string FromDefault = "FromDefault";
            public const string FromStyle = "FromStyle";
            public const string HelpKeyword = "HelpKeyword";
            public const string Name = "Name";
            public const string Tag = "Tag";
            /// <summary>
            /// Lowercase, the same as the FORMTABCTRL Visible key.
            /// </summary>
            public const string Visible = "visible";

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string BackColor_DisplayName
            {
                get
                {
                    return BackColor;
                }
            }

            /// <summary>
            /// Color struct read under BackColor; editing the returned value does not change the
            /// bag.
            /// </summary>
            public static System.Drawing.Color GetBackColor(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.Drawing.Color>(BackColor);
            }

            /// <summary>
            /// The new color replaces the old one under BackColor.
            /// </summary>
            public static void SetBackColor(Jalnora.Common.Properties.IPropertyBag properties, System.Drawing.Color value)
            {
                properties.SetPropertyValue(BackColor, value);
            }

            /// <summary>
            /// A literal label, while the stored key for this setting is "Caption".
            /// </summary>
            public static string InternalCaption_DisplayName
            {
                get
                {
                    return "InternalCaption";
                }
            }

            /// <summary>
            /// Reads a plain string under "Caption", the key held in InternalCaption.
            /// </summary>
            public static string GetInternalCaption(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(InternalCaption);
            }

            /// <summary>
            /// Writes the plain string under "Caption"; the TextExpressionType under
            /// "CaptionExpression" is not touched.
            /// </summary>
            public static void SetInternalCaption(Jalnora.Common.Properties.IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(InternalCaption, value);
            }

            /// <summary>
            /// Returns the InternalCaption constant, "Caption", so this setting is labelled
            /// "Caption" while its data lives under "CaptionExpression".
            /// </summary>
            public static string Caption_DisplayName
            {
                get
                {
                    return InternalCaption;
                }
            }

            /// <summary>
            /// Reads a TextExpressionType under "CaptionExpression", not the plain string read by
            /// GetInternalCaption.
            /// </summary>
            public static Jalnora.Elderen.Common.CustomTypes.TextExpressionType GetCaption(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TextExpressionType>(Caption);
            }

            /// <summary>
            /// Writes only "CaptionExpression"; the plain "Caption" string keeps its old value.
            /// </summary>
            public static void SetCaption(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.TextExpressionType value)
            {
                properties.SetPropertyValue(Caption, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string Enabled_DisplayName
            {
                get
                {
                    return Enabled;
                }
            }

            /// <summary>
            /// Bool read under Enabled for the page.
            /// </summary>
            public static bool GetEnabled(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Enabled);
            }

            /// <summary>
            /// Any bool is stored without a check.
            /// </summary>
            public static void SetEnabled(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Enabled, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string FontBold_DisplayName
            {
                get
                {
                    return FontBold;
                }
            }

            /// <summary>
            /// Bold flag for the page, read on its own.
            /// </summary>
            public static bool GetFontBold(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(FontBold);
            }

            /// <summary>
            /// Only the bold key is written.
            /// </summary>
            public static void SetFontBold(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(FontBold, value);
            }

            /// <summary>
            /// The label is the key string.
            /// </summary>
            public static string FontItalic_DisplayName
            {
                get
                {
                    return FontItalic;
                }
            }

            /// <summary>
            /// Italic flag for the page, read under its own key.
            /// </summary>
            public static bool GetFontItalic(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(FontItalic);
            }

            /// <summary>
            /// Only the italic key is written; other font flags stay as they are.
            /// </summary>
            public static void SetFontItalic(Jalnora.Common.Properties.IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(FontItalic, value);
            }
        }
    }
}
