/*
 * Turns a parsed template and, recursively, the sub-templates it references into one CodeDom
 * compile unit. The unit holds one class per template in a single namespace, plus a
 * TemplatesClassesFactory whose GetTemplateInstance maps a name to a new instance.
 * GenerateTemplateCode drives the work: TemplateClass builds each class, SubTemplateClasses finds,
 * parses and recurses into sub-template files, and Calls emits the RenderCode body element by
 * element. The caller's lists of errors, assemblies, referenced templates and include files, and
 * the TemplateFileInfo cache, are filled in place. Debug options decide whether #line directives
 * and Debugger.Break calls are spliced into the generated source.
 */
using System;
using System.Collections.Generic;
using System.CodeDom;
using System.IO;
using System.Windows.Forms;

using Jalnora.Template.Helper;

using Jalnora.TemplateEngine.Debugger;
using System.Text.RegularExpressions;
using System.Reflection;
using Jalnora.TemplateEngine.Helper;


namespace Jalnora.TemplateEngine
{
	/// <summary>
	/// Builds the CodeDom code for a template and its sub-templates.
	/// </summary>
	public class TemplateGenerator
	{

		// ---------------------------------------
		// Debugger parameters
		// ---------------------------------------
		readonly bool m_GenerateDebug;
		/// <summary>
		/// Together with m_GenerateLineCompilerDirective this gates every #line directive: they are
		/// emitted when directives are on and either debug generation is off or this flag is set.
		/// With the parameterless constructor both flags are true and debug is off, so directives
		/// are emitted.
		/// </summary>
		readonly bool m_DebugDkt = true;
		/// <summary>
		/// Breakpoints still waiting to be emitted. GenerateBreakPointStatement removes each one as
		/// it is matched, so a breakpoint produces at most one Debugger.Break call. Because the
		/// constructor stores the caller's list reference, those removals are visible to the
		/// caller.
		/// </summary>
		readonly List<BreakPoint> m_BreakPoints = new List<BreakPoint>();
		// ---------------------------------------
		// LineCompilerDirective - Generates #line statements
		// ---------------------------------------
		readonly bool m_GenerateLineCompilerDirective = true;
		// ---------------------------------------
		// Custom Imports
		// ---------------------------------------
		readonly List<string> m_CustomImportNamespaces = new List<string>();
		/// <summary>
		/// Directories searched in order when a sub-template file is not found next to the template
		/// that declares it.
		/// </summary>
		readonly List<string> m_CustomSearchPaths = new List<string>();

		/// <summary>
		/// Template Name Resolver
		/// </summary>
		public ITemplateResolver TemplateResolver
		{
			get
			{
				return m_TemplateResolver;
			}
			set
			{
				this.m_TemplateResolver = value;
			}
		}
		/// <summary>
		/// Used at generation time both to map sub-template names to file paths and to replace
		/// $attribute$ markers in code. Generated code that builds compilers on the fly also reads
		/// a TemplateResolver member from the generated template.
		/// </summary>
		ITemplateResolver m_TemplateResolver = new DefaultTemplateEngineResolver();

		/// <summary>
		/// New TemplateGenerator, to generate classes with debug support.
		/// </summary>
		/// <param name="generateDebug"></param>
		/// <param name="debugDkt"></param>
		/// <param name="breakPoints"></param>
		/// <param name="generateLineCompilerDirective"></param>
		/// <param name="customImportNamespaces"></param>
		/// <param name="customSearchPaths"></param>
		public TemplateGenerator(bool generateDebug, bool debugDkt, List<BreakPoint> breakPoints, bool generateLineCompilerDirective, List<string> customImportNamespaces, List<string> customSearchPaths)
		{
			// The lists are stored by reference, not copied, so the caller sees any changes made
			// to them during generation.
			this.m_GenerateDebug = generateDebug;
			this.m_DebugDkt = debugDkt;
			this.m_BreakPoints = breakPoints;
			this.m_GenerateLineCompilerDirective = generateLineCompilerDirective;
			this.m_CustomImportNamespaces = customImportNamespaces;
			this.m_CustomSearchPaths = customSearchPaths;

		}

		/// <summary>
		/// Leaves the field defaults in place: no debug, #line directives on, no breakpoints, and
		/// no custom imports or search paths.
		/// </summary>
		public TemplateGenerator()
		{
		}


		/// <summary>
		/// Generate The CodeDom Template Class
		/// </summary>
		/// <param name="className"></param>
		/// <param name="template"></param>
		/// <param name="errors"></param>
		/// <param name="refAssemblies"></param>
		/// <param name="useMetadata"></param>
		/// <param name="useTemplateHelper"></param>
		/// <param name="referencedTemplates"></param>
		/// <param name="referencedIncludesFiles"></param>
		/// <param name="templateInfoCache"></param>
		/// <returns></returns>
		public CodeCompileUnit GenerateTemplateCode(string className, TemplateObject template, List<string> errors, List<string> refAssemblies, bool useMetadata, bool useTemplateHelper, List<string> referencedTemplates, List<string> referencedIncludesFiles, TemplateFileInfo templateInfoCache)
		{
			//
			// The Top Level CodeCompileUnit
			//
			CodeCompileUnit unit = new CodeCompileUnit();
			//
			// Declare a namespace for our samples
			//
			CodeNamespace samples = new CodeNamespace("Jalnora.TemplateEngine");
			// Every generated class goes into this one namespace, so the sub-template name check
			// in SubTemplateClasses compares against all classes generated so far.
			unit.Namespaces.Add(samples);

			// Fixed imports every generated class relies on, for example PropertyTable from
			// Jalnora.Helper and UITypeEditor, which Editor attributes use.
			CodeDomTemplateHelper.AddImports(samples, "System", "System.Collections", "System.Data", "System.Resources", "System.ComponentModel", "System.Drawing.Design", "Jalnora.Helper");

			// Optional imports are added as a block, so the using lists can differ from one
			// generation to the next.
			if (useMetadata)
			{
				samples.Imports.Add(new CodeNamespaceImport("Vallevan.Metadata"));
				samples.Imports.Add(new CodeNamespaceImport("Vallevan.Metadata.SerializedInfo"));
			}

			if (useTemplateHelper)
			{
				samples.Imports.Add(new CodeNamespaceImport("Vallevan.AddIns.Helper"));
			}
			// Imports declared by the template come before the custom ones. Sub-template imports
			// are appended later into this same namespace.
			foreach (string import in template.Directives.Imports)
			{
				samples.Imports.Add(new CodeNamespaceImport(import));
			}
			foreach (string import in m_CustomImportNamespaces)
			{
				samples.Imports.Add(new CodeNamespaceImport(import));
			}

			// Assemblies are deduplicated by exact string match before being added to the caller's
			// list, which the compiler later uses as references.
			foreach (string assembly in template.Directives.Assembly)
			{
				if (!refAssemblies.Contains(assembly))
				{
					refAssemblies.Add(assembly);
				}
			}



			//
			// Declare the main class
			//
			this.TemplateClass(samples, template, className, errors,
				referencedIncludesFiles, templateInfoCache, true);

			//
			// Declare Sub-Templates-Classes
			//
			this.SubTemplateClasses(samples, template, errors, refAssemblies,
				referencedTemplates, referencedIncludesFiles, templateInfoCache);


			// ---------------------------------------
			// Create the GetTemplate of factory method
			// ---------------------------------------

			CodeTypeDeclaration class2 = new CodeTypeDeclaration("TemplatesClassesFactory");
			// The factory is added after the template classes, so it is the last type in the
			// namespace.
			samples.Types.Add(class2);

			class2.CustomAttributes.Add(new CodeAttributeDeclaration("Serializable"));

			CodeConstructor constructor2 = new CodeConstructor();
			constructor2.Name = "TemplatesClassesFactory";
			constructor2.Attributes = MemberAttributes.Private;
			class2.Members.Add(constructor2);



			// The generated method is a chain of independent if statements, one per existing
			// referenced template file. It returns a new instance of the first name that equals
			// templateName, or null when none matches.
			CodeMemberMethod method2 = new CodeMemberMethod();
			method2.Name = "GetTemplateInstance";
			method2.Attributes = MemberAttributes.Public | MemberAttributes.Static;
			method2.Parameters.Add(new CodeParameterDeclarationExpression(typeof(string), "templateName"));
			method2.ReturnType = new CodeTypeReference("Template");
			class2.Members.Add(method2);

			// referencedTemplates holds whatever the caller passed in plus the full paths
			// SubTemplateClasses appended. Files that no longer exist on disk are skipped and get
			// no branch.
			foreach (string file in referencedTemplates)
			{
				FileInfo fInfo = new FileInfo(file);
				if (fInfo.Exists)
				{
					string templateClassName = fInfo.Name;
					templateClassName = PathUtil.GetName(templateClassName);


					// The class to instantiate is whatever PathUtil.GetName derives from the file
					// name. The same derivation is used by the Compile methods emitted in Calls.
					CodeStatement[] ifSentence = CodeDomTemplateHelper.CodeStamentCollectionToArray(new CodeStatementCollection
						{
							new CodeMethodReturnStatement(new CodeObjectCreateExpression(templateClassName))
						});

					CodeConditionStatement ifTestCase = new CodeConditionStatement(
						new CodeBinaryOperatorExpression(new CodeVariableReferenceExpression("templateName"), CodeBinaryOperatorType.IdentityEquality, new CodePrimitiveExpression(templateClassName)), ifSentence);

					method2.Statements.Add(ifTestCase);

				}
			}

			// Reached when no branch matched, including when there are no referenced templates at
			// all.
			method2.Statements.Add(new CodeMethodReturnStatement(CodeDomTemplateHelper.nullexp));


			// ---------------------------------------

			return unit;
		}




		/// <summary>
		/// Emits the full class for one template. The order matters: constructor, sub-template
		/// fields, main-template marker, the empty-table reset, metadata and user properties,
		/// RenderCode and related methods, then raw script and include members. isMain is true only
		/// for the top-level template.
		/// </summary>
		private void TemplateClass(CodeNamespace samples, TemplateObject template, string className, List<string> errors, List<string> referencedIncludesFiles, TemplateFileInfo templateInfoCache, bool isMain)
		{

			// Every generated class derives from Template and implements the two template
			// interfaces. The main class also gets IMainTemplateInterface further down.
			CodeTypeDeclaration class1 = new CodeTypeDeclaration(className);
			class1.BaseTypes.Add(typeof(Template));
			class1.BaseTypes.Add("Jalnora.TemplateEngine.ITemplateInterface");
			class1.BaseTypes.Add("Jalnora.TemplateEngine.ITemplateInfoInterface");

			samples.Types.Add(class1);

			class1.CustomAttributes.Add(new CodeAttributeDeclaration("Serializable"));


			//
			// Declare the constructor
			//
			CodeConstructor constructor = new CodeConstructor();

			constructor.Name = className;
			constructor.Attributes = MemberAttributes.Public | MemberAttributes.Final;

			// This #line in the constructor does not check the template language, unlike the
			// GenerateLineStatement helpers further down.
			if (m_GenerateLineCompilerDirective && (!m_GenerateDebug || this.m_DebugDkt))
			{
				CodeSnippetStatement snip2 = new CodeSnippetStatement("#line 1 \"" + Path.GetFullPath(template.SourcePath) + "\"");
				constructor.Statements.Add(snip2);
			}


			class1.Members.Add(constructor);


			//
			// Declare the sub-template fields
			//
			Declarations(class1, template);



			// Only the main class is marked as main. Its IsMainTemplate getter returns true
			// unconditionally.
			if (isMain)
			{

				class1.BaseTypes.Add("Jalnora.TemplateEngine.IMainTemplateInterface");


				CodeMemberProperty property6 = new CodeMemberProperty();
				property6.Name = "IsMainTemplate";
				class1.Members.Add(property6);

				property6.Attributes = MemberAttributes.Public;
				property6.ImplementationTypes.Add("Jalnora.TemplateEngine.IMainTemplateInterface");
				property6.Type = new CodeTypeReference("System.Boolean");
				property6.GetStatements.Add(new CodeMethodReturnStatement(CodeDomTemplateHelper.trueexp));

			}

			// ---------------------------------------
			// Create the Empty Properties table
			// ---------------------------------------

			CodeMemberMethod methodX = new CodeMemberMethod();
			// Generated body is m_Properties = ClassName.CreatePropertiesTable(). It rebuilds the
			// per-instance table with default values.
			methodX.Name = "CreateEmptyPropertiesTable";
			methodX.ImplementationTypes.Add("Jalnora.TemplateEngine.ITemplateInterface");
			methodX.Attributes = MemberAttributes.Public;

			class1.Members.Add(methodX);

			// Calls the static CreatePropertiesTable that Calls adds to this same class later. The
			// reference resolves when the generated source is compiled.
			CodeDomTemplateHelper.InsertAssign(methodX, new CodeVariableReferenceExpression("m_Properties"),
				new CodeMethodInvokeExpression(new CodeTypeReferenceExpression(className), "CreatePropertiesTable"));


			// ---------------------------------------

			this.Properties(class1, template, className);

			//
			//  Declare the render method and the calls to the other sub-templates
			//
			this.Calls(
				class1,
				template,
				errors);


			//
			// Script section 
			//
			foreach (TemplateObjectElement elem in template.TemplateElementsList)
			{
				// Script blocks become raw members of the class, not statements, so they can
				// declare fields and methods that RenderCode code can use.
				if (elem.Type == TemplateElementType.Script)
				{
					GenerateLineStatement(template, elem, class1);

					// The script text is inserted verbatim between a #line pointing at its
					// template line and #line default. Compiler errors inside it therefore map
					// back to the template.
					CodeSnippetTypeMember snip = new CodeSnippetTypeMember(elem.Text);
					class1.Members.Add(snip);

					GenerateLineStatementDefault(template, class1);

				}
			}

			//
			// Include files 
			//
			foreach (TemplateObjectElement elem in template.TemplateElementsList)
			{
				// Include files are inlined as raw class members, like scripts. Includes whose
				// file does not exist are skipped without adding an error.
				if (elem.Type == TemplateElementType.Include)
				{
					string fileName = TemplateObjectDirectives.GetIncludeFile(elem.Text);

					// The include name is resolved only against the template's own directory; the
					// custom search paths are not consulted here.
					string sourcePath = Path.Combine(Path.GetDirectoryName(template.SourcePath), fileName);

					if (File.Exists(sourcePath))
					{

						if (!referencedIncludesFiles.Contains(sourcePath))
						{
							referencedIncludesFiles.Add(sourcePath);
						}
						// The cache records the last write time only the first time a path is
						// seen. It is presumably used to tell when a regenerate is needed.
						if (!templateInfoCache.ReferencedIncludesFilesInfo.ContainsKey(sourcePath))
						{
							templateInfoCache.ReferencedIncludesFilesInfo.Add(sourcePath, File.GetLastWriteTime(sourcePath));
						}

						// The whole file is read into memory and pasted in as one snippet member.
						StreamReader srFile = new StreamReader(sourcePath);

						string text = srFile.ReadToEnd();

						srFile.Close();


						GenerateLineStatementFromString(template, class1, "#line 1 \"" + Path.GetFullPath(sourcePath) + "\"");

						CodeSnippetTypeMember snip = new CodeSnippetTypeMember(text);
						class1.Members.Add(snip);

						GenerateLineStatementDefault(template, class1);

					}
				}
			}


		}



		/// <summary>
		/// Walks the sub-template directives of one template. It generates a class for each file
		/// not yet present in the namespace and recurses into that file's own sub-templates, so
		/// nested references are handled depth first.
		/// </summary>
		private void SubTemplateClasses(CodeNamespace samples, TemplateObject template, List<string> errors, List<string> refAssemblies, List<string> m_ReferencedTemplates, List<string> referencedIncludesFiles, TemplateFileInfo templateInfoCache)
		{
			//
			//	Find Sub-Templates...
			//
			foreach (TemplateObjectSubTemplate subTemplate in template.Directives.SubTemplates)
			{

				// First candidate is the sub-template's File resolved relative to the declaring
				// template's directory.
				string sourcePath = Path.Combine(Path.GetDirectoryName(template.SourcePath) + "\\", subTemplate.File);
				FileInfo sourcePathInfo = new FileInfo(sourcePath);

				// Search paths are tried in order and the first existing file wins. If none
				// exists, sourcePath keeps the last path tried, or the original one when there are
				// no search paths, and that path appears in the error message.
				if (!sourcePathInfo.Exists)
				{
					foreach (string searchPath in m_CustomSearchPaths)
					{
						sourcePath = Path.Combine(searchPath, subTemplate.File);
						sourcePathInfo = new FileInfo(sourcePath);
						if (sourcePathInfo.Exists)
						{
							break;
						}
					}
				}


				// A file found here is recorded as a referenced template even if its class was
				// already generated or it fails to parse.
				if (sourcePathInfo.Exists)
				{
					//
					// Read, Parse and Process sub-template
					//
					string file = sourcePathInfo.Name;
					string fileFullPath = sourcePathInfo.FullName;
					// Full paths are used so the same file reached by different relative paths
					// counts once.
					if (!m_ReferencedTemplates.Contains(fileFullPath))
					{
						m_ReferencedTemplates.Add(fileFullPath);
					}
					if (!templateInfoCache.ReferencedTemplatesInfo.ContainsKey(fileFullPath))
					{
						templateInfoCache.ReferencedTemplatesInfo.Add(fileFullPath, sourcePathInfo.LastWriteTime);
					}


					// Opened read-only with FileShare.Read, and closed right after parsing, before
					// any code is generated.
					FileStream fsSub = File.Open(fileFullPath, FileMode.Open, FileAccess.Read, FileShare.Read);
					TemplateParser parserSub = new TemplateParser(file, fileFullPath, fsSub);
					parserSub.yacc_verbose = false;

					int errorsfoundSub = parserSub.parse();

					fsSub.Close();

					// When a sub-template has syntax errors, one error string with the parser's
					// error report is added and that sub-template gets no class. Generation of the
					// rest continues.
					if (errorsfoundSub > 0)
					{
						errors.Add("Input file has " + errorsfoundSub.ToString() + " syntacticals errors\n" + Report.ErrorsString);
					}
					else
					{
						//
						// Process OK, then build code dom
						//

						TemplateObject subTemplateObject = parserSub.ParserTemplateObject;

						string templateName = subTemplateObject.TemplateName;


						// Checks by the name declared inside the sub-template, not by file name.
						// This stops a template reached more than once from being generated twice,
						// and keeps cyclic references from recursing forever.
						bool found = false;
						foreach (object obj in samples.Types)
						{
							if (((CodeTypeDeclaration)obj).Name == templateName)
							{
								found = true;
								break;
							}
						}

						// Imports and assemblies of a sub-template are merged only when its class
						// is first generated.
						if (!found)
						{
							foreach (string import in subTemplateObject.Directives.Imports)
							{
								samples.Imports.Add(new CodeNamespaceImport(import));
							}

							foreach (string assembly in subTemplateObject.Directives.Assembly)
							{
								if (!refAssemblies.Contains(assembly))
								{
									refAssemblies.Add(assembly);
								}
							}

							// Sub-template classes are built with isMain false, so they lack
							// IMainTemplateInterface and IsMainTemplate.
							this.TemplateClass(samples, subTemplateObject, templateName, errors, referencedIncludesFiles,
								templateInfoCache, false);

							// Recursion shares the same namespace and accumulator lists, so every
							// nested class and reference lands in one unit.
							this.SubTemplateClasses(samples, subTemplateObject, errors,
								refAssemblies, m_ReferencedTemplates, referencedIncludesFiles,
								templateInfoCache);
						}
					}

				}
				else
				{
					// Error in the compiler style file(line,1): error DKT2, pointing at the
					// sub-template directive's line.
					errors.Add(template.SourcePath + "(" + subTemplate.Line + ",1): error DKT2: SubTemplate File " + sourcePath + " not found\n");
				}

			}
		}





		/// <summary>
		/// Each sub-template directive gets a protected field m_&lt;Name&gt; of type Template. The
		/// generated Compile&lt;Name&gt; method fills it, and RenderCode uses it.
		/// </summary>
		private void Declarations(CodeTypeDeclaration class1, TemplateObject template)
		{

			// Declare a member field.
			foreach (TemplateObjectSubTemplate subTemplate in template.Directives.SubTemplates)
			{
				// Two directives with the same Name would produce two fields with the same name in
				// the generated class.
				CodeDomTemplateHelper.InsertField(class1, "Template", "m_" + subTemplate.Name, MemberAttributes.Family);
			}

		}



		/// <summary>
		/// Adds the metadata properties (DirectoryName, LanguageString, Description,
		/// TargetLanguage), PropertiesObject, and one property per declared template property. Each
		/// metadata property is backed by a static field that holds the value at generation time.
		/// </summary>
		private void Properties(CodeTypeDeclaration class1, TemplateObject template, string className)
		{
			// ---------------------------------------
			// Declare the directoryName property
			// ---------------------------------------

			CodeDomTemplateHelper.InsertField(class1, "System.String",
				"myDirectoryName", MemberAttributes.Private | MemberAttributes.Static,
				new CodePrimitiveExpression(Path.GetDirectoryName(template.SourcePath) + "\\"));


			// The backing field is static, so setting DirectoryName on one instance changes it for
			// every instance of that generated class. The same holds for the other metadata
			// properties here.
			CodeMemberProperty directoryName = new CodeMemberProperty();
			directoryName.Name = "DirectoryName";
			class1.Members.Add(directoryName);

			directoryName.Attributes = MemberAttributes.Public;
			directoryName.ImplementationTypes.Add("Jalnora.TemplateEngine.ITemplateInfoInterface");
			directoryName.Type = new CodeTypeReference("System.String");

			// Set and get both go straight to the static field; there is no validation.
			directoryName.SetStatements.Add(
				new CodeAssignStatement(new CodeVariableReferenceExpression("myDirectoryName"),
				new CodePropertySetValueReferenceExpression()));

			directoryName.GetStatements.Add(
				new CodeMethodReturnStatement(
				new CodeVariableReferenceExpression("myDirectoryName")));

			// ---------------------------------------



			CodeDomTemplateHelper.InsertField(class1, "System.String",
				"myLanguageString", MemberAttributes.Public | MemberAttributes.Static,
				new CodePrimitiveExpression(template.Directives.LanguageString));

			// LanguageString is backed by a public static field initialised from the template's
			// language directive.
			CodeMemberProperty property0 = new CodeMemberProperty();
			property0.Name = "LanguageString";
			class1.Members.Add(property0);

			property0.Attributes = MemberAttributes.Public;


			property0.Type = new CodeTypeReference("System.String");
			property0.ImplementationTypes.Add("Jalnora.TemplateEngine.ITemplateInfoInterface");
			property0.SetStatements.Add(
				new CodeAssignStatement(new CodeVariableReferenceExpression("myLanguageString"),
				new CodePropertySetValueReferenceExpression()));
			property0.GetStatements.Add(
				new CodeMethodReturnStatement(
				new CodeVariableReferenceExpression("myLanguageString")));


			// ---------------------------------------
			// Declare the description property
			// ---------------------------------------

			CodeDomTemplateHelper.InsertField(class1, "System.String",
				"myDescription", MemberAttributes.Public | MemberAttributes.Static, new CodePrimitiveExpression(template.Directives.Description));

			CodeMemberProperty descripcion = new CodeMemberProperty();
			descripcion.Name = "Description";
			class1.Members.Add(descripcion);

			descripcion.Attributes = MemberAttributes.Public;
			descripcion.Type = new CodeTypeReference("System.String");
			descripcion.ImplementationTypes.Add("Jalnora.TemplateEngine.ITemplateInfoInterface");

			descripcion.SetStatements.Add(
				new CodeAssignStatement(new CodeVariableReferenceExpression("myDescription"),
				new CodePropertySetValueReferenceExpression()));

			descripcion.GetStatements.Add(
				new CodeMethodReturnStatement(
				new CodeVariableReferenceExpression("myDescription")));

			// ---------------------------------------



			CodeDomTemplateHelper.InsertField(class1, "System.String",
				"myTargetLanguage", MemberAttributes.Public | MemberAttributes.Static,
				new CodePrimitiveExpression(template.Directives.TargetLanguage));

			CodeMemberProperty targetLanguage = new CodeMemberProperty();
			targetLanguage.Name = "TargetLanguage";
			class1.Members.Add(targetLanguage);

			targetLanguage.Attributes = MemberAttributes.Public;
			targetLanguage.Type = new CodeTypeReference("System.String");
			targetLanguage.ImplementationTypes.Add("Jalnora.TemplateEngine.ITemplateInfoInterface");

			targetLanguage.SetStatements.Add(
				new CodeAssignStatement(new CodeVariableReferenceExpression("myTargetLanguage"),
				new CodePropertySetValueReferenceExpression()));

			targetLanguage.GetStatements.Add(
				new CodeMethodReturnStatement(
				new CodeVariableReferenceExpression("myTargetLanguage")));



			// ---------------------------------------
			// Declare the PropertiesObject property
			// ---------------------------------------

			CodeDomTemplateHelper.InsertField(class1, "Jalnora.Helper.PropertyTable", "m_Properties", MemberAttributes.Family,
					new CodeMethodInvokeExpression(new CodeTypeReferenceExpression(className), "CreatePropertiesTable"));

			// m_Properties is initialised in its declaration by calling the static
			// CreatePropertiesTable, so each new instance starts with the default table.
			// PropertiesObject exposes it and lets a caller swap it out.
			CodeMemberProperty properties = new CodeMemberProperty();
			properties.Name = "PropertiesObject";
			class1.Members.Add(properties);

			properties.Attributes = MemberAttributes.Public;
			properties.ImplementationTypes.Add("Jalnora.TemplateEngine.ITemplateInfoInterface");
			properties.Type = new CodeTypeReference("Jalnora.Helper.PropertyTable");

			properties.SetStatements.Add(
				new CodeAssignStatement(new CodeVariableReferenceExpression("m_Properties"),
				new CodePropertySetValueReferenceExpression()));

			properties.GetStatements.Add(
				new CodeMethodReturnStatement(
				new CodeVariableReferenceExpression("m_Properties")));


			// ---------------------------------------
			// Declare the properddefined properties
			// ---------------------------------------
			foreach (TemplateObjectProperty property in template.Directives.Properties)
			{
				// Each declared template property becomes a typed property on the class. Its name
				// and type come verbatim from the directive, so they must be valid in the target
				// language.
				CodeMemberProperty user = new CodeMemberProperty();
				user.Name = property.Name;
				class1.Members.Add(user);
				user.Attributes = MemberAttributes.Public;
				user.Type = new CodeTypeReference(property.Type);



				// Description is always applied, even when empty. Category and Editor are applied
				// only when their strings are non-empty.
				user.CustomAttributes =
					new CodeAttributeDeclarationCollection(new CodeAttributeDeclaration[]{
							new CodeAttributeDeclaration("Description",
							new CodeAttributeArgument(new CodePrimitiveExpression(property.Description))
							)});

				// Category is only checked against the empty string; a null Category would still
				// get an attribute.
				if (property.Category != "")
				{
					user.CustomAttributes.Add(
						new CodeAttributeDeclaration("Category",
						new CodeAttributeArgument(new CodePrimitiveExpression(property.Category))
						));
				}

				// The Editor attribute pairs the named editor type with UITypeEditor as the base
				// editor type.
				if (property.Editor != "")
				{
					user.CustomAttributes.Add(
						new CodeAttributeDeclaration("Editor",
						new CodeAttributeArgument(new CodeTypeOfExpression(property.Editor)),
						new CodeAttributeArgument(new CodeTypeOfExpression("UITypeEditor"))
						));
				}

				// Setter stores into m_Properties[name]. The value lives in the table, not in a
				// field, so a table swapped through PropertiesObject changes what every property
				// returns.
				user.SetStatements.Add(new CodeAssignStatement(
					new CodeArrayIndexerExpression(
					new CodeVariableReferenceExpression("m_Properties"),
					new CodePrimitiveExpression(property.Name)), new CodePropertySetValueReferenceExpression()));

				// Getter casts m_Properties[name] to the declared type. For types that
				// CreatePropertiesTable gives no default, the cast happens on whatever the table
				// returns for a key that was never set.
				user.GetStatements.Add(
					new CodeMethodReturnStatement(
					new CodeCastExpression(property.Type,
					new CodeArrayIndexerExpression(
					new CodeVariableReferenceExpression("m_Properties"),
					new CodePrimitiveExpression(property.Name)))));
			}

		}




		/// <summary>
		/// Declares the sub-template compile methods, the render method and the properties table method.
		/// </summary>
		/// <param name="class1"></param>
		/// <param name="template"></param>
		/// <param name="errors"></param>
		private void Calls(CodeTypeDeclaration class1,
			TemplateObject template, List<string> errors)
		{

			// Reused for each method built below: the Compile methods, RenderCode, DisposeDomain
			// and CreatePropertiesTable.
			CodeMemberMethod method;

			// ---------------------------------------
			// Declare subTemplates compile
			// ---------------------------------------

			foreach (TemplateObjectSubTemplate subTemplate in template.Directives.SubTemplates)
			{
				// One Compile<Name> method per sub-template directive. Its body assigns m_<Name> =
				// new X(), where X is the class name derived from the file.
				method = new CodeMemberMethod();
				method.Name = "Compile" + subTemplate.Name;
				class1.Members.Add(method);


				// Only the file name is kept, so the directory part of the sub-template path has
				// no effect on the class name.
				string sourcePath = new FileInfo(Path.Combine(Path.GetDirectoryName(template.SourcePath) + "\\", subTemplate.File)).Name;

				sourcePath = PathUtil.GetName(sourcePath);


				CodeDomTemplateHelper.InsertAssign(method, new CodeVariableReferenceExpression("m_" + subTemplate.Name),
							new CodeObjectCreateExpression(sourcePath));

			}

			// ---------------------------------------
			// Declare the render method 
			// ---------------------------------------
			method = new CodeMemberMethod();
			// RenderCode(TextWriter writer) is built by walking the template elements in order and
			// emitting statements for each.
			method.Name = "RenderCode";
			method.Parameters.Add(new CodeParameterDeclarationExpression(new CodeTypeReference("System.IO.TextWriter"), "writer"));
			method.ImplementationTypes.Add("Jalnora.TemplateEngine.ITemplateInterface");
			method.Attributes = MemberAttributes.Public;

			class1.Members.Add(method);

			// i tracks the element position so text elements can look at their neighbours.
			int i = 0;
			foreach (TemplateObjectElement elem in template.TemplateElementsList)
			{
				switch (elem.Type)
				{
					// Code elements are pasted in as raw statements after $attribute$ markers are
					// resolved.
					case TemplateElementType.Code:
						//#CodeGen -> codigo del template... 
						/*
							#			textogenerico
							%CodeGen%	codigo
							%CodeGen%	codigo
							#			textogenerico
							%CodeGen%	codigo
							%CodeGen%	codigo
							*/

						GenerateBreakPointStatement(template, elem, method);

						// The #line for code points one line above the element, clamped at 1,
						// while text and inner-code elements use the element's own line.
						GenerateLineStatementMinus1(template, elem, method);

						CodeSnippetStatement snip1 = new CodeSnippetStatement(
							this.ConvertAttributesToValues(elem.Text));


						method.Statements.Add(snip1);
						break;
					// Text elements are written out as literals. Blank edges are trimmed only
					// where they touch code-like neighbours, so control lines in the template
					// leave no stray empty lines in the output.
					case TemplateElementType.NoCode:
						//#Text -> codigo alternativo 
						string t = elem.Text;
						// A trailing blank line is dropped when the next element is Code, Script
						// or CallSubTemplate, or when this is the last element. For example
						// "Hello\n   " becomes "Hello\n".
						if (template.TemplateElementsList.Count > i + 1)
						{
							switch (((TemplateObjectElement)template.TemplateElementsList[i + 1]).Type)
							{
								case TemplateElementType.Code:
								case TemplateElementType.Script:
								case TemplateElementType.CallSubTemplate:
									t = this.CleanLast(t);
									break;
							}
						}
						else
						{
							t = this.CleanLast(t);
						}

						// A leading blank line is dropped when the previous element is code or any
						// directive. For example "\nHello" after a Code element becomes "Hello".
						if (i > 0)
						{
							switch (((TemplateObjectElement)template.TemplateElementsList[i - 1]).Type)
							{
								case TemplateElementType.Code:
								case TemplateElementType.Script:
								case TemplateElementType.CallSubTemplate:
								case TemplateElementType.Property:
								case TemplateElementType.Assembly:
								case TemplateElementType.Import:
								case TemplateElementType.Include:
								case TemplateElementType.SubTemplate:
								case TemplateElementType.TemplateDirective:
									t = this.CleanFirst(t);
									break;
							}
						}

						// Text that trims down to nothing emits no Write call, and therefore no
						// #line or breakpoint either.
						if (t != "")
						{
							GenerateBreakPointStatement(template, elem, method);

							GenerateLineStatement(template, elem, method);

							CodeDomTemplateHelper.InvokeMethod(method,
								CodeDomTemplateHelper.thisexp, "Write", new CodeVariableReferenceExpression("writer"), new CodePrimitiveExpression(t));

						}
						break;

					// Inner-code elements are expressions whose value is written to the output.
					case TemplateElementType.InnerCode:

						GenerateBreakPointStatement(template, elem, method);
						GenerateLineStatement(template, elem, method);

						string txt = this.ConvertAttributesToValues(elem.Text);

						// For VB the raw expression text is passed as a
						// CodeTypeReferenceExpression so the code generator prints it unchanged as
						// the second Write argument. Other languages get a literal snippet ending
						// in a semicolon.
						if (template.Directives.Language.Id == LanguageId.VB)
						{
							CodeDomTemplateHelper.InvokeMethod(method,
								CodeDomTemplateHelper.thisexp, "Write", new CodeVariableReferenceExpression("writer"), new CodeTypeReferenceExpression(txt));
						}
						else
						{
							CodeSnippetStatement snip5 = new CodeSnippetStatement(
								"this.Write( writer ," + txt + " ); \n");

							method.Statements.Add(snip5);
						}


						break;

					// A sub-template call. The first word of the element is the sub-template name
					// and the rest is the property assignment text.
					case TemplateElementType.CallSubTemplate:

						// FindName returns the first whitespace-separated token, or "" for blank
						// text.
						string subTemplateName = this.FindName(elem.Text);
						TemplateObjectSubTemplate mySubTemplate = null;

						foreach (TemplateObjectSubTemplate s in template.Directives.SubTemplates)
						{
							if (s.Name == subTemplateName)
							{
								mySubTemplate = s;
								break;
							}
						}

						// Whatever follows the name, for example " Title=x" from "Header Title=x".
						string propertys = this.FindPropertysString(elem.Text);

						bool newTemplateOnTheFly = false;
						bool containsDollarsInSubTemplateName = false;
						TemplateObjectSubTemplate tempMySubTemplate = null;
						// Names not declared by a directive are handled on the fly, by two paths.
						if (mySubTemplate == null)
						{
							// $name$ means the name comes from a variable at run time. The dollars
							// are stripped, so "$Page$" becomes "Page", which is used as both the
							// sub-template name and its File.
							if (subTemplateName.StartsWith("$") && subTemplateName.EndsWith("$"))
							{
								subTemplateName = subTemplateName.Substring(1, subTemplateName.Length - 2);
								tempMySubTemplate = new TemplateObjectSubTemplate(subTemplateName, subTemplateName, true);
								containsDollarsInSubTemplateName = true;

								newTemplateOnTheFly = true;
							}
							else
							{
								// Otherwise the resolver maps the name to a path at generation
								// time. A call is accepted only if that path exists now; if not,
								// mySubTemplate stays null and an error is added below.
								string templateResolved = this.TemplateResolver.TemplateResolve(subTemplateName);
								if (File.Exists(templateResolved))
								{
									tempMySubTemplate = new TemplateObjectSubTemplate(subTemplateName, templateResolved, true);
									newTemplateOnTheFly = true;
								}
							}
						}

						if (newTemplateOnTheFly)
						{
							mySubTemplate = tempMySubTemplate;
						}


						// From here the call emits a guarded block that creates or compiles the
						// sub-template, passes it properties and an indent level, and renders it.
						if (mySubTemplate != null)
						{
							// The directive object is shared across calls, so its property list is
							// cleared and refilled from this call's text each time.
							mySubTemplate.Properties.Clear();
							mySubTemplate.AddProperty(propertys);

							GenerateLineStatement(template, elem, method);

							if (newTemplateOnTheFly)
							{

								// Generated local names embed the sub-template name, so two
								// on-the-fly calls to the same name in one RenderCode would
								// declare the same locals twice.
								string tempCompilerName = "m_" + mySubTemplate.Name + "_Compiler";


								// For $name$ calls the generated code passes the variable named by
								// the stripped name through TemplateResolver.TemplateResolve at
								// run time. In the other branch the path resolved now is embedded
								// as a string literal.
								if (containsDollarsInSubTemplateName)
								{
									CodeDomTemplateHelper.InsertVariableDeclaration(method, "TemplateCompiler",
										tempCompilerName, new CodeObjectCreateExpression("TemplateCompiler",
											new CodeMethodInvokeExpression(
												new CodeMethodReferenceExpression(
													new CodeFieldReferenceExpression(
														CodeDomTemplateHelper.thisexp, "TemplateResolver"
													), "TemplateResolve"
												),
												new CodeVariableReferenceExpression(mySubTemplate.File)
											)
										)
									);
								}
								else
								{
									// The compiler is built from the path resolved at generation
									// time, written into the code as a literal.
									CodeDomTemplateHelper.InsertVariableDeclaration(method, "TemplateCompiler",
										tempCompilerName, new CodeObjectCreateExpression("TemplateCompiler",
											new CodePrimitiveExpression(mySubTemplate.File))
									);
								}

								// The generated compiler is told to build in memory and to reuse
								// this template's resolver before Compile runs.
								CodeDomTemplateHelper.InsertAssign(method, new CodeFieldReferenceExpression(new CodeVariableReferenceExpression(tempCompilerName), "GenerateInMemory"),
												CodeDomTemplateHelper.trueexp);

								CodeDomTemplateHelper.InsertAssign(method, new CodeFieldReferenceExpression(new CodeVariableReferenceExpression(tempCompilerName), "TemplateResolver"),
									new CodeFieldReferenceExpression(CodeDomTemplateHelper.thisexp, "TemplateResolver"));

								CodeDomTemplateHelper.InvokeMethod(method, new CodeVariableReferenceExpression(tempCompilerName),
												"Compile", CodeDomTemplateHelper.nothingexp);

								// On-the-fly instances live in a local m_<Name>, which hides any
								// field of that name. Declared sub-templates use the field filled
								// by Compile<Name>.
								CodeDomTemplateHelper.InsertVariableDeclaration(method, "Template",
									"m_" + mySubTemplate.Name, CodeDomTemplateHelper.nullexp);

								CodeDomTemplateHelper.InsertAssign(method, new CodeVariableReferenceExpression("m_" + mySubTemplate.Name),
												new CodeMethodInvokeExpression(new CodeVariableReferenceExpression(tempCompilerName),
												"CreateInstance", CodeDomTemplateHelper.nothingexp));
							}
							else
							{
								// For declared sub-templates the generated code calls
								// this.Compile<Name>() on every render, creating a fresh instance.
								CodeDomTemplateHelper.InvokeMethod(method,
									CodeDomTemplateHelper.thisexp, "Compile" + mySubTemplate.Name);
							}


							CodeStatementCollection snipCol = new CodeStatementCollection();
							// This call goes straight into RenderCode, before and outside the null
							// check below, while the remaining statements are collected in snipCol
							// for the guarded block.
							CodeDomTemplateHelper.InvokeMethod(method,
								new CodeVariableReferenceExpression("m_" + mySubTemplate.Name), "CopyPropertiesTable", new CodeFieldReferenceExpression(CodeDomTemplateHelper.thisexp, "PropertiesObject"));


							//Cargo los properties del padre en los children...
							if (mySubTemplate.UseProperties)
							{
								// With UseProperties, every parent property not set explicitly at
								// the call site is passed down under the same name, reading the
								// parent's own property value.
								foreach (TemplateObjectProperty property in template.Directives.Properties)
								{
									if (!ExistInSubTemplateProperties(mySubTemplate, property.Name))
									{
										GenerateLineStatement(template, elem, snipCol);

										if (template.Directives.Language.Id == LanguageId.VB)
										{
											CodeSnippetStatement snip4 = new CodeSnippetStatement(
												"m_" + mySubTemplate.Name + ".SetProperty( \"" + property.Name + "\", " + property.Name + " ) ");

											snipCol.Add(snip4);
										}
										else
										{
											CodeSnippetStatement snip4 = new CodeSnippetStatement(
												"m_" + mySubTemplate.Name + ".SetProperty( \"" + property.Name + "\", " + property.Name + " ); ");

											snipCol.Add(snip4);
										}
									}
								}
							}

							// Indent adds IndentSize to the parent's IndentLevel; otherwise the
							// child gets the parent's level unchanged.
							if (mySubTemplate.Indent)
							{
								CodeDomTemplateHelper.InvokeMethod(snipCol,
									new CodeVariableReferenceExpression("m_" + mySubTemplate.Name), "SetProperty",
									new CodePrimitiveExpression("IndentLevel"), new CodeBinaryOperatorExpression(new CodeVariableReferenceExpression("IndentLevel"),
									CodeBinaryOperatorType.Add, new CodeVariableReferenceExpression("IndentSize")));
							}
							else
							{
								CodeDomTemplateHelper.InvokeMethod(snipCol,
									new CodeVariableReferenceExpression("m_" + mySubTemplate.Name), "SetProperty",
									new CodePrimitiveExpression("IndentLevel"), new CodeVariableReferenceExpression("IndentLevel"));
							}


							// Call-site assignments are emitted after the inherited ones, so their
							// values are set last. ObjectValue is pasted in as raw expression
							// text.
							foreach (TemplateObjectSubProperty s in mySubTemplate.Properties)
							{
								GenerateLineStatement(template, elem, snipCol);

								if (template.Directives.Language.Id == LanguageId.VB)
								{
									CodeSnippetStatement snip3 = new CodeSnippetStatement(
										"m_" + mySubTemplate.Name + ".SetProperty( \"" + s.Name + "\", " + s.ObjectValue + " ) ");

									snipCol.Add(snip3);
								}
								else
								{
									CodeSnippetStatement snip3 = new CodeSnippetStatement(
										"m_" + mySubTemplate.Name + ".SetProperty( \"" + s.Name + "\", " + s.ObjectValue + " ); ");

									snipCol.Add(snip3);
								}
							}

							// Render gets Response and m_NewLinePending, passed with ref in non-VB
							// languages by putting "ref " into the argument name.
							GenerateLineStatement(template, elem, snipCol);

							if (template.Directives.Language.Id == LanguageId.VB)
							{
								CodeDomTemplateHelper.InvokeMethod(snipCol,
									new CodeVariableReferenceExpression("m_" + mySubTemplate.Name), "Render",
									new CodeVariableReferenceExpression("Response"), new CodeArgumentReferenceExpression("m_NewLinePending"));
							}
							else
							{
								CodeDomTemplateHelper.InvokeMethod(snipCol,
									new CodeVariableReferenceExpression("m_" + mySubTemplate.Name), "Render",
									new CodeVariableReferenceExpression("Response"), new CodeArgumentReferenceExpression("ref m_NewLinePending"));
							}

							GenerateLineStatement(template, elem, method);

							CodeStatement[] statementsList = CodeDomTemplateHelper.CodeStamentCollectionToArray(snipCol);

							// Every statement gathered in snipCol runs only when the sub-template
							// instance is not null.
							CodeConditionStatement cs = new CodeConditionStatement(
								new CodeBinaryOperatorExpression(new CodeVariableReferenceExpression(
								"m_" + mySubTemplate.Name), CodeBinaryOperatorType.IdentityInequality, CodeDomTemplateHelper.nullexp), statementsList);

							method.Statements.Add(cs);
						}
						else
						{
							// Error reported when the name is neither declared nor resolvable to
							// an existing file; generation of the remaining elements continues.
							errors.Add(template.SourcePath + "(" + elem.Line + ",1): error DKT2: Call To Sub Template " + subTemplateName + " fails, Sub Template Definition not found. \n");
						}
						break;
				}
				i++;
			}//foreach

			// ---------------------------------------
			// Dispose the objects in the template
			// ---------------------------------------

			method = new CodeMemberMethod();
			// DisposeDomain is emitted with an empty body to satisfy ITemplateInterface.
			method.Name = "DisposeDomain";
			method.ImplementationTypes.Add("Jalnora.TemplateEngine.ITemplateInterface");
			method.Attributes = MemberAttributes.Public;

			class1.Members.Add(method);
			// ---------------------------------------

			// ---------------------------------------
			// Create the PropertiesTable Method
			// ---------------------------------------
			method = new CodeMemberMethod();
			// Static factory for the default property table, used by the m_Properties initialiser
			// and by CreateEmptyPropertiesTable.
			method.Name = "CreatePropertiesTable";
			method.Attributes = MemberAttributes.Private | MemberAttributes.Static;
			method.ReturnType = new CodeTypeReference("Jalnora.Helper.PropertyTable");
			class1.Members.Add(method);

			CodeDomTemplateHelper.InsertVariableDeclaration(method, "Jalnora.Helper.PropertyTable", "table",
				new CodeObjectCreateExpression("PropertyTable"));

			// spec is declared only when there is at least one property, so a template without
			// properties gets no unused local.
			if (template.Directives.Properties.Count > 0)
			{
				CodeDomTemplateHelper.InsertVariableDeclaration(method, "PropertySpec", "spec", null);
			}
			foreach (TemplateObjectProperty property in template.Directives.Properties)
			{
				// Each property is described by its name, type, category and description, plus
				// EditorTypeName when an editor is set, and added to table.Properties.
				CodeDomTemplateHelper.InsertAssign(method,
					new CodeVariableReferenceExpression("spec"), new CodeObjectCreateExpression("PropertySpec",
                            new CodePrimitiveExpression(property.Name), new CodeTypeOfExpression(property.Type), 
                            new CodePrimitiveExpression(property.Category), new CodePrimitiveExpression(property.Description)));


				if (property.Editor != "")
				{
					CodeDomTemplateHelper.InsertAssign(method,
						new CodeFieldReferenceExpression(new CodeVariableReferenceExpression("spec"), "EditorTypeName"),
						new CodePrimitiveExpression(property.Editor));
				}

				CodeDomTemplateHelper.InvokeMethod(method,
					new CodeFieldReferenceExpression(new CodeVariableReferenceExpression("table"), "Properties"), "Add",
					new CodeVariableReferenceExpression("spec"));


				// Only the listed primitive types get a default value (empty string, false or 0)
				// stored in the table under the property name. Other types are registered but get
				// no value.
				if (property.Type == "System.String")
				{
					CodeDomTemplateHelper.InsertVariableDeclaration(method, property.Type,
						"my" + property.Name, new CodePrimitiveExpression(""));
				}
				else if (property.Type == "System.Boolean")
				{
					CodeDomTemplateHelper.InsertVariableDeclaration(method, property.Type,
						"my" + property.Name, CodeDomTemplateHelper.falseexp);
				}
				else if (
					property.Type == "System.Int16" ||
					property.Type == "System.Int32" ||
					property.Type == "System.Int64" ||
					property.Type == "System.Decimal" ||
					property.Type == "System.Double")
				{
					CodeDomTemplateHelper.InsertVariableDeclaration(method, property.Type,
						"my" + property.Name, new CodePrimitiveExpression(0));
				}

				// Repeats the type list above so the default is assigned only when a my<Name>
				// local was declared for it.
				if (property.Type == "System.String" ||
					property.Type == "System.Boolean" ||
					property.Type == "System.Int16" ||
					property.Type == "System.Int32" ||
					property.Type == "System.Int64" ||
					property.Type == "System.Decimal" ||
					property.Type == "System.Double")
				{
					CodeDomTemplateHelper.InsertAssign(method,
						new CodeArrayIndexerExpression(new CodeVariableReferenceExpression("table"),
						new CodePrimitiveExpression(property.Name)), new CodeVariableReferenceExpression("my" + property.Name));
				}
			}

			// The table is returned after all properties are added, including when there are none.
			method.Statements.Add(new CodeMethodReturnStatement(new CodeVariableReferenceExpression("table")));
		}


		/// <summary>
		/// Returns true when the call-site property list already names this property, so the
		/// inherited copy is skipped.
		/// </summary>
		private static bool ExistInSubTemplateProperties(TemplateObjectSubTemplate mySubTemplate, string name)
		{
			foreach (object obj in mySubTemplate.Properties)
			{
				if (((TemplateObjectSubProperty)obj).Name == name)
				{
					return true;
				}
			}
			return false;
		}


		/// <summary>
		/// Statement form of the #line helper, placing the element's template line before the next
		/// generated statement. None of these helpers emit anything for VB or when the gate in
		/// m_DebugDkt's comment is off.
		/// </summary>
		private void GenerateLineStatement(TemplateObject template, TemplateObjectElement elem, CodeMemberMethod start)
		{
			if (m_GenerateLineCompilerDirective && (!m_GenerateDebug || this.m_DebugDkt))
			{
				if (template.Directives.Language.Id != LanguageId.VB)
				{
					CodeSnippetStatement snip1 = new CodeSnippetStatement("#line " + elem.Line + " \"" + Path.GetFullPath(template.SourcePath) + "\"");
					start.Statements.Add(snip1);
				}
			}
		}

		/// <summary>
		/// Same as GenerateLineStatement but one line earlier, used for Code elements.
		/// </summary>
		private void GenerateLineStatementMinus1(TemplateObject template, TemplateObjectElement elem, CodeMemberMethod start)
		{
			if (m_GenerateLineCompilerDirective && (!m_GenerateDebug || this.m_DebugDkt))
			{
				if (template.Directives.Language.Id != LanguageId.VB)
				{
					int linenumber = Math.Max(1, elem.Line - 1);

					CodeSnippetStatement snip1 = new CodeSnippetStatement("#line " + linenumber + " \"" + Path.GetFullPath(template.SourcePath) + "\"");
					start.Statements.Add(snip1);
				}
			}
		}


		/// <summary>
		/// Overload that appends to a statement collection, used for the guarded sub-template
		/// block.
		/// </summary>
		private void GenerateLineStatement(TemplateObject template, TemplateObjectElement elem, CodeStatementCollection snipCol)
		{
			if (m_GenerateLineCompilerDirective && (!m_GenerateDebug || this.m_DebugDkt))
			{
				if (template.Directives.Language.Id != LanguageId.VB)
				{
					CodeSnippetStatement snip1 = new CodeSnippetStatement("#line " + elem.Line + " \"" + Path.GetFullPath(template.SourcePath) + "\"");
					snipCol.Add(snip1);
				}
			}
		}

		/// <summary>
		/// Overload that emits the directive as a type member, needed around script members that
		/// sit at class level.
		/// </summary>
		private void GenerateLineStatement(TemplateObject template, TemplateObjectElement elem, CodeTypeDeclaration class1)
		{
			if (m_GenerateLineCompilerDirective && (!m_GenerateDebug || this.m_DebugDkt))
			{
				if (template.Directives.Language.Id != LanguageId.VB)
				{
					CodeSnippetTypeMember snip = new CodeSnippetTypeMember("#line " + elem.Line + " \"" + Path.GetFullPath(template.SourcePath) + "\"");
					class1.Members.Add(snip);
				}
			}
		}


		/// <summary>
		/// Ends a mapped region so code generated after a script or include reports its own
		/// positions again.
		/// </summary>
		private void GenerateLineStatementDefault(TemplateObject template, CodeTypeDeclaration class1)
		{
			if (m_GenerateLineCompilerDirective && (!m_GenerateDebug || this.m_DebugDkt))
			{
				if (template.Directives.Language.Id != LanguageId.VB)
				{
					CodeSnippetTypeMember snip = new CodeSnippetTypeMember("#line default");
					class1.Members.Add(snip);
				}
			}
		}

		/// <summary>
		/// Emits a caller-built directive as a type member, used to map include text to its own
		/// file.
		/// </summary>
		private void GenerateLineStatementFromString(TemplateObject template, CodeTypeDeclaration class1, string statement)
		{
			if (m_GenerateLineCompilerDirective && (!m_GenerateDebug || this.m_DebugDkt))
			{
				if (template.Directives.Language.Id != LanguageId.VB)
				{
					CodeSnippetTypeMember snip = new CodeSnippetTypeMember(statement);

					class1.Members.Add(snip);
				}
			}
		}






		/// <summary>
		/// Emits a Debugger.Break before the element when debug generation is on and a breakpoint
		/// in this file applies. The VB form omits the semicolon.
		/// </summary>
		private void GenerateBreakPointStatement(TemplateObject template, TemplateObjectElement elem, CodeMemberMethod start)
		{
			if (m_GenerateDebug)
			{
				BreakPoint bkpt = this.FindBreakPoint(template.SourcePath, elem.Line);
				if (bkpt != null)
				{
					// Removing the breakpoint here means later elements at higher lines do not
					// match it again.
					m_BreakPoints.Remove(bkpt);

					if (template.Directives.Language.Id == LanguageId.VB)
					{
						CodeSnippetStatement snip1 = new CodeSnippetStatement("System.Diagnostics.Debugger.Break() ");
						start.Statements.Add(snip1);
					}
					else
					{
						CodeSnippetStatement snip1 = new CodeSnippetStatement("System.Diagnostics.Debugger.Break(); ");
						start.Statements.Add(snip1);
					}
				}

			}

		}



		/// <summary>
		/// Limpia la o las líneas vacias del final, y retorna sólo el cambio de linea final. 
		/// </summary>
		/// <param name="text">Texto a limpiar</param>
		/// <returns></returns>
		public string CleanLast(string text)
		{
			// Only the text after the last newline is checked. For example "a\n\n  " keeps
			// "a\n\n", because only the final "  " is dropped.
			int i = text.LastIndexOf('\n');

			if (i != -1 && text.Substring(i + 1).Trim() == "")
			{
				return text.Substring(0, i + 1);
			}


			return text;
		}
		/// <summary>
		/// Mirror of CleanLast: if the text up to and including the first newline is blank, that
		/// part is removed. For example "  \nabc" becomes "abc", and text without a newline is
		/// returned unchanged.
		/// </summary>
		public string CleanFirst(string text)
		{
			//Elimina la o las líneas vacias del comienzo y retornar salto a de linea. 

			int i = text.IndexOf('\n');

			// Only the first line is checked, so two leading blank lines lose just one.
			if (i != -1 && text.Substring(0, i + 1).Trim() == "")
			{
				return text.Substring(i + 1);
			}

			return text;

		}



		/// <summary>
		/// Returns the first listed breakpoint in the same file whose line is at or before the
		/// given line, comparing file names as exact strings.
		/// </summary>
		BreakPoint FindBreakPoint(string fileName, int line)
		{
			foreach (BreakPoint bkpt in m_BreakPoints)
			{
				// Because the test is at-or-before, a breakpoint on a line with no emitting
				// element fires at the next element that does emit.
				if (bkpt.FileName == fileName && bkpt.Line <= line)
				{
					return bkpt;
				}
			}

			return null;
		}

		/// <summary>
		/// Splits on space, newline, carriage return and tab and returns the first non-empty piece.
		/// </summary>
		private string FindName(string text)
		{
			foreach (string s in text.Split(' ', '\n', '\r', '\t'))
			{
				if (s.Trim() != "")
				{
					return s;
				}
			}
			return "";
		}





		/// <summary>
		/// Returns the text after the first occurrence of the name. For empty text the name is "",
		/// IndexOf gives 0, and the whole text is returned.
		/// </summary>
		private string FindPropertysString(string text)
		{
			string s = FindName(text);
			// The first occurrence is the name itself, since FindName took it from the first
			// token.
			int j = text.IndexOf(s);

			if (j == -1)
			{
				return text;
			}
			else
			{
				return text.Substring(j + s.Length);
			}
		}

		/// <summary>
		/// Replaces every $attribute$ marker in code text with the resolver's value for that
		/// attribute.
		/// </summary>
		string ConvertAttributesToValues(string text)
		{

			// The lazy match pairs dollars left to right, so "$A$ x $B$" yields A and B, not one
			// match spanning both.
			MatchCollection matches = Regex.Matches(text, @"\$(.+?)\$");
			foreach (Match match in matches)
			{
				string attribute = match.Groups[1].Value;

				string newAttribute = this.TemplateResolver.AttributeResolve(attribute);

				// Replace swaps every occurrence of the matched text, so a repeated marker is
				// substituted on its first match and later matches find nothing left to change.
				text = text.Replace(match.Value, newAttribute);

			}

			return text;

		}



	}

}
