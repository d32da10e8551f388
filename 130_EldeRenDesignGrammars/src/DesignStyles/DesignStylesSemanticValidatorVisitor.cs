/*
 * Checks a design-styles parse tree for semantic errors as a tree walker fires enter and exit
 * callbacks, reporting each problem both as an editor marker and as an output message. Style class
 * selectors are added to _classes as they are entered, so a class reference that is not yet known
 * becomes a postulated error and is checked again in ExitDesignstyles, after every class in the
 * file has been seen. Included classes build a per-selector inclusion map that the exit callback
 * walks depth-first to report the first cycle it finds. Token groups, token names and imported
 * design systems are checked at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Location;
using Jalnora.Architecture.Common.Location;
using Elderen.Design.Grammars;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Framework;
using Jalnora.Common.Properties;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using EldeRen.Grammar.Utils;

namespace EldeRen.Design.Grammars.DesignStyles
{
    /// <summary>
    /// The fields below build up across the walk and are never cleared, so one instance's results
    /// reflect every tree it has walked.
    /// </summary>
    class DesignStylesSemanticValidatorVisitor : DesignStylesBaseListener
    {
        /// <summary>
        /// Type identifier passed to the object lookup, so imported names resolve only to objects
        /// of this type.
        /// </summary>
        private Guid DESIGN_SYSTEM_GUID = new Guid("78b3fa0e-174c-4b2b-8716-718167a428b5");
        /// <summary>
        /// Part identifier placed in the source position of each output message built with a
        /// position.
        /// </summary>
        private Guid DESIGN_SYSTEM_STYLES_PART_GUID = new Guid("c6b14574-4f5f-4e35-aaa7-e322e88a9a10");
        public EditorErrorInfo _editorErrors;
        public OutputMessages _outputMessages;
        /// <summary>
        /// Maps a token group to its valid token names; the group text is looked up as written,
        /// while names are compared ignoring case.
        /// </summary>
        public Dictionary<string, List<string>> _validTokens;
        private IKBModelObjects _modelObjects;
        private Module _module;
        /// <summary>
        /// Known classes: a copy of the constructor's list plus each selector entered in this file,
        /// stored lowercased without dots.
        /// </summary>
        private List<string> _classes;
        private List<string> _inheritedClasses;
        private KBObject _kbObject;

        /// <summary>
        /// Allowed token group names, compared against the lowercased, trimmed group text.
        /// </summary>
        private HashSet<string> ValidTokenGroups = new HashSet<string>() { "colors", "spacing", "fonts", "fontsizes", "zindex", "borders", "shadows", "radius", "opacity", "times", "timingfunction", "mediaqueries", "custom" };

        /// <summary>
        /// Lowercased selector of the style class being walked; it is empty before the first class
        /// and after each class exits, and it keys the inclusion maps.
        /// </summary>
        private string currentSelectorName = "";
        /// <summary>
        /// Per selector, its included class names in source order, duplicates kept;
        /// ExitDesignstyles walks it as a graph.
        /// </summary>
        private Dictionary<string, List<string>> _classInclusionMap = new Dictionary<string, List<string>>();
        /// <summary>
        /// Per selector, the context of its first included class only, used to place cycle errors.
        /// </summary>
        private Dictionary<string, ParserRuleContext> _classContextMap = new Dictionary<string, ParserRuleContext>();

        private List<string> _importedDSOs = new List<string>();
        private List<string> _childrenDSOs = new List<string>();
        /// <summary>
        /// Set when a gx property-to-class rule is entered and cleared when an ordinary property is
        /// entered, so property values are checked as class names only after the gx rule.
        /// </summary>
        private bool inGxProperty;

        /// <summary>
        /// Class-existence errors held until ExitDesignstyles, where each is reported only if its
        /// class is still unknown.
        /// </summary>
        private List<ErrorData> PostulatedErrors = new List<ErrorData>();

        public DesignStylesSemanticValidatorVisitor(KBObject obj, EditorErrorInfo editorErrors, OutputMessages outputMessages, Dictionary<string, List<string>> validTokens, IKBModelObjects modelObjects, Module module, List<string> classes, List<string> inheritedClasses, List<string> childrenDSOs)
        {
            this._editorErrors = editorErrors;
            this._outputMessages = outputMessages;
            this._validTokens = validTokens;
            this._modelObjects = modelObjects;
            this._module = module;
            this._inheritedClasses = inheritedClasses;
            this._kbObject = obj;
            // The list is copied, so adding this file's selectors never changes the caller's list;
            // a null list becomes an empty one.
            if (classes != null)
            {                                
                this._classes= new List<string>(classes);                
            }
            else
            {
                this._classes = new List<string>();
            }
            this._childrenDSOs = childrenDSOs;
        }

        /// <summary>
        /// A fully built error plus the lowercased class name that decides whether it is finally
        /// reported.
        /// </summary>
        class ErrorData
        {
            public string className;
            public EditorErrorInfoItem errorItem;
            public OutputError outputMessage;
        }

        public override void EnterStyle_class([NotNull] DesignStylesParser.Style_classContext context)
        {
            // For example, the selector ".Button" becomes "button"; every dot is removed, not just
            // the first one.
            this.currentSelectorName = context.css_selector().GetText().Trim().Replace(".", "").ToLower();
            _classes.Add(this.currentSelectorName);
            base.EnterStyle_class(context);
        }

        public override void EnterProperty([NotNull] DesignStylesParser.PropertyContext context)
        {
            this.inGxProperty = false;
            base.EnterProperty(context);
        }

        public override void EnterGx_propertyToClass([NotNull] DesignStylesParser.Gx_propertyToClassContext context)
        {
            this.inGxProperty = true;
            base.EnterGx_propertyToClass(context);
        }

        public override void EnterProperty_value([NotNull] DesignStylesParser.Property_valueContext context)
        {
            if(this.inGxProperty)
            {
                // The value text is lowercased and trimmed to match the stored class names.
                string content = context.GetText().ToLower().Trim();
                ValidateClassExistence(context, content);
            }
            
            base.EnterProperty_value(context);
        }

        public override void ExitStyle_class([NotNull] DesignStylesParser.Style_classContext context)
        {
            this.currentSelectorName = "";
            base.ExitStyle_class(context);
        }

        public override void EnterTokengroup([NotNull] DesignStylesParser.TokengroupContext context)
        {
            // An unknown group is an error (level 0), reported on the group's own text.
            if(!this.ValidTokenGroups.Contains(context.GetText().Trim().ToLower()))
            {
                AddSemanticError(String.Format(DesignStylesErrors.SEMANTIC_ERROR_01 + "", this.GetInputStream(context)), context, 0);
            }
            base.EnterTokengroup(context);
        }

        public override void EnterTokenvalue([NotNull] DesignStylesParser.TokenvalueContext context)
        {
            string tokengroupValue = context.tokengroup().GetText();
            DesignStylesParser.TokennameContext tokenNameContext = context.tokenname();
            string tokenName = tokenNameContext.GetText().ToLower();
            List<string> validTokenNames;
            // A missing group and an unknown name in a known group both produce the same level 1
            // warning, which names the token and its group.
            if (this._validTokens.TryGetValue(tokengroupValue, out validTokenNames))
            {
                if(validTokenNames.FindIndex(x => x.Equals(tokenName, StringComparison.InvariantCultureIgnoreCase))==-1)
                {
                    AddSemanticError(String.Format(DesignStylesErrors.SEMANTIC_ERROR_02 + "", this.GetInputStream(tokenNameContext), tokengroupValue), tokenNameContext, 1);
                }
            }
            else
            {
                AddSemanticError(String.Format(DesignStylesErrors.SEMANTIC_ERROR_02 + "", this.GetInputStream(tokenNameContext), tokengroupValue), tokenNameContext, 1);
            }
            base.EnterTokenvalue(context);
        }

        public override void EnterImported_dso_name([NotNull] DesignStylesParser.Imported_dso_nameContext context)
        {
            string dsoName = context.GetText().ToLower().Trim();
            

            // Importing the object being validated, by its short or qualified name, is an error;
            // no lookup is done then.
            if (dsoName == this._kbObject.Name.ToLower().Trim() || dsoName == this._kbObject.QualifiedNameString.ToLower().Trim())
            {
                AddSemanticError(String.Format(DesignStylesErrors.SEMANTIC_ERROR_07 + "", this.GetInputStream(context)), context, 0);
            }
            else
            {
                List<Guid> types = new List<Guid>() { this.DESIGN_SYSTEM_GUID };
                // A name that resolves to no design system object is an error and is not recorded.
                KBObject obj = ParserUtils.GetParsedObject(this._module, types, this._modelObjects, dsoName);
                if (obj == null)
                {
                    AddSemanticError(String.Format(DesignStylesErrors.SEMANTIC_ERROR_03 + "", this.GetInputStream(context)), context, 0);
                }
                else
                {
                    // Importing a design system whose qualified name is in the children list is an
                    // error; only names that pass every check are recorded.
                    if (this._childrenDSOs.Contains(obj.QualifiedNameString.ToLower()))
                    {
                        AddSemanticError(String.Format(DesignStylesErrors.SEMANTIC_ERROR_08+"", obj.QualifiedNameString), context, 0);
                    }
                    else
                    {
                        this._importedDSOs.Add(dsoName);
                    }

                    
                }
                
            }
            base.EnterImported_dso_name(context);
        }

        public override void EnterIncluded_class([NotNull] DesignStylesParser.Included_classContext context)
        {
            string includedClass = context.GetText().ToLower().Trim();
            // A class including itself is an error and is left out of the inclusion map, so it
            // cannot take part in cycle detection.
            if (includedClass == this.currentSelectorName)
            {
                AddSemanticError(String.Format(DesignStylesErrors.SEMANTIC_ERROR_05 + "", this.GetInputStream(context)), context, 0);
            }
            else
            {

                // This may only postulate an error, because the included class can be declared
                // later in the file.
                ValidateClassExistence(context, includedClass);
                List<string> inclussionList;
                if (this._classInclusionMap.TryGetValue(this.currentSelectorName, out inclussionList))
                {
                    inclussionList.Add(includedClass);
                }
                else
                {
                    inclussionList = new List<string>();
                    inclussionList.Add(includedClass);
                    this._classInclusionMap.Add(this.currentSelectorName, inclussionList);
                }
                ParserRuleContext classContext;
                // Only the first inclusion per selector is stored, so a cycle error points at that
                // line.
                if (!this._classContextMap.TryGetValue(this.currentSelectorName, out classContext))
                {
                    this._classContextMap.Add(this.currentSelectorName, context);
                }
                
            }
            base.EnterIncluded_class(context);
        }

        private void ValidateClassExistence(ParserRuleContext context, string className)
        {
            // Both lists are lowercased and trimmed before comparison, while callers pass
            // className already lowercased; a miss is postulated rather than reported.
            if(this._classes.Where(cls => cls.ToLower().Trim() == className).ToList().Count == 0
                && this._inheritedClasses.Where(cls => cls.ToLower().Trim() == className).ToList().Count == 0)
            {
                PostulateSemanticError(className, String.Format(DesignStylesErrors.SEMANTIC_ERROR_04 + "", this.GetInputStream(context)), context, 1);
            }
        }

        public override void ExitDesignstyles([NotNull] DesignStylesParser.DesignstylesContext context)
        {
            
            // Shared across all roots so that each selector is expanded at most once over the
            // whole map.
            List<string> expandedKeys = new List<string>();
            bool isCycle = false;
            foreach (KeyValuePair<string, List<string>> entry in this._classInclusionMap)
            {

                List<string> localExpandedKeys = new List<string>();
                string key = entry.Key;
                if (!expandedKeys.Contains(key))
                {
                    // For example, with {a:[b], b:[a]}, the call from a adds a and then b to the
                    // path, reaches a again, sets isCycle, and leaves localExpandedKeys as [a, b].
                    ResolveInclusionMap(key, expandedKeys, localExpandedKeys, ref isCycle);
                }
                // The path is reset for each entry, so after a cycle it holds exactly the
                // selectors on the path that closed the loop.
                if (isCycle)
                {
                    List<ParserRuleContext> contexts = new List<ParserRuleContext>();
                    String cycleIndication = "";
                    foreach (string includedClass in localExpandedKeys)
                    {
                        // Every selector on the path is a key of the inclusion map, and that map
                        // and the context map gain their keys in the same call, so this lookup
                        // finds a context.
                        contexts.Add(this._classContextMap[includedClass]);
                        cycleIndication = cycleIndication + includedClass + ", ";
                    }
                    cycleIndication = cycleIndication.Trim();
                    // "a, b, " is trimmed to "a, b," and its last character is then removed,
                    // giving "a, b".
                    cycleIndication = cycleIndication.Remove(cycleIndication.Length - 1, 1);
                    AddMultipleSemanticErrors(String.Format(DesignStylesErrors.SEMANTIC_ERROR_06 + "", cycleIndication), contexts, 0);
                    // Only the first cycle found is reported; the rest of the map is not examined.
                    break;
                }
            }

            // Runs after the whole tree has been walked, when _classes holds every selector in the
            // file.
            ResolvePostulatedErrors();
            base.ExitDesignstyles(context);
        }

        private void AddMultipleSemanticErrors(string message, List<ParserRuleContext> contexts, int errorLevel)
        {
            
            string lineNumbers = "";
            foreach(ParserRuleContext context in contexts)
            {
                // ANTLR columns start at 0, so one is added for the editor's columns.
                EditorErrorInfoItem error = new EditorErrorInfoItem(message, context.Start.Line, context.Start.Column + 1, context.Stop.Line, context.Stop.Column + 1, errorLevel);
                this._editorErrors.Errors.Add(error);
                lineNumbers = lineNumbers + context.Start.Line.ToString() + ", ";
            }
            // Same trailing-separator removal as for the cycle list, giving for example "3, 7".
            lineNumbers = lineNumbers.Trim();
            lineNumbers = lineNumbers.Remove(lineNumbers.Length - 1, 1);
            string errorMessage = message + " at lines [" + lineNumbers + "]";
            // Level 0 maps to an error and any other level to a warning, here and in the other
            // builders; this output message carries no source position.
            this._outputMessages.Add(new OutputError(errorMessage, errorLevel == 0 ? MessageLevel.Error : MessageLevel.Warning));
        }

        private void AddSemanticError(string message, ParserRuleContext context, int errorLevel)
        {
            EditorErrorInfoItem error = new EditorErrorInfoItem(message, context.Start.Line, context.Start.Column + 1, context.Stop.Line, context.Stop.Column + 1, errorLevel);
            this._editorErrors.Errors.Add(error);

            string errorMessage = message;
            // The position takes its line from the last token, its column from the first token,
            // and its length from the first token's index span.
            TextPosition text = new TextPosition(context.Stop.Line, context.Start.Column + 1, context.Start.StopIndex - context.Start.StartIndex);
            SourcePosition designSystemStylesPosition = new SourcePosition(this._kbObject, this.DESIGN_SYSTEM_STYLES_PART_GUID, text);
            this._outputMessages.Add(new OutputError(errorMessage, errorLevel == 0 ? MessageLevel.Error : MessageLevel.Warning, designSystemStylesPosition));
        }

        /// <summary>
        /// Reports a postulated error using the editor item and output message built earlier.
        /// </summary>
        private void AddSemanticError(ErrorData error)
        {
            this._editorErrors.Errors.Add(error.errorItem);
            this._outputMessages.Add(error.outputMessage);
        }

        /// <summary>
        /// Returns the source text from the first token's start to the last token's end, including
        /// any whitespace between tokens that GetText would not include.
        /// </summary>
        private string GetInputStream(ParserRuleContext context)
        {
            int startIndex = context.Start.StartIndex;
            int stopIndex = context.Stop.StopIndex;

            Interval interval = new Interval(startIndex, stopIndex);

            return context.Start.InputStream.GetText(interval);
        }

        /// <summary>
        /// Depth-first walk: expandedKeys records every selector visited, localExpandedKeys the
        /// current path, and meeting a selector already on the path sets isCycle.
        /// </summary>
        private void ResolveInclusionMap(string key, List<string> expandedKeys, List<string> localExpandedKeys, ref bool isCycle)
        {
            if (localExpandedKeys.Contains(key))
            {
                isCycle = true;
            }

            // Once a cycle is found every call returns at once, freezing the path.
            if (isCycle)
            {
                return;
            }

            // Class names that include nothing are leaves, and selectors already expanded from an
            // earlier root are skipped.
            if (!expandedKeys.Contains(key) && this._classInclusionMap.ContainsKey(key))
            {
                expandedKeys.Add(key);
                localExpandedKeys.Add(key);
                List<string> includedTokens = this._classInclusionMap[key];
                foreach (string token in includedTokens)
                {
                    ResolveInclusionMap(token, expandedKeys, localExpandedKeys, ref isCycle);
                }
                // A selector is dropped from the path after its branch completes, but on a cycle
                // it stays so the caller can list the whole loop.
                if (!isCycle)
                {
                    localExpandedKeys.Remove(key);
                }
            }
        }

        /// <summary>
        /// Builds the same editor item and output message as AddSemanticError but stores them with
        /// the class name instead of reporting them.
        /// </summary>
        private void PostulateSemanticError(string className, string message, ParserRuleContext context, int errorLevel)
        {
            ErrorData error = new ErrorData();
            error.className = className;
            error.errorItem = new EditorErrorInfoItem(message, context.Start.Line, context.Start.Column + 1, context.Stop.Line, context.Stop.Column + 1, errorLevel);

            string errorMessage = message;
            TextPosition text = new TextPosition(context.Stop.Line, context.Start.Column + 1, context.Start.StopIndex - context.Start.StartIndex);
            SourcePosition designSystemStylesPosition = new SourcePosition(this._kbObject, this.DESIGN_SYSTEM_STYLES_PART_GUID, text);
            error.outputMessage = new OutputError(errorMessage, errorLevel == 0 ? MessageLevel.Error : MessageLevel.Warning, designSystemStylesPosition);
            this.PostulatedErrors.Add(error);
        }

        private void ResolvePostulatedErrors()
        {
            foreach(ErrorData error in this.PostulatedErrors)
            {
                // Repeats the existence check against the now complete class lists and reports
                // only errors whose class is still missing.
                if (this._classes.Where(cls => cls.ToLower().Trim() == error.className).ToList().Count == 0
                && this._inheritedClasses.Where(cls => cls.ToLower().Trim() == error.className).ToList().Count == 0)
                {
                    AddSemanticError(error);
                }
            }
        }

    }
}
