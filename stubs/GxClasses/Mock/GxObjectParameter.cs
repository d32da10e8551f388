// Stand-in for GeneXus.Mock.GxObjectParameter of GxClasses.dll, the runtime library of the
// generated programs: one parameter of a generated object's execute method, with the name of the
// object's field that holds its value.
using System.Reflection;

namespace GeneXus.Mock
{
	public class GxObjectParameter
	{
		/// <summary>The execute method's parameter (its type tells whether it is by reference or out).</summary>
		public ParameterInfo ParmInfo { get; set; }

		/// <summary>The name of the object's non-public instance field that holds the parameter's value.</summary>
		public string ParmName { get; set; }
	}
}
