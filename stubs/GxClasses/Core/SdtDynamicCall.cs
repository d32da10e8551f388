// Stand-in for GeneXus.Core.genexus.common.SdtDynamicCall, the dynamic caller of the GeneXus
// module that the generated programs reference (outside code no registry serves): runs the
// generated procedure it names with a list of parameters, and puts back what the procedure gives
// through them.
using System;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;

namespace GeneXus.Core.genexus.common
{
	public class SdtDynamicCall
	{
		readonly IGxContext context;

		public SdtDynamicCall(IGxContext context)
		{
			this.context = context;
		}

		/// <summary>The procedure's name (the generated class, in namespace GeneXus.Programs).</summary>
		public string gxTpr_Objectname { get; set; } = string.Empty;

		/// <summary>Runs the procedure; an unknown procedure, or a failing one, adds an error message.</summary>
		public void execute(ref GxSimpleCollection<object> parameters, ref GXBaseCollection<SdtMessages_Message> messages)
		{
			object[] args = parameters.ToArray();
			try
			{
				ClassLoader.WebExecute(gxTpr_Objectname, "GeneXus.Programs", gxTpr_Objectname.ToLowerInvariant().Trim(), new object[] { context }, "execute", args);
			}
			catch (Exception e) when (e is GxClassLoaderException || e is TargetInvocationException || e is ArgumentException)
			{
				messages.Add(new SdtMessages_Message { gxTpr_Id = "DynamicCallError", gxTpr_Type = 1, gxTpr_Description = (e.InnerException ?? e).Message });
				return;
			}
			parameters.Clear();
			parameters.AddRange(args);
		}
	}
}
