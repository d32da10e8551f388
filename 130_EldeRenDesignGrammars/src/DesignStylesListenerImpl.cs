/*
 * Walks a parsed design-styles document as an ANTLR listener and gathers what later stages need:
 * external imports, declared class names, image and file references, per-selector properties,
 * class-reference custom properties, special and effect properties, font faces and keyframes.
 * Enter hooks set the current context (media query, selector, property) in fields. Value hooks
 * fill the current property, and exit hooks file finished lists under a key built from media and
 * selector text. ExitDesignstyles runs last: it resolves class inclusions, expands class-reference
 * templates and builds the media-grouped Selectors and FullSelectors. All results accumulate in
 * instance fields, so one instance serves one walk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using EldeRen.Design.Grammars.Utils;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using EldeRen.Design.Grammars;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Elderen.Design.Grammars
{
    /// <summary>
    /// Each hook reads or updates the shared "current" fields below, so hooks depend on the walk
    /// visiting nodes in document order.
    /// </summary>
    public class DesignStylesListenerImpl : DesignStylesBaseListener
    {
        /// <summary>
        /// Table of known property names. ExitProperty uses it to classify properties,
        /// ExitClass_properties reads effect defaults from it, and CompleteCustomSelectors reads
        /// selector templates from it. The effect default keys read there must be present, or
        /// indexing throws.
        /// </summary>
        private Dictionary<string, GxProperty> predefinedSelectors;
        /// <summary>
        /// Raw text of the selector being parsed, commas and spaces included (for example ".a,.b").
        /// It is the key for InclusionMap and the effect maps.
        /// </summary>
        private string currentClass = "";
        /// <summary>
        /// Replaced at every EnterProperty; the token, image, file and important hooks write into
        /// whichever instance is current.
        /// </summary>
        private Property currentProperty = new Property();
        /// <summary>
        /// Lists are handed over by reference to SelectorsProperties, font faces or keyframes, then
        /// replaced with a new list, so stored lists are not touched by later properties.
        /// </summary>
        private List<Property> currentProperties { get; set; } = new List<Property>();
        private List<CustomProperty> currentCustomProperties { get; set; } = new List<CustomProperty>();
        /// <summary>
        /// Empty outside a media query; the empty string is the key used for non-media entries in
        /// MediasMap, Selectors and the effect maps.
        /// </summary>
        private string currentMedia = "";
        private string currentKeyFrameSelector = "";
        /// <summary>
        /// Number of csspropertyvalue nodes seen in the current property; more than one marks a
        /// multi-part value that ExitProperty keeps as text.
        /// </summary>
        private int currentPropertyValuesCount = 0;
        private bool propValueIsFunction = false;
        private bool inProperty = false;
        /// <summary>
        /// While true, file names met by EnterFile_name are also recorded as GxFile imports.
        /// </summary>
        private bool inImportGxFile = false;
        /// <summary>
        /// While true, class names are not added to classList, so classes that are only referenced
        /// by an include do not count as declared.
        /// </summary>
        private bool inIncludedClass = false;
        private KeyFrame currentKeyFrame = null;

        /// <summary>
        /// The "gx-content-mode" key is created up front so ExitProperty can append to it without
        /// checking.
        /// </summary>
        public Dictionary<string, List<SpecialProperty>> SpecialProperties = new Dictionary<string, List<SpecialProperty>>() { { "gx-content-mode", new List<SpecialProperty>() } };
        /// <summary>
        /// Keyed by media query, then by selector text; one EffectProperty per pair collects that
        /// selector's effect settings until ExitClass_properties completes it.
        /// </summary>
        private Dictionary<string, Dictionary<string, EffectProperty>> _EffectProperties = new Dictionary<string, Dictionary<string, EffectProperty>>();
        /// <summary>
        /// Completed effects grouped by media query, filled in ExitClass_properties.
        /// </summary>
        public Dictionary<string, List<EffectProperty>> EffectProperties = new Dictionary<string, List<EffectProperty>>();
        /// <summary>
        /// Selector text mapped to the ".class" references it includes, in source order;
        /// self-references are not stored.
        /// </summary>
        public Dictionary<string, List<string>> InclusionMap = new Dictionary<string, List<string>>();

        /// <summary>
        /// Key is the selector text, prefixed with "media||" when declared inside a media query.
        /// </summary>
        public Dictionary<string, List<Property>> SelectorsProperties { get; set; } = new Dictionary<string, List<Property>>();
        /// <summary>
        /// Selectors generated from class-reference templates, each mapped to the referenced
        /// class's own property list instance.
        /// </summary>
        public Dictionary<string, List<Property>> ExtendedSelectorsProperties { get; set; } = new Dictionary<string, List<Property>>();
        public Dictionary<string, List<CustomProperty>> SelectorsCustomProperties { get; set; } = new Dictionary<string, List<CustomProperty>>();
        /// <summary>
        /// Keyed by the class name that DesignStylesGrammarHelper.TryGetClassName extracts; only
        /// the first position seen for a name is kept.
        /// </summary>
        public Dictionary<string, PositionRange> SelectorsPositions { get; set; } = new Dictionary<string, PositionRange>();

        /// <summary>
        /// Every selector key in order of appearance per media query; a selector declared twice
        /// appears twice.
        /// </summary>
        private Dictionary<string, List<string>> MediasMap { get; set; } = new Dictionary<string, List<string>>();

        /// <summary>
        /// Class names without the leading dot, each listed once.
        /// </summary>
        public List<string> classList { get; set; } = new List<string>();
        /// <summary>
        /// Files and Images record every occurrence, duplicates included.
        /// </summary>
        public List<string> Files { get; set; } = new List<string>();
        public List<string> Images { get; set; } = new List<string>();
        public List<FontFace> FontFaces { get; set; } = new List<FontFace>();
        /// <summary>
        /// Selectors holds the document's own selectors grouped by media query; FullSelectors holds
        /// the same plus the template-generated ones.
        /// </summary>
        public Dictionary<string, List<Selector>> Selectors { get; set; } = new Dictionary<string, List<Selector>>();
        public Dictionary<string, List<Selector>> FullSelectors { get; set; } = new Dictionary<string, List<Selector>>();
        /// <summary>
        /// Filled in the order hooks fire: whole-DSO and file-path imports on enter, token and
        /// style imports on exit.
        /// </summary>
        public List<ExternalImport> externalImports = new List<ExternalImport>();
        public List<string> importedDSOs = new List<string>();
        public List<KeyFrame> KeyFrames = new List<KeyFrame>();

        /// <summary>
        /// Only the public constructor is reachable from outside, so predefinedSelectors is always
        /// set.
        /// </summary>
        private DesignStylesListenerImpl() { }

        public DesignStylesListenerImpl(Dictionary<string, GxProperty> gxProps)
        {
            // The table is stored as given, not copied.
            predefinedSelectors = gxProps;
        }

        /// <summary>
        /// An import of a whole DSO; its name also lands in importedDSOs through
        /// ExitImported_dso_name.
        /// </summary>
        public override void EnterImported_dso([NotNull] DesignStylesParser.Imported_dsoContext context)
        {
            ExternalImport externalImport = new ExternalImport(context.imported_dso_name().GetText().Trim(), ExternalImportType.DSO, DSPart.All);
            externalImports.Add(externalImport);
            base.EnterImported_dso(context);
        }

        /// <summary>
        /// Import of only the tokens part of a DSO, recorded when the node exits.
        /// </summary>
        public override void ExitImported_dso_tokens([NotNull] DesignStylesParser.Imported_dso_tokensContext context)
        {
            ExternalImport externalImport = new ExternalImport(context.imported_dso_name().GetText().Trim(), ExternalImportType.DSO, DSPart.Tokens);
            externalImports.Add(externalImport);
            base.EnterImported_dso_tokens(context);
        }

        /// <summary>
        /// Import of only the styles part of a DSO, recorded when the node exits.
        /// </summary>
        public override void ExitImported_dso_styles([NotNull] DesignStylesParser.Imported_dso_stylesContext context)
        {
            ExternalImport externalImport = new ExternalImport(context.imported_dso_name().GetText().Trim(), ExternalImportType.DSO, DSPart.Style);
            externalImports.Add(externalImport);
            base.EnterImported_dso_styles(context);
        }

        /// <summary>
        /// Collects each imported DSO name once, whatever part was imported.
        /// </summary>
        public override void ExitImported_dso_name([NotNull] DesignStylesParser.Imported_dso_nameContext context)
        {
            string importedDSOName = context.GetText().Trim();
            if (!importedDSOs.Contains(importedDSOName))
            {
                importedDSOs.Add(importedDSOName);
            }
            base.ExitImported_dso_name(context);
        }

        /// <summary>
        /// Uses the exact source text with every double quote removed, so a path written as
        /// "base.css" is stored as base.css.
        /// </summary>
        public override void EnterImported_file_path([NotNull] DesignStylesParser.Imported_file_pathContext context)
        {
            ExternalImport externalImport = new ExternalImport(GetInputStream(context).Replace("\"", ""), ExternalImportType.File, DSPart.None);
            externalImports.Add(externalImport);
            base.EnterImported_file_path(context);
        }

        public override void EnterGx_file_list([NotNull] DesignStylesParser.Gx_file_listContext context)
        {
            inImportGxFile = true;
            base.EnterGx_file_list(context);
        }

        public override void ExitGx_file_list([NotNull] DesignStylesParser.Gx_file_listContext context)
        {
            inImportGxFile = false;
            base.ExitGx_file_list(context);
        }

        public override void EnterDesignstyles([NotNull] DesignStylesParser.DesignstylesContext context)
        {
            base.EnterDesignstyles(context);
        }

        /// <summary>
        /// Holds the media query's source text until ExitMedia_query_styles clears it; style
        /// classes exiting meanwhile are keyed under it.
        /// </summary>
        public override void EnterMedia_query_styles([NotNull] DesignStylesParser.Media_query_stylesContext context)
        {
            currentMedia = GetInputStream(context.media_query());
        }

        public override void EnterStyle_class([NotNull] DesignStylesParser.Style_classContext context)
        {
            base.EnterStyle_class(context);
        }

        /// <summary>
        /// Source text rather than GetText, so the spacing between selector parts is kept as
        /// written.
        /// </summary>
        public override void EnterCss_selector([NotNull] DesignStylesParser.Css_selectorContext context)
        {
            currentClass = GetInputStream(context);
        }

        /// <summary>
        /// A class counts as declared only when "." plus its name equals one comma-separated part
        /// of the current selector exactly. For ".a,.b" the parts are ".a" and ".b", so class "b"
        /// is added once.
        /// </summary>
        public override void ExitClass_name([NotNull] DesignStylesParser.Class_nameContext context)
        {
            if (!inIncludedClass)
            {
                List<String> selectorClasses = currentClass.Split(',').ToList<string>();
                string className = context.GetText();
                string fullClassName = "." + className;
                if (selectorClasses.Contains(fullClassName) && !classList.Contains(className))
                {
                    classList.Add(className);
                }
            }
            base.ExitClass_name(context);
        }

        /// <summary>
        /// Records that the current selector includes another class. Inclusion is rejected inside a
        /// media query by throwing. Note that inIncludedClass is already true at that point.
        /// </summary>
        public override void EnterIncluded_class([NotNull] DesignStylesParser.Included_classContext context)
        {
            inIncludedClass = true;
            if(currentMedia != "")
            {
                throw new Exception("Could not include clases inside media query");
            }
            string classRef = "." + context.GetText();
            if (classRef != currentClass)
            {
                if (!InclusionMap.TryGetValue(currentClass, out _))
                {
                    InclusionMap.Add(currentClass, new List<string>());
                }
                InclusionMap[currentClass].Add(classRef);
            }
        }

        public override void ExitIncluded_class([NotNull] DesignStylesParser.Included_classContext context)
        {
            inIncludedClass = false;
            base.ExitIncluded_class(context);
        }

        /// <summary>
        /// Resets the per-property counters and flags. The position spans from the property's first
        /// token to its last.
        /// </summary>
        public override void EnterProperty([NotNull] DesignStylesParser.PropertyContext context)
        {
            currentProperty = new Property();
            currentPropertyValuesCount = 0;
            propValueIsFunction = false;
            inProperty = true;
            currentProperty.Position = new PositionRange(context.Start.Line, context.Stop.Line, context.Start.Column, context.Stop.Column, context.Start.StartIndex, context.Stop.StopIndex);
            base.EnterProperty(context);
        }

        /// <summary>
        /// Group and name are lower-cased for the CSS variable name. String keeps the text as
        /// written so ExitProperty can find and replace it in the value. TokenValue ends as the
        /// last token seen, while MultiTokenValues keeps them all.
        /// </summary>
        public override void EnterTokenvalue([NotNull] DesignStylesParser.TokenvalueContext context)
        {
            Token token = new Token();
            token.Identifier = context.tokengroup().GetText().Trim().ToLower();
            token.Name = context.tokenname().GetText().Trim().ToLower();
            token.String = context.GetText().Trim();
            currentProperty.TokenValue = token;
            currentProperty.MultiTokenValues.Add(token);
            base.EnterTokenvalue(context);
        }

        /// <summary>
        /// An image reference becomes a token with the fixed identifier "GX-Image" and dots
        /// replaced, so "logo.png" gives the name logo_png. It is not added to MultiTokenValues, so
        /// it is never rewritten into a var() reference.
        /// </summary>
        public override void EnterGx_imagevalue([NotNull] DesignStylesParser.Gx_imagevalueContext context)
        {
            string imageName = context.image_name().GetText().Trim();
            Token token = new Token();
            token.Identifier = "GX-Image";
            token.Name = imageName.Replace(".", "_");
            currentProperty.TokenValue = token;
            Images.Add(imageName);
            base.EnterGx_imagevalue(context);
        }

        /// <summary>
        /// Every file name goes to Files. It also becomes the property's FILE value when inside a
        /// property, and a GxFile import when inside a gx file list; both can apply at once.
        /// </summary>
        public override void EnterFile_name([NotNull] DesignStylesParser.File_nameContext context)
        {
            string fileName = GetInputStream(context).Trim().Replace("\"", "");
            Files.Add(fileName);
            if (inProperty)
            {
                currentProperty.FileValue = fileName;
                currentProperty.Type = "FILE";
            }
            if (inImportGxFile)
            {
                ExternalImport externalImport = new ExternalImport(fileName, ExternalImportType.GxFile, DSPart.None);
                externalImports.Add(externalImport);
            }
            base.EnterFile_name(context);
        }

        public override void EnterImportant_expr([NotNull] DesignStylesParser.Important_exprContext context)
        {
            currentProperty.IsImportant = true;
            base.EnterImportant_expr(context);
        }

        /// <summary>
        /// Counts each value part of the current property; ExitProperty treats a count above one as
        /// a multi-part value.
        /// </summary>
        public override void EnterCsspropertyvalue([NotNull] DesignStylesParser.CsspropertyvalueContext context)
        {
            currentPropertyValuesCount += 1;
            base.EnterCsspropertyvalue(context);
        }

        public override void EnterFunc([NotNull] DesignStylesParser.FuncContext context)
        {
            propValueIsFunction = true;
            base.EnterFunc(context);
        }

        /// <summary>
        /// Sets Value to the raw source text of the value when the property has no lone token or
        /// file value, or when tokens sit inside a multi-part or function value. A lone token or
        /// file leaves Value null, and TokenValue or FileValue carries it. In the mixed case
        /// CssFullValue replaces each token's written text with var(--identifier_name) in lower
        /// case. For a token with Identifier "colors" and Name "primary" inside "1px solid" plus
        /// the token, it gives "1px solid var(--colors_primary)".
        /// </summary>
        public override void ExitProperty([NotNull] DesignStylesParser.PropertyContext context)
        {
            currentProperty.Name = context.property_name().GetText()?.Trim();
            if ((currentProperty.TokenValue == null && currentProperty.FileValue == null ) || ((currentPropertyValuesCount > 1 || propValueIsFunction) && currentProperty.MultiTokenValues.Count > 0))
            {
                var propValue = context.property_value();
                int propStartIndex = propValue.Start.StartIndex;
                int propStopIndex = propValue.Stop.StopIndex;
                // Falls back to the end of the start token, so the interval always covers at least
                // that token.
                if (propStopIndex <= propStartIndex) // we have a single token
                {
                    propStopIndex = propValue.Start.StopIndex;
                }
                Interval interval = new Interval(propStartIndex, propStopIndex);
                string propValueString = propValue.Start.InputStream.GetText(interval)?.Trim();
                currentProperty.Value = propValueString;
                if (currentPropertyValuesCount > 1 || propValueIsFunction)
                {
                    if (currentProperty.MultiTokenValues.Count > 0)
                    {
                        // Cleared so later stages do not treat this multi-part value as a single
                        // token.
                        currentProperty.TokenValue = null;
                        currentProperty.CssFullValue = propValueString;
                        foreach (Token token in currentProperty.MultiTokenValues)
                        {
                            string cssVariable = $"var(--{token.Identifier}_{token.Name})".ToLower();
                            currentProperty.CssFullValue = currentProperty.CssFullValue.Replace(token.String, cssVariable);
                        }
                    }
                }
            }
            // Known names are split: class-reference properties become CustomProperty entries,
            // whose ReferencedClass is the value text, and are kept out of the property list. All
            // others are kept as properties. "gx-content-mode" is also logged as a SpecialProperty
            // with its media and selector, and gx-enter/close-effect names also feed
            // ProcessEffects. Unknown names are always kept as plain properties.
            if (predefinedSelectors.TryGetValue(currentProperty.Name, out GxProperty property))
            {
                if (property.IsClassRef)
                {
                    CustomProperty customProperty = new CustomProperty();
                    customProperty.Id = currentProperty.Name;
                    customProperty.ReferencedClass = currentProperty.Value;
                    customProperty.Position = currentProperty.Position;
                    currentCustomProperties.Add(customProperty);
                }
                else
                {
                    // Compared in lower case, so ProcessEffects receives the lower-cased name that
                    // its cases expect.
                    string propName = currentProperty.Name.ToLower().Trim();
                    bool addProperty = true;
                    if (propName == "gx-content-mode")
                    {
                        SpecialProperty specialProperty = new SpecialProperty();
                        specialProperty.Name = currentProperty.Name;
                        specialProperty.MediaQuery = currentMedia;
                        specialProperty.ParentClassName = currentClass;
                        specialProperty.Value = currentProperty.Value;
                        SpecialProperties["gx-content-mode"].Add(specialProperty);
                    }
                    else if(propName.StartsWith("gx-enter-effect") || propName.StartsWith("gx-close-effect"))
                    {
                        ProcessEffects(propName);
                    }

                    if (addProperty)
                    {
                        currentProperties.Add(currentProperty);
                    }
                }
            }
            else
            {
                currentProperties.Add(currentProperty);
            }
            // Cleared so file names met outside a property are not written into the last property.
            inProperty = false;
            base.ExitProperty(context);
        }

        /// <summary>
        /// Runs after a class body when effect settings were gathered for this media and selector.
        /// Missing settings take the table's default values. Enter and close names are then turned
        /// into transforms, and the effect is appended to EffectProperties. An enter "push-left"
        /// with length "20px" gives "transform: translateX(20px);", while a close "push-left"
        /// negates the length. Unknown effect names leave the transform null.
        /// </summary>
        public override void ExitClass_properties([NotNull] DesignStylesParser.Class_propertiesContext context)
        {
            if (_EffectProperties.ContainsKey(currentMedia))
            {
                if (_EffectProperties[currentMedia].ContainsKey(currentClass))
                {
                    if (_EffectProperties[currentMedia][currentClass] != null)
                    {
                        EffectProperty effectProperty = _EffectProperties[currentMedia][currentClass];
                        if (effectProperty.EnterLength == null)
                        {
                            effectProperty.EnterLength = predefinedSelectors["gx-enter-effect-length"].DafaultValue;
                        }
                        if (effectProperty.CloseLength == null)
                        {
                            effectProperty.CloseLength = predefinedSelectors["gx-close-effect-length"].DafaultValue;
                        }
                        if (effectProperty.EnterDuration == null)
                        {
                            effectProperty.EnterDuration = predefinedSelectors["gx-enter-effect-duration"].DafaultValue;
                        }
                        if (effectProperty.CloseDuration == null)
                        {
                            effectProperty.CloseDuration = predefinedSelectors["gx-close-effect-duration"].DafaultValue;
                        }
                        if (effectProperty.EnterOpacity == null)
                        {
                            effectProperty.EnterOpacity = predefinedSelectors["gx-enter-effect-opacity"].DafaultValue;
                        }
                        if (effectProperty.CloseOpacity == null)
                        {
                            effectProperty.CloseOpacity = predefinedSelectors["gx-close-effect-opacity"].DafaultValue;
                        }

                        // Enter and close use opposite signs for the same direction name, so an
                        // element enters from one side and closes toward the other.
                        string enterTransform = "", closeTransform = "";
                        string EnterLength = effectProperty.EnterLength.ToString().Trim();
                        string CloseLength = effectProperty.CloseLength.ToString().Trim();

                        switch (effectProperty.Enter)
                        {
                            case "push-left":
                                enterTransform = "transform: translateX(" + EnterLength + ");";
                                break;
                            case "push-right":
                                enterTransform = "transform: translateX(-" + EnterLength + ");";
                                break;
                            case "push-up":
                                enterTransform = "transform: translateY(" + EnterLength + ");";
                                break;
                            case "push-down":
                                enterTransform = "transform: translateY(-" + EnterLength + ");";
                                break;
                        }

                        switch (effectProperty.Close)
                        {
                            case "push-left":
                                closeTransform = "transform: translateX(-" + CloseLength + ");";
                                break;
                            case "push-right":
                                closeTransform = "transform: translateX(" + CloseLength + ");";
                                break;
                            case "push-up":
                                closeTransform = "transform: translateY(-" + CloseLength + ");";
                                break;
                            case "push-down":
                                closeTransform = "transform: translateY(" + CloseLength + ");";
                                break;
                        }

                        // The plain declaration is followed by -moz-, -ms-, -o- and -webkit-
                        // copies, one per line.
                        if(enterTransform != "")
                        {
                            effectProperty.EnterTransform = enterTransform;
                            effectProperty.EnterTransform += "\n" + "-moz-" + enterTransform;
                            effectProperty.EnterTransform += "\n" + "-ms-" + enterTransform;
                            effectProperty.EnterTransform += "\n" + "-o-" + enterTransform;
                            effectProperty.EnterTransform += "\n" + "-webkit-" + enterTransform;
                        }
                        if (closeTransform != "")
                        {
                            effectProperty.CloseTransform = closeTransform;
                            effectProperty.CloseTransform += "\n" + "-moz-" + closeTransform;
                            effectProperty.CloseTransform += "\n" + "-ms-" + closeTransform;
                            effectProperty.CloseTransform += "\n" + "-o-" + closeTransform;
                            effectProperty.CloseTransform += "\n" + "-webkit-" + closeTransform;
                        }

                        if (!EffectProperties.ContainsKey(currentMedia))
                        {
                            EffectProperties.Add(currentMedia, new List<EffectProperty>());
                        }
                        EffectProperties[currentMedia].Add(effectProperty);
                    }
                }
            }
            base.ExitClass_properties(context);
        }

        /// <summary>
        /// Used to compare selector keys regardless of spacing, so ".a, .b" and ".a,.b" count as
        /// the same selector.
        /// </summary>
        private static string GetStringWithoutSpaces(string value)
        {
            return value.Replace(" ", "");
        }

        /// <summary>
        /// Files the finished class under its selector text, prefixed "media||" inside a media
        /// query. If a key equal to it ignoring spaces exists, same-named properties are
        /// overwritten in place through CopyFrom and new ones are appended, so the first spelling
        /// stays the key. Custom properties are stored only for a key not yet present and only if
        /// there are any. Finally the current lists are replaced, because the stored ones were kept
        /// by reference.
        /// </summary>
        public override void ExitStyle_class([NotNull] DesignStylesParser.Style_classContext context)
        {
            string currentFullClass = GetInputStream(context.css_selector());
            if (currentMedia != "")
            {
                currentFullClass = currentMedia + "||" + currentFullClass;
            }

            string currentTrimmedClass = GetStringWithoutSpaces(currentFullClass);
            bool existsSelectors = false;
            foreach (var selector in SelectorsProperties)
            {
                if (GetStringWithoutSpaces(selector.Key) == currentTrimmedClass)
                {
                    existsSelectors = true;
                    List<Property> properties = selector.Value;
                    foreach (Property property in currentProperties)
                    {
                        Property actualProp = properties.Find(prop => prop.Name == property.Name);
                        if (actualProp == null)
                        {
                            properties.Add(property);
                        }
                        else
                        {
                            actualProp.CopyFrom(property);
                        }
                    }
                }
            }
            if (!existsSelectors)
            {
                SelectorsProperties.Add(currentFullClass, currentProperties);
            }
            if (!SelectorsCustomProperties.ContainsKey(currentFullClass))
            {
                if (currentCustomProperties.Count > 0)
                {
                    SelectorsCustomProperties.Add(currentFullClass, currentCustomProperties);
                }
            }
            PositionRange currentPosition = new PositionRange(context.Start.Line, context.Stop.Line, context.Start.Column, context.Stop.Column, context.Start.StartIndex, context.Stop.StopIndex);
            // Only the first declaration of a class name records a position.
            if (DesignStylesGrammarHelper.TryGetClassName(currentClass, out string SelectorName) && !SelectorsPositions.ContainsKey(SelectorName))
            {
                SelectorsPositions.Add(SelectorName, currentPosition);
            }

            if (!MediasMap.ContainsKey(currentMedia))
            {
                List<string> mediaClasses = new List<string>();
                MediasMap.Add(currentMedia, mediaClasses);
            }
            MediasMap[currentMedia].Add(currentFullClass);

            currentProperties = new List<Property>();
            currentCustomProperties = new List<CustomProperty>();
            base.ExitStyle_class(context);
        }

        /// <summary>
        /// Leaving the media block returns later classes to the empty, non-media key.
        /// </summary>
        public override void ExitMedia_query_styles([NotNull] DesignStylesParser.Media_query_stylesContext context)
        {
            currentMedia = "";
        }

        /// <summary>
        /// Post-processing in a fixed order. First, inclusions are expanded so inherited properties
        /// exist before selectors are built. Second, a Selector is built for every key that has
        /// properties, custom properties or includes, grouped by media into Selectors, and every
        /// key is given a custom-property list. Third, class-reference templates are expanded into
        /// ExtendedSelectorsProperties. FullSelectors is copied from Selectors before the extended
        /// selectors are added, so only FullSelectors contains them.
        /// </summary>
        public override void ExitDesignstyles([NotNull] DesignStylesParser.DesignstylesContext context)
        {
            List<string> expandedKeys = new List<string>();
            foreach (var mapItem in InclusionMap)
            {
                string baseKey = mapItem.Key;
                // Keys already expanded as part of an earlier chain are skipped; GetIncludedProps
                // marks every key it finishes.
                if (!expandedKeys.Contains(baseKey))
                {
                    GetIncludedProps(baseKey, baseKey, expandedKeys);
                }
            }

            foreach (var props in SelectorsProperties)
            {
                Selector selector = new Selector();
                selector.Name = props.Key;
                selector.Properties = props.Value;
                if (SelectorsCustomProperties.TryGetValue(props.Key, out List<CustomProperty> customProperties))
                {
                    selector.CustomProperties = customProperties;
                }
                else
                {
                    List<CustomProperty> newCPList = new List<CustomProperty>();
                    selector.CustomProperties = newCPList;
                    SelectorsCustomProperties.Add(props.Key, newCPList);
                }
                if (selector.Properties.Count > 0 || selector.CustomProperties.Count > 0 || InclusionMap.ContainsKey(selector.Name))
                {
                    CompleteSelectors(selector, Selectors);
                }
            }

            // Each non-empty custom property starts its own template walk with a fresh list of
            // visited ids.
            foreach (var CP in SelectorsCustomProperties)
            {
                if (CP.Value.Count > 0)
                {
                    foreach (CustomProperty property in CP.Value)
                    {
                        List<string> ExtendedPropsList = new List<string>();
                        CompleteCustomSelectors(property, CP.Key, ExtendedPropsList);
                    }
                }
            }
            // New lists per media key holding the same Selector objects, so adding to
            // FullSelectors below leaves Selectors unchanged.
            FullSelectors = Selectors.ToDictionary(s => s.Key, s => s.Value.ToList());

            foreach (var selectorProps in ExtendedSelectorsProperties)
            {
                Selector selector = new Selector();
                selector.Name = selectorProps.Key;
                selector.Properties = selectorProps.Value;
                if (SelectorsCustomProperties.TryGetValue(selectorProps.Key, out List<CustomProperty> customProperties))
                {
                    selector.CustomProperties = customProperties;
                }
                else
                {
                    List<CustomProperty> newCPList = new List<CustomProperty>();
                    selector.CustomProperties = newCPList;
                    SelectorsCustomProperties.Add(selectorProps.Key, newCPList);
                }
                CompleteSelectors(selector, FullSelectors);
            }
        }

        /// <summary>
        /// Expands a class-reference property into a concrete selector. The template's "{0}" is
        /// replaced by each comma part of the parent selector and the results are joined with ", ".
        /// With a template "{0} &gt; span" and parent ".a,.b", this gives ".a &gt; span, .b &gt;
        /// span". The referenced class's property list is mapped to that selector once and listed
        /// under the non-media key. The walk then recurses into the referenced class's own custom
        /// properties. The ids list is shared by the whole walk, so each id is expanded at most
        /// once in it.
        /// </summary>
        private void CompleteCustomSelectors(CustomProperty property, string parentTemplate, List<string> extendedProps)
        {
            string customPropertyKey = property.Id;
            extendedProps.Add(customPropertyKey);
            string templSelector = predefinedSelectors[customPropertyKey].CSSSelector;
            // An empty template produces nothing, and no recursion happens for this property.
            if (templSelector != "")
            {
                string completeSelector = ""; 
                foreach (string parentClass in parentTemplate.Split(','))
                {
                    if (completeSelector == "")
                    {
                        completeSelector = templSelector.Replace("{0}", parentClass);
                    }
                    else
                    {
                        completeSelector += ", " + templSelector.Replace("{0}", parentClass);
                    }
                }
                // ReferencedClass is stored without the dot, while selector keys carry it.
                string refKey = "." + property.ReferencedClass;
                if (SelectorsProperties.TryGetValue(refKey, out List<Property> referedProperties))
                {
                    if (!ExtendedSelectorsProperties.ContainsKey(completeSelector))
                    {
                        ExtendedSelectorsProperties.Add(completeSelector, referedProperties);
                        MediasMap[""].Add(completeSelector);
                    }
                }

                if (SelectorsCustomProperties.TryGetValue(refKey, out List<CustomProperty> referedCustomProperties))
                {
                    foreach (CustomProperty refCustomProp in referedCustomProperties)
                    {
                        if (!extendedProps.Contains(refCustomProp.Id))
                        {
                            CompleteCustomSelectors(refCustomProp, completeSelector, extendedProps);
                        }
                    }
                }
            }
        }

        public override void EnterFont_face([NotNull] DesignStylesParser.Font_faceContext context)
        {
            FontFace currentFont = new FontFace();
        }

        /// <summary>
        /// Takes every property collected since the last reset as one font face, then starts a new
        /// list.
        /// </summary>
        public override void ExitFont_face([NotNull] DesignStylesParser.Font_faceContext context)
        {
            FontFace fontFace = new FontFace();
            fontFace.Properties = currentProperties;
            FontFaces.Add(fontFace);
            currentProperties = new List<Property>();
        }

        /// <summary>
        /// Starts a keyframe block; each selector within it gets its own property list.
        /// </summary>
        public override void EnterKeyframes([NotNull] DesignStylesParser.KeyframesContext context)
        {
            currentKeyFrame = new KeyFrame();
            currentKeyFrame.Name = context.keyframes_name().GetText();
            currentKeyFrame.Properties = new Dictionary<string, List<Property>>();
            base.EnterKeyframes(context);
        }

        /// <summary>
        /// Dictionary.Add throws if the same keyframe selector appears twice in one block.
        /// </summary>
        public override void EnterKeyframes_properties([NotNull] DesignStylesParser.Keyframes_propertiesContext context)
        {
            currentKeyFrameSelector = context.keyframes_selector().GetText();
            currentKeyFrame.Properties.Add(currentKeyFrameSelector, new List<Property>());
            currentProperties = new List<Property>();
            base.EnterKeyframes_properties(context);
        }

        /// <summary>
        /// Replaces the placeholder list with the collected properties, then resets the list for
        /// the next selector.
        /// </summary>
        public override void ExitKeyframes_properties([NotNull] DesignStylesParser.Keyframes_propertiesContext context)
        {
            currentKeyFrame.Properties[currentKeyFrameSelector] = currentProperties;
            currentProperties = new List<Property>();
            base.ExitKeyframes_properties(context);
        }

        public override void ExitKeyframes([NotNull] DesignStylesParser.KeyframesContext context)
        {
            KeyFrames.Add(currentKeyFrame);
            currentKeyFrameSelector = "";
            base.ExitKeyframes(context);
        }

        /// <summary>
        /// Copies properties from key, and recursively from its own includes, into parentKey. Names
        /// parentKey already has win, and copies are marked IsInherited. Includes are walked last
        /// to first with reversed inserts at index 0, which keeps source order at the front. If
        /// ".A" includes ".B" then ".C", C's properties are copied before B's, so C wins a name
        /// clash between them. The top call passes the same key twice; its own properties then all
        /// match by name and are not copied again.
        /// </summary>
        private void GetIncludedProps(string parentKey, string key, List<string> expandedKeys)
        {
            bool hadProps = false;
            // A key already expanded is not recursed into again, but its properties, which already
            // hold its inherited ones, are still copied to the new parent.
            if ((!expandedKeys.Contains(key)) && (InclusionMap.ContainsKey(key) && InclusionMap[key].Count > 0))
            {
                hadProps = true;
                foreach (var includedClass in InclusionMap[key].AsEnumerable().Reverse())
                {
                    GetIncludedProps(key, includedClass, expandedKeys);
                }
            }
            if (SelectorsProperties.TryGetValue(key, out List<Property> properties))
            {
                hadProps = true;
                foreach (Property prop in properties.AsEnumerable().Reverse())
                {
                    if (!SelectorsProperties[parentKey].Any(mapProp => mapProp.Name == prop.Name))
                    {
                        Property newProp = prop.Clone();
                        newProp.IsInherited = true;
                        SelectorsProperties[parentKey].Insert(0, newProp);
                    }
                }
            }
            if (SelectorsCustomProperties.TryGetValue(key, out List<CustomProperty> customProperties))
            {
                hadProps = true;
                foreach (CustomProperty prop in customProperties.AsEnumerable().Reverse())
                {
                    if (!SelectorsCustomProperties.ContainsKey(parentKey))
                    {
                        SelectorsCustomProperties.Add(parentKey, new List<CustomProperty>());
                    }
                    if (!SelectorsCustomProperties[parentKey].Any(mapProp => mapProp.Id == prop.Id))
                    {
                        CustomProperty newProp = prop.Clone();
                        newProp.IsInherited = true;
                        SelectorsCustomProperties[parentKey].Insert(0, newProp);
                    }
                }
            }
            expandedKeys.Add(key);
        }

        /// <summary>
        /// Splits a "media||selector" key, so "screen||.a" becomes Name ".a" with MediaQuery
        /// "screen". Name is changed on the passed object, then the selector is appended under its
        /// media key, which is created on first use.
        /// </summary>
        private void CompleteSelectors(Selector selector, Dictionary<string, List<Selector>> selectorsDic)
        {
            string[] selectorParts = selector.Name.Split(new string[] { "||" }, StringSplitOptions.None);
            if (selectorParts.Length > 1)
            {
                selector.Name = selectorParts[1];
                selector.MediaQuery = selectorParts[0];
            }
            else
            {
                selector.MediaQuery = "";
            }

            if (!selectorsDic.ContainsKey(selector.MediaQuery))
            {
                selectorsDic.Add(selector.MediaQuery, new List<Selector>());
            }
            selectorsDic[selector.MediaQuery].Add(selector);
        }

        /// <summary>
        /// Returns the exact source text between the first and last token, whitespace included.
        /// ParserRuleContext.GetText would instead join the child token texts.
        /// </summary>
        private string GetInputStream(ParserRuleContext context)
        {
            int startIndex = context.Start.StartIndex;
            int stopIndex = context.Stop.StopIndex;
            Interval interval = new Interval(startIndex, stopIndex);
            return context.Start.InputStream.GetText(interval);
        }

        /// <summary>
        /// Keeps one EffectProperty per media and selector and sets the field named by the effect
        /// property. Names that only start with the effect prefixes and match no case are ignored.
        /// </summary>
        private void ProcessEffects(string propId)
        {
            if(!_EffectProperties.ContainsKey(currentMedia))
            {
                _EffectProperties.Add(currentMedia, new Dictionary<string, EffectProperty>());
            }
            if (!_EffectProperties[currentMedia].ContainsKey(currentClass))
            {
                _EffectProperties[currentMedia].Add(currentClass, new EffectProperty(currentClass, currentMedia));
            }
            EffectProperty effectProperty = _EffectProperties[currentMedia][currentClass];
            string value = currentProperty.Value;
            switch (propId)
            {
                case "gx-enter-effect":
                    effectProperty.Enter = value;
                    break;
                case "gx-close-effect":
                    effectProperty.Close = value;
                    break;
                case "gx-enter-effect-length":
                    effectProperty.EnterLength = value;
                    break;
                case "gx-close-effect-length":
                    effectProperty.CloseLength = value;
                    break;
                case "gx-enter-effect-duration":
                    effectProperty.EnterDuration = value;
                    break;
                case "gx-close-effect-duration":
                    effectProperty.CloseDuration = value;
                    break;
                case "gx-enter-effect-opacity":
                    effectProperty.EnterOpacity = value;
                    break;
                case "gx-close-effect-opacity":
                    effectProperty.CloseOpacity = value;
                    break;
            }
            _EffectProperties[currentMedia][currentClass] = effectProperty;
        }

        /// <summary>
        /// One parsed declaration. Value is the raw value text, CssFullValue has tokens turned into
        /// var() references, and Type is set to "FILE" only for file values.
        /// </summary>
        public class Property
        {
            public string Name;
            public string Type;
            public string Value;
            public List<Token> MultiTokenValues = new List<Token>();
            public Token TokenValue;
            public string CssFullValue;
            public bool IsImportant;
            public string FileValue;
            public PositionRange Position;
            public bool IsInherited;
            public bool InheritedFromParentDSO;

            /// <summary>
            /// Copies every field into a new object; the MultiTokenValues list and the TokenValue
            /// object are shared with the original.
            /// </summary>
            public Property Clone()
            {
                return new Property { Name = Name, CssFullValue = CssFullValue, FileValue = FileValue, IsImportant = IsImportant, Position = Position, TokenValue = TokenValue, Value = Value, Type = Type, MultiTokenValues = MultiTokenValues, IsInherited = IsInherited, InheritedFromParentDSO = InheritedFromParentDSO };
            }

            /// <summary>
            /// Overwrites every field, Name included, and shares the source's MultiTokenValues
            /// list.
            /// </summary>
            internal void CopyFrom(Property property)
            {
                Name = property.Name;
                CssFullValue = property.CssFullValue;
                FileValue = property.FileValue;
                IsImportant = property.IsImportant;
                Position = property.Position;
                TokenValue = property.TokenValue;
                Value = property.Value;
                Type = property.Type;
                MultiTokenValues = property.MultiTokenValues;
                IsInherited = property.IsInherited;
                InheritedFromParentDSO = property.InheritedFromParentDSO;
            }
        }

        /// <summary>
        /// Identifier and Name are lower-cased in EnterTokenvalue; String is the token text as
        /// written.
        /// </summary>
        public class Token
        {
            public string Identifier;
            public string Name;
            public string String;
        }

        /// <summary>
        /// One entry of the known-properties table. CSSSelector is a template containing "{0}" for
        /// the parent selector, and DafaultValue supplies effect defaults.
        /// </summary>
        public class GxProperty
        {
            public string Id;
            public string Name;
            public string Description;
            public string DafaultValue;
            public string CSSSelector;
            public bool IsClassRef;
            public List<string> TypesSupport;
            public List<string> Values;
        }

        /// <summary>
        /// Id is the property name used as the table key; ReferencedClass is the value text,
        /// without a leading dot.
        /// </summary>
        public class CustomProperty
        {
            public string Id;
            public string ReferencedClass;
            public bool IsInherited;
            public bool InheritedFromParentDSO;
            public PositionRange Position;

            public CustomProperty Clone()
            {
                return new CustomProperty { Id = Id, ReferencedClass = ReferencedClass, IsInherited = IsInherited, InheritedFromParentDSO = InheritedFromParentDSO, Position = Position };
            }
        }

        /// <summary>
        /// Name has the media prefix removed by CompleteSelectors, which stores that prefix in
        /// MediaQuery.
        /// </summary>
        public class Selector
        {
            public string Name;
            public string MediaQuery;
            public List<Property> Properties = new List<Property>();
            public List<CustomProperty> CustomProperties = new List<CustomProperty>();
            public PositionRange Position;
            public bool IsInherided;
        }

        /// <summary>
        /// Properties are keyed by the keyframe selector text as written.
        /// </summary>
        public class KeyFrame
        {
            public string Name;
            public Dictionary<string, List<Property>> Properties = new Dictionary<string, List<Property>>();
            public PositionRange Position;
        }

        public class SpecialProperty
        {
            public string Name;
            public string MediaQuery;
            public string ParentClassName;
            public string Value;
        }

        /// <summary>
        /// Collects one selector's effect settings per media query; the Transform fields are built
        /// in ExitClass_properties.
        /// </summary>
        public class EffectProperty
        {
            public string ParentClassName, MediaQuery;
            public string Enter, EnterLength, EnterDuration, EnterOpacity, EnterTransform;
            public string Close, CloseLength, CloseDuration, CloseOpacity, CloseTransform;

            public EffectProperty(string parentClassName, string mediaQuery)
            {
                ParentClassName = parentClassName;
                MediaQuery = mediaQuery;
            }
        }

        public class FontFace
        {
            public List<Property> Properties = new List<Property>();
        }

        public class ExternalImport
        {
            public string Name;
            public ExternalImportType Type;
            public DSPart DSPart;

            public ExternalImport(string name, ExternalImportType type, DSPart dsPart)
            {
                Name = name;
                Type = type;
                DSPart = dsPart;
            }
        }

        public enum ExternalImportType
        {
            DSO,
            File,
            GxFile
        }

        /// <summary>
        /// None marks file imports, All marks a whole-DSO import, and Style or Tokens mark a
        /// partial one.
        /// </summary>
        public enum DSPart
        {
            None,
            Style,
            Tokens,
            All
        }
    }
}
