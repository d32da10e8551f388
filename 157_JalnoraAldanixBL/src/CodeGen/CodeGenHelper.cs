/*
 * Provides static helpers for code generation over knowledge-base objects: choosing a signature
 * and its parameters, naming the value property for a database type, building assignment text,
 * picking a free object name, and writing a text log of a generated object.
 * GetAssignmentExpression depends on the recursive GetDomainBasedOn to find the deepest domain.
 * CreateKBObject depends on CalculateKBObjectName to choose a name that does not resolve yet. No
 * state is kept between calls.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Schema;
using System.Collections;
using System.Collections.Generic;


using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Helpers.Structure;

using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;

using Jalnora.Common.Framework;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Framework.Commands;

using Jalnora.Architecture.Common;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Parts;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Udm.Framework;

using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Constants;
using Jalnora.Elderen.Common.Parts.Rules;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Parts;

using Jalnora.Aldanix.Common.Resources;
using Jalnora.Aldanix.Common.Helpers;

namespace Jalnora.Aldanix.BL.CodeGen
{
	internal static class CodeGenHelper
	{
		/// <summary>
		/// Returns the first signature, in GetSignatures order, whose parser environment is
		/// Workflow or CSharp, or null when none matches.
		/// </summary>
		public static Signature GetWorkflowSignature(ICallableObject obj)
		{
			return obj.GetSignatures().FirstOrDefault(s => s.Data.Environment == ParserEnvironments.Workflow || s.Data.Environment == ParserEnvironments.CSharp);

		}

		/// <summary>
		/// Only the first signature's parameters are copied, because the loop breaks after one
		/// pass. An object with no signatures gives an empty list, not null.
		/// </summary>
		public static IList<Parameter> GetParameters(ICallableObject obj)
		{
			List<Parameter> result = new List<Parameter>();
			foreach (Signature sig in obj.GetSignatures())
			{
				result.AddRange(sig.Parameters);
				break;
			}

			return result;
		}

		/// <summary>
		/// NUMERIC, DATE, DATETIME and BOOLEAN have their own property names. Every other type
		/// falls back to CharacterValue.
		/// </summary>
		public static string GetRelevantDataPropertyName(eDBType type)
		{

			switch (type)
			{
				case eDBType.NUMERIC:
					return "NumericValue";

				case eDBType.DATE:
					return "DateValue";

				case eDBType.DATETIME:
					return "DateTimeValue";

				case eDBType.BOOLEAN:
					return "BooleanValue";

				default:
					return "CharacterValue";
			}
		}

		/// <summary>
		/// A Variable target gets a leading ampersand, and an enumerated domain wraps the source in
		/// that domain's Convert call. Example: variable Status whose domain chain ends in
		/// enumerated StatusDom, with source x, gives "&amp;Status = StatusDom.Convert(x)". An
		/// attribute Total with no domain and source y gives "Total = y".
		/// </summary>
		public static string GetAssignmentExpression(ITypedObject target, string source)
		{
			Domain domain = GetDomainBasedOn(target);
			string prefix = (target is Variable) ? "&" : "";

			if (domain != null && domain.IsEnumerated)
			{
				return string.Format("{0}{1} = {2}.Convert({3})", prefix, target.Name, domain.Name ,source);
			}
			else
			{
				return string.Format("{0}{1} = {2}",prefix, target.Name, source);
			}
		}

		/// <summary>
		/// A variable follows its attribute when that is set, and its domain otherwise. An
		/// attribute follows its domain. A domain returns whatever its own base resolves to, or
		/// itself when that is null. Null or any other typed object gives null, which ends the
		/// recursion.
		/// </summary>
		private static Domain GetDomainBasedOn(ITypedObject typed)
		{
			if (typed != null)
			{
				if (typed is Variable)
				{
					Variable var = (Variable)typed;
					if (var.AttributeBasedOn != null)
					{
						return GetDomainBasedOn(var.AttributeBasedOn);
					}
					else
					{
						return GetDomainBasedOn(var.DomainBasedOn);
					}
				}
				else if (typed is Domain)
				{
					Domain domain = GetDomainBasedOn(((Domain)typed).DomainBasedOn);
					
					if(domain != null)
						return domain;
					else
						return (Domain)typed;
				}
				else if (typed is Jalnora.Elderen.Common.Objects.Attribute)
				{
					return (GetDomainBasedOn(((Jalnora.Elderen.Common.Objects.Attribute) typed).DomainBasedOn));
				}
			}
			return null;
		}

        public static string CalculateKBObjectName(KBModel model, Guid type, string baseName)
        {
            return CalculateKBObjectName(model, /*dummy*/ null, type, baseName);
        }
        public static string CalculateKBObjectName(KBModel model, Module module, Guid type, string baseName)
        {
			// A null module means the model's root module, which is how the module-less overloads
			// are served.
			if (module == null)
				module = model.RootModule;
			
	        // The code tries baseName first, then baseName1, baseName2 and so on, until
	        // ResolveName finds no object of that type. Example: with Order and Order1 taken,
	        // Order fails, idx 1 gives Order1, which fails, and idx 2 gives Order2.
	        int idx = 1;
            string newName = baseName;
            KBObject obj = KBObject.ResolveName(module, type, newName);
            while (obj != null)
            {
                newName = baseName + idx.ToString();
                obj = KBObject.ResolveName(module, type, newName);
                ++idx;
            }
            return newName;
        }
		public static KBObject CreateKBObject(KBModel model, Guid type, string baseName)
		{
			return CreateKBObject(model,null, type, baseName);
		}
        public static KBObject CreateKBObject(KBModel model, Module module, Guid type, string baseName)
		{
			// The name is chosen before the object exists, then set on the object KBObject.Create
			// returns for the model and type.
			string newName = CalculateKBObjectName(model, module, type, baseName);

			KBObject kbObj = KBObject.Create(model, type);
			kbObj.Name = newName;
			return kbObj;
		}
		/// <summary>
		/// Writes &lt;object name&gt;.gx in logDir with three dashed sections: added variable
		/// names, rules source, and the procedure source for a Procedure or the events source
		/// otherwise. Any exception is passed to ExceptionManager.LogException and not rethrown.
		/// </summary>
		public static void CreateLog(VariablesHelper varsHelper, KBObject kbObj, string logDir)
		{
			try
			{
				string rules = ((RulesPart)kbObj.Parts.Get<RulesPart>()).Source;
				string code;
				
				if (kbObj is Procedure)
					code = ((Jalnora.Elderen.Common.Parts.SourcePart)kbObj.Parts.Get<ProcedurePart>()).Source;
				else					
					code = ((Jalnora.Elderen.Common.Parts.SourcePart)kbObj.Parts.Get<EventsPart>()).Source;
								
				// Passing false overwrites an existing log file instead of appending to it.
				StreamWriter sw = new StreamWriter(Path.Combine(logDir, kbObj.Name + ".gx"), false);
				sw.WriteLine("Workflow Variables"); 
				sw.WriteLine("----------------------------------------------");
				foreach (Variable v in varsHelper.GetAdded())
				{
					sw.WriteLine("Name: " + v.Name);
				}
				sw.WriteLine("----------------------------------------------");								
				sw.WriteLine();				
				sw.WriteLine("Rules");
				sw.WriteLine("----------------------------------------------");
				sw.Write(rules);
				sw.WriteLine();
				sw.WriteLine("----------------------------------------------");
				sw.WriteLine();				
				sw.WriteLine("Source Code");
				sw.WriteLine("----------------------------------------------");
				sw.Write(code);
				sw.WriteLine();
				sw.WriteLine("----------------------------------------------");
				sw.WriteLine();
				sw.Close();				            			               
			}
			catch (Exception ex)
			{            
				ExceptionManager.LogException(ex);
			}
		}
	}	
}
