/*
 * Edits design-style source text by parsing it once with the generated DesignStyles lexer and
 * parser, then walking the stored tree with a fresh listener for each requested edit. Each Handle
 * method builds a StylesValueUpdater for one focus, gives it a mode and targets, and walks the
 * tree. While walking, the listener tracks whether it is inside the target media query and
 * selector, and it records replacements, deletions and inserts on a shared TokenStreamRewriter.
 * The rewritten text is returned. Because the rewriter is shared, edits from earlier calls still
 * appear in later results, while the tree keeps describing the original source.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;

using System;
using System.Collections.Generic;
using System.Linq;

using Elderen.Design.Grammars;

namespace EldeRen.Design.Grammars.DesignStyles
{
	public class DesignStylesModifier
	{
		/// <summary>
		/// Chooses which import node the IMPORTS focus compares: DSO uses Imported_dso nodes, FILE
		/// uses Imported_file_path nodes, and GX_FILE uses Gx_filevalue nodes, but only inside an
		/// external import.
		/// </summary>
		public enum ImportTypes
		{
			DSO,
			FILE,
			GX_FILE
		}

		/// <summary>
		/// Chooses which callbacks edit text; the other callbacks still keep the media and class
		/// tracking flags current.
		/// </summary>
		public enum UpdaterFocus
		{
			CLASS_PROPERTIES,
			INCLUDED_CLASSES,
			CLASSES,
			IMPORTS,
			FONT_FACE
		}

		/// <summary>
		/// What a mode does depends on the focus: for example, UPDATE replaces either a property
		/// value or a whole selector, and DELETE removes a property, a class, an included class or
		/// an import.
		/// </summary>
		public enum UpdaterModes
		{
			INSERT,
			UPDATE, 
			DELETE,
			RENAME
		}

		/// <summary>
		/// Carries the descriptor values handed to HandleFontFaces and stored on the listener.
		/// </summary>
		public class FontFaceStructure
		{
			public string FontFamily;
			public string Src;
			public string FontStretch;
			public string FontStyle;
			public string FontWeight;
			public string UnicodeRange;
		}

		/// <summary>
		/// Flags such as propertyExists and classExists are set during a walk and keep their value
		/// afterwards, so an instance serves a single walk and each Handle call creates a new one.
		/// </summary>
		private class StylesValueUpdater : DesignStylesBaseListener
		{
			/// <summary>
			/// _mediaRule, _className and _propertyName are stored trimmed and lower-cased so they
			/// can be compared with lower-cased tree text; _value is inserted exactly as given.
			/// </summary>
			private string _mediaRule, _className, _propertyName, _value, _includedClass, _importedObj;
			private TokenStreamRewriter _Rewriter;
			private UpdaterFocus _focus;
			private UpdaterModes _mode;
			private ImportTypes _importType;
			private FontFaceStructure _fontFace;

			/// <summary>
			/// inMedia is true inside the target media query, or for the whole walk when no media
			/// rule is given; inClass is true inside a selector equal to _className; the *Exists
			/// flags record a match so that INSERT does not add a duplicate.
			/// </summary>
			private bool inMedia, ignoreMedia, inClass, propertyExists, includedClassExists, classExists, inExternalImport, importExists, inFontFace;
			/// <summary>
			/// Remembered so that a new import can be placed just after the first import block.
			/// </summary>
			private DesignStylesParser.Import_blockContext firstImportBlock;

			/// <summary>
			/// The rewriter belongs to the owning DesignStylesModifier, so edits made here
			/// accumulate across walks.
			/// </summary>
			public StylesValueUpdater(UpdaterFocus focus, TokenStreamRewriter rewriter)
			{
				_Rewriter = rewriter; 
				_focus = focus;
			}

			/// <summary>
			/// One Init method must run before the walk; className and propertyName must be
			/// non-null because they are trimmed.
			/// </summary>
			public void InitClassPropertiesParms(UpdaterModes mode, string mediaRule, string className, string propertyName, string value)
			{
				GenericInit(mode, mediaRule, className);
				_value = value;
				_propertyName = propertyName.Trim().ToLower();           
			}

			public void InitIncludedClassesParms(UpdaterModes mode, string mediaRule, string className, string includedClass)
			{
				GenericInit(mode, mediaRule, className);          
				_includedClass = includedClass.Trim();
			}

			public void InitClassesParms(UpdaterModes mode, string mediaRule, string className, string value)
			{
				GenericInit(mode, mediaRule, className);
				_value = value;
			}

			public void InitImportsParms(UpdaterModes mode, ImportTypes importType, string importedObj)
			{
				GenericInit(mode, "", "");
				_importedObj = importedObj;
				_importType = importType;
			}

			public void InitFontFacesParms(UpdaterModes mode, FontFaceStructure font)
			{
				GenericInit(mode, "", "");
				_fontFace = font;
			}

			/// <summary>
			/// A null or empty media rule sets both ignoreMedia and inMedia, so media queries never
			/// change inMedia and matching classes are found both at top level and inside any
			/// query; imports and font faces pass empty strings here.
			/// </summary>
			private void GenericInit(UpdaterModes mode, string mediaRule, string className)
			{
				_mode = mode;
				_className = className.Trim().ToLower();
				_mediaRule = (mediaRule ?? "").Trim().ToLower();
				if (mediaRule == null || mediaRule == "")
				{
					ignoreMedia = true;
					inMedia = true;
				}
			}

			public override void EnterFont_face([NotNull] DesignStylesParser.Font_faceContext context) 
			{
				inFontFace = true;
				base.EnterFont_face(context);
			}
			public override void ExitFont_face([NotNull] DesignStylesParser.Font_faceContext context) 
			{
				inFontFace = false;
				base.ExitFont_face(context);
			}
			/// <summary>
			/// Compares the trimmed, lower-cased source text of the query, inner whitespace
			/// included, with _mediaRule.
			/// </summary>
			public override void EnterMedia_query([NotNull] DesignStylesParser.Media_queryContext context) 
			{
				if (!ignoreMedia)
					inMedia = GetInputStream(context).ToLower().Equals(_mediaRule);
				
				base.EnterMedia_query(context);
			}

			/// <summary>
			/// Exit fires for every import block, but only the first one in walk order is kept.
			/// </summary>
			public override void ExitImport_block([NotNull] DesignStylesParser.Import_blockContext context) 
			{
				if (firstImportBlock == null)	
					firstImportBlock = context;

				base.ExitImport_block(context);
			}

			/// <summary>
			/// Leaving the query ends the match; when no media rule was given, inMedia stays true.
			/// </summary>
			public override void ExitMedia_query([NotNull] DesignStylesParser.Media_queryContext context) 
			{
				if (!ignoreMedia && inMedia)
					inMedia = false;
				
				base.ExitMedia_query(context);
			}			

			/// <summary>
			/// While in the target media, inClass is recomputed at every selector; for example,
			/// '.Btn' matches the target '.btn', but '.btn:hover' does not.
			/// </summary>
			public override void EnterCss_selector([NotNull] DesignStylesParser.Css_selectorContext context) 
			{
				if (inMedia) 
					inClass = (GetInputStream(context).ToLower().Equals(_className));

				if (_focus == UpdaterFocus.CLASSES && inMedia && inClass)
				{
					classExists = true;
					// UPDATE replaces the selector tokens with _value; DELETE removes the whole
					// enclosing style class, which relies on the selector's parent being a
					// Style_class node, since the cast throws otherwise.
					switch (_mode)
					{
						case UpdaterModes.UPDATE:
							_Rewriter.Replace(context.Start, context.Stop, _value);
						break;
						case UpdaterModes.RENAME:
						break;
						case UpdaterModes.DELETE:
							DesignStylesParser.Style_classContext styleClass = (DesignStylesParser.Style_classContext)context.Parent;
							_Rewriter.Delete(styleClass.Start, styleClass.Stop);
						break;
					}
				}
				
				base.EnterCss_selector(context);
			}		
			public override void ExitStyle_class([NotNull] DesignStylesParser.Style_classContext context) 
			{				
				if (inMedia && inClass)
					inClass = false;
				
				base.ExitStyle_class(context);
			}

			/// <summary>
			/// Property names are compared with the lowered _propertyName; UPDATE swaps only the
			/// value tokens, while DELETE removes the whole property from its first token to its
			/// last.
			/// </summary>
			public override void EnterProperty([NotNull] DesignStylesParser.PropertyContext context) 
			{
				if (_focus == UpdaterFocus.CLASS_PROPERTIES)
				{
					if (inMedia && inClass && GetInputStream(context.property_name()).ToLower().Equals(_propertyName, StringComparison.OrdinalIgnoreCase))
					{
						propertyExists = true;
						switch (_mode)
						{
							case UpdaterModes.UPDATE:
								_Rewriter.Replace(context.property_value().Start, context.property_value().Stop, _value);
							break;
							case UpdaterModes.DELETE:
								_Rewriter.Delete(context.Start	, context.Stop);
							break;
						}
					}
				}

				base.EnterProperty(context);
			}

			public override void EnterClass_properties([NotNull] DesignStylesParser.Class_propertiesContext context) 
			{
				if (inClass && _focus == UpdaterFocus.INCLUDED_CLASSES && _mode == UpdaterModes.INSERT && context.include() == null)
				{
					string inserted = "@include " + _includedClass + ";\n";
					inserted += CalculateSpaces(context);

					_Rewriter.InsertBefore(context.Start.TokenIndex, inserted);
				}

				base.EnterClass_properties(context);
			}

			/// <summary>
			/// Exit runs after every property in the body has been entered, so propertyExists is
			/// final here. Setting it after the insert stops later matching bodies in the same walk
			/// from inserting again.
			/// </summary>
			public override void ExitClass_properties([NotNull] DesignStylesParser.Class_propertiesContext context) 
			{
				if (_focus == UpdaterFocus.CLASS_PROPERTIES && !propertyExists && inMedia && inClass && (_mode == UpdaterModes.INSERT))
				{
					string inserted = _propertyName + ": " + _value + ";\n";
					inserted += CalculateSpaces(context);

					_Rewriter.InsertBefore(context.Start.TokenIndex, inserted);
					propertyExists = true;
				}

				base.ExitClass_properties(context);
			}

			/// <summary>
			/// For INSERT, this only accumulates whether any listed class equals the target,
			/// ignoring case. For DELETE, a lone child causes the whole include statement to be
			/// removed, and otherwise only this entry is removed; the casts rely on the grammar's
			/// Included_classes within Include nesting.
			/// </summary>
			public override void EnterIncluded_class([NotNull] DesignStylesParser.Included_classContext context) 
			{									
				if (inClass && _focus == UpdaterFocus.INCLUDED_CLASSES)
				{
					switch (_mode)
					{				
						case UpdaterModes.INSERT:
							includedClassExists = includedClassExists || context.GetText().ToLower().Trim().Equals(_includedClass.ToLower().Trim());
						break;
						case UpdaterModes.DELETE:
							DesignStylesParser.Included_classesContext parentContext = (DesignStylesParser.Included_classesContext) context.Parent;
							if (parentContext.children.Count() == 1)
							{
								DesignStylesParser.IncludeContext includeBlock = (DesignStylesParser.IncludeContext) parentContext.Parent;
								_Rewriter.Delete(includeBlock.Start, includeBlock.Stop);
							}
							else
							{
								_Rewriter.Delete(context.Start, context.Stop);
							}
						break;
					}
				}
				base.EnterIncluded_class(context);
			}	

			/// <summary>
			/// If the target was missing, 'X;\n' plus indentation goes before the list's first
			/// token; the flag is reset after each list so that every include list is judged on its
			/// own.
			/// </summary>
			public override void ExitIncluded_classes([NotNull] DesignStylesParser.Included_classesContext context) 
			{				
				if (inClass && _focus == UpdaterFocus.INCLUDED_CLASSES && _mode == UpdaterModes.INSERT && !includedClassExists)
				{
					string includeClass = _includedClass + ";\n";
					includeClass += CalculateSpaces(context);
					
					_Rewriter.InsertBefore(context.Start.TokenIndex, includeClass);
				}
				includedClassExists = false;

				base.ExitIncluded_classes(context);
			}

			/// <summary>
			/// Tracked so that GX_FILE imports match Gx_filevalue nodes only inside an external
			/// import.
			/// </summary>
			public override void EnterExternal_import([NotNull] DesignStylesParser.External_importContext context) 
			{
				inExternalImport = true;
				base.EnterExternal_import(context);
			}

			public override void ExitExternal_import([NotNull] DesignStylesParser.External_importContext context) 
			{
				inExternalImport = false;
				base.ExitExternal_import(context);
			}
			
			public override void EnterImported_file_path([NotNull] DesignStylesParser.Imported_file_pathContext context) 
			{
				if (_focus == UpdaterFocus.IMPORTS && _importType == ImportTypes.FILE && context.GetText().ToLower().Trim().Equals(_importedObj.ToLower().Trim()))
				{
					ProcessImport(context);
				}
				
				base.EnterImported_file_path(context);
			}

			/// <summary>
			/// DSO nodes are not filtered here; ProcessImport performs the name comparison.
			/// </summary>
			public override void EnterImported_dso([NotNull] DesignStylesParser.Imported_dsoContext context) 
			{
				if (_focus == UpdaterFocus.IMPORTS && _importType == ImportTypes.DSO)
				{
					ProcessImport(context);
				}
				
				base.EnterImported_dso(context);
			}

			public override void EnterGx_filevalue([NotNull] DesignStylesParser.Gx_filevalueContext context) 
			{
				if (inExternalImport && _focus == UpdaterFocus.IMPORTS && _importType == ImportTypes.GX_FILE)
				{
					ProcessImport(context);
				}
			
				base.EnterGx_filevalue(context);
			}

			/// <summary>
			/// Exit of the styles body comes after the whole tree below it, so classExists and
			/// importExists are final here. A missing class is inserted as _value, then ';\n{}',
			/// then indentation, after the body's first token.
			/// </summary>
			public override void ExitStyles_body([NotNull] DesignStylesParser.Styles_bodyContext context) 
			{
				if (_focus == UpdaterFocus.CLASSES && _mode == UpdaterModes.INSERT && !classExists)
				{
					string insertedClass = _value + ";\n{}";
					insertedClass += CalculateSpaces(context);					
					
					_Rewriter.InsertAfter(context.Start.TokenIndex, insertedClass);
				}
				else if (_focus == UpdaterFocus.IMPORTS && _mode == UpdaterModes.INSERT && !importExists)
				{
					string insertedImport = "@import " + _importedObj + ";\n";

					// A new import goes on its own line after the first import block, using that
					// block's indentation; if no block was seen, it goes before the body's first
					// token.
					if (firstImportBlock != null)	
					{
						insertedImport = "\n" + CalculateSpaces(firstImportBlock) + insertedImport;
						_Rewriter.InsertAfter(firstImportBlock.Stop.TokenIndex, insertedImport);						
					}
					else
					{
						insertedImport += CalculateSpaces(context);
						_Rewriter.InsertBefore(context.Start.TokenIndex, insertedImport);
					}					
				}

				base.ExitStyles_body(context);
			}

			/// <summary>
			/// Node text is compared with _importedObj, ignoring case and outer spaces. INSERT only
			/// marks that the import exists; DELETE removes the enclosing import element when the
			/// node is its parent's only child, and otherwise removes just the node.
			/// </summary>
			private void ProcessImport(ParserRuleContext context) 
			{
				if (context.GetText().ToLower().Trim().Equals(_importedObj.ToLower().Trim()))
				{
					switch (_mode)
					{
						case UpdaterModes.INSERT:
							importExists = true;
							break;
						case UpdaterModes.DELETE:
							ParserRuleContext parent = (ParserRuleContext) context.Parent;
							if (parent.children.Count() == 1)
							{
								ParserRuleContext importElement = (ParserRuleContext) parent.Parent;
								_Rewriter.Delete(importElement.Start, importElement.Stop);
							}
							else
							{
								_Rewriter.Delete(context.Start, context.Stop);
							}
						break;
					}
				}			
			}


			//utils functions
			private string CalculateSpaces(ParserRuleContext context)
			{
				// Returns the characters on the first token's line that come before it, which is
				// usually its indentation; for example, StartIndex 120 at Column 4 gives
				// characters 116 to 119.
				int start = context.Start.StartIndex - context.Start.Column;
				int stop = context.Start.StartIndex - 1;
				Interval spaces = new Interval(start, stop);
				return context.Start.InputStream.GetText(spaces);
			}

			private string GetInputStream(ParserRuleContext context)
			{
				// Reads the raw characters from the first token to the last, so, unlike GetText,
				// whitespace between tokens is kept before the outer trim.
				int start = context.Start.StartIndex;
				int stop = context.Stop.StopIndex;
				Interval interval = new Interval(start, stop);
				return context.Start.InputStream.GetText(interval).Trim();
			}
		}

		/// <summary>
		/// Shared by every Handle call, so edits build up; m_Context is the tree of the original
		/// source and is never parsed again.
		/// </summary>
		private TokenStreamRewriter m_Rewriter;
		private DesignStylesParser.DesignstylesContext m_Context;

		public DesignStylesModifier(string source)
		{
			AntlrInputStream inputStream = new AntlrInputStream(source);
			DesignStylesLexer lexer = new DesignStylesLexer(inputStream);
			CommonTokenStream commonTokenStream = new CommonTokenStream(lexer);
			DesignStylesParser parser = new DesignStylesParser(commonTokenStream);
			DesignStylesParser.DesignstylesContext context = parser.designstyles();

			// The rewriter wraps the same token stream the parser consumed, so the token indexes
			// in the tree address it directly.
			m_Rewriter = new TokenStreamRewriter(commonTokenStream);
			m_Context = context;
		}

		/// <summary>
		/// For example, UPDATE with no media rule, className '.btn', propertyName 'color' and value
		/// 'red' replaces the value of every color property in each '.btn' class.
		/// </summary>
		public string HandleClassProperties(UpdaterModes mode, string mediaRule, string className, string propertyName, string value)
		{
			StylesValueUpdater updater = new StylesValueUpdater(UpdaterFocus.CLASS_PROPERTIES, m_Rewriter);
			updater.InitClassPropertiesParms(mode, mediaRule, className, propertyName, value);
			return Rewrite(updater);
		}

		public string HandleIncludedClasses(UpdaterModes mode, string mediaRule, string className, string includedClass)
		{
			StylesValueUpdater updater = new StylesValueUpdater(UpdaterFocus.INCLUDED_CLASSES, m_Rewriter);
			updater.InitIncludedClassesParms(mode, mediaRule, className, includedClass);
			return Rewrite(updater);
		}

		public string HandleClasses(UpdaterModes mode, string mediaRule, string className, string value)
		{
			StylesValueUpdater updater = new StylesValueUpdater(UpdaterFocus.CLASSES, m_Rewriter);
			updater.InitClassesParms(mode, mediaRule, className, value);
			return Rewrite(updater);
		}

		public string HandleImports(UpdaterModes mode, ImportTypes type, string importedObj)
		{
			StylesValueUpdater updater = new StylesValueUpdater(UpdaterFocus.IMPORTS, m_Rewriter);
			updater.InitImportsParms(mode, type, importedObj);
			return Rewrite(updater);
		}

		public string HandleFontFaces(UpdaterModes mode, FontFaceStructure font)
		{
			StylesValueUpdater updater = new StylesValueUpdater(UpdaterFocus.FONT_FACE, m_Rewriter);
			updater.InitFontFacesParms(mode, font);
			return Rewrite(updater);
		}

		/// <summary>
		/// Returns the text of the whole token stream, including edits recorded by earlier calls.
		/// </summary>
		private string Rewrite(StylesValueUpdater listener)
		{
			ParseTreeWalker.Default.Walk(listener, m_Context);
			return m_Rewriter.GetText();
		}
	}

	/// <summary>
	/// Treats strings as equal when their lower-case forms are equal.
	/// </summary>
	public class CompareInsensitive : IEqualityComparer<string>
	{
		public bool Equals(string x, string y)
		{
			return x.ToLower() == y.ToLower();
		}

		public int GetHashCode(string obj)
		{
			return base.GetHashCode();
		}
	}
}
