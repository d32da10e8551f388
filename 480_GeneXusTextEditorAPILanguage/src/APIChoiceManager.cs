/*
 * Supplies completion choices for API objects, picked by the context string that the editor passes
 * in. The constructor loads annotation names from an XML file beside the executing assembly.
 * AddChoices then takes one branch. In annotation context on an API object it offers the
 * annotations. In arrow context it asks the base for program names. In variable context it asks
 * for defined and system variables. Any other context adds nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common;
using Jalnora.TextEditor.RulesLanguage;
using static Jalnora.Architecture.UI.Framework.Language.ChoiceInfo;

namespace GeneXus.TextEditor.APILanguage
{
	public class APIChoiceManager : BaseChoiceManager
	{
		private AnnotationList annotationlist = new AnnotationList();

		/// <summary>
		/// These types are handed to the base constructor as the choice types this manager handles.
		/// </summary>
		private static readonly ChoiceType[] SUPPORTED_TYPES = new ChoiceType[]
		{
			ChoiceType.AttributeObject,
			ChoiceType.DomainObject,
			ChoiceType.TableObject,
			ChoiceType.Param,
			ChoiceType.HttpMethod,
			ChoiceType.HttpSuccessResponseCode,
			ChoiceType.HttpErrorResponseCode,
			ChoiceType.HttpRequestHeader,
			ChoiceType.HttpResponseHeader
		};

		private static readonly string[] SUPPORTED_HTTP_METHODS = new string[]
		{
			"GET",
			"POST",
			"PUT",
			"DELETE"
		};

		public APIChoiceManager(ILanguageManager manager) : base(manager, SUPPORTED_TYPES)
		{
			// The path is resolved under a Definitions folder next to this assembly, not next to
			// the caller.
			string fileName = Path.Combine(PathHelper.GetAssemblyDirectory(Assembly.GetExecutingAssembly()), @"Definitions\ApiLanguageAttributes.xml");
			annotationlist = new AnnotationList();
			annotationlist.LoadFromXml(fileName);
		}

		public override void AddChoices(Jalnora.Architecture.Language.ICodeDocument document, string context, ChoiceType[] types, List<ChoiceInfo> choices, int lstIdxOfPto)
		{
			if (document.ObjectType == ObjClass.API && context.Equals(APILanguage.ANNOTATION_DEF))
			{
				foreach (string annotation in annotationlist.Choices())
				{
					string text = annotation + "]";
					// Each annotation goes in at index 0, so annotations end up ahead of existing
					// choices and in reverse file order: A then B yields B, A. The inserted text
					// carries a closing bracket after the bare name.
					choices.Insert(0, new ChoiceInfo(annotation, ChoiceType.RuleCommand, string.Empty, text));
				}
			}
			else if (context.StartsWith(APILanguage.ARROW_DEF))
			{
				// Every "=>" is stripped, so the context "=>Proc" reaches the base as "Proc".
				string procedureContext = context.Replace(APILanguage.ARROW_DEF, string.Empty);
				base.AddChoices(document, procedureContext, new ChoiceType[] { ChoiceType.PrgExecName }, choices, lstIdxOfPto);
			}
			else if (context.Equals(APILanguage.VAR_DEF))
			{
				// An empty context is passed here.
				base.AddChoices(document, string.Empty, new ChoiceType[] { ChoiceType.DefinedVariable, ChoiceType.SystemVariable }, choices, lstIdxOfPto);
			}
		}
	}
}
