/*
 * Collects data for each external service in a parsed part: an upper-cased method key, its
 * original-case name, and its variable parameters with their direction. Entering an external
 * service sets CurMth, which the parameter callbacks use to find the list to fill. Exiting the
 * service clears CurMth, so parameters outside a service are skipped. Repeated service names get a
 * numeric suffix so that keys stay distinct.
 */
using Antlr4.Runtime.Misc;
using System.Collections.Generic;
using System.Linq;

namespace EldeRen.Grammar.SuperAppSource
{
	public class SuperAppPartListenerEntryPoints : SuperAppSourcePartBaseListener
	{
		public List<string> MethodNames = new List<string>();
		public List<string> VarReferences = new List<string>();
		public List<string> NormalizedMethodNames = new List<string>();
		public Dictionary<string, string> MethodCamelNames { get; set; } = new Dictionary<string, string>();
		public Dictionary<string, List<ServiceParameter>> MethodParms { get => _methodParms; set => _methodParms = value; }

		private string CurrentMethod = "";
		private string CurMth = "";
		private Dictionary<string, List<ServiceParameter>> _methodParms = new Dictionary<string, List<ServiceParameter>>();




		public override void EnterExternal_service([NotNull] SuperAppSourcePartParser.External_serviceContext context)
		{
			base.EnterExternal_service(context);
			// A trailing '(' is removed from the first token, so a token 'Get(' gives the name
			// 'Get'.
			string name = context.Start.Text.TrimEnd('(');
			CurrentMethod = name.ToUpper();
			CurMth = CurrentMethod;

			// Added before the suffix step, so repeated names are kept here exactly as written.
			NormalizedMethodNames.Add(name);


			if (MethodNames.Contains(CurrentMethod))
			{
				// The suffix counts every key that starts with the upper-cased name. For example,
				// the second GET finds GET and becomes GET_1, and the third finds GET and GET_1
				// and becomes GET_2.
				var sufix = "_" + MethodNames.Where(i => i.StartsWith(CurrentMethod)).Count();
				CurMth += sufix;
				name += sufix;
			}

			MethodNames.Add(CurMth);



			MethodCamelNames.Add(CurMth, name);


		}
		public override void ExitExternal_service([NotNull] SuperAppSourcePartParser.External_serviceContext context)
		{
			base.ExitExternal_service(context);
			CurrentMethod = "";
			CurMth = "";
		}

		public override void EnterService_parameters([NotNull] SuperAppSourcePartParser.Service_parametersContext context)
		{
			base.EnterService_parameters(context);
			if (!string.IsNullOrEmpty(CurMth))
			{
				// Creates the list that EnterVarparameter fills for the current service.
				MethodParms.Add(CurMth, new List<ServiceParameter>());
			}
		}

		public override void ExitService_parameters([NotNull] SuperAppSourcePartParser.Service_parametersContext context)
		{ 
			base.ExitService_parameters(context);
			 
		}


		public override void EnterVarparameter([NotNull] SuperAppSourcePartParser.VarparameterContext context)
		{
			base.EnterVarparameter(context);


			string name = context.GetText();
			string direction = "in:";

			if (context.Start.Text == "out:" || context.Start.Text == "inout:" || context.Start.Text == "in:" || context.Start.Text == "optional:")
			{
				// '&' is put before the last token text so that the Substring(1) below removes it.
				// The keyword form therefore stores exactly that last token text. The plain form
				// stores the whole parameter text minus its first character.
				name = "&" + context.Stop.Text;
				if (context.Start.Text == "optional:")
				{
					direction = ":in";
				}
				else
				{
					// Direction defaults to 'in:'. Otherwise it is the keyword token text itself,
					// except for the optional keyword.
					direction = context.Start.Text;
				}
			}
			name = name.Substring(1);

			// Only parameters inside an external service are recorded, both in that service's list
			// and in VarReferences.
			if (!string.IsNullOrEmpty(CurMth))
			{
				MethodParms[CurMth].Add(new ServiceParameter() { Name = name, 
					Direction = direction, IsVar = true });
				VarReferences.Add(name);
			}

		}


	}
}
