/*
 * Declares two internal attributes: a parameterless marker in Microsoft.CodeAnalysis, and
 * RefSafetyRulesAttribute, allowed once per module, whose constructor stores its integer in
 * Version.
 */
using System;

namespace Microsoft.CodeAnalysis
{
  internal sealed class EmbeddedAttribute : Attribute
  {
    public EmbeddedAttribute()
      : base()
    { }
  }
}

namespace System.Runtime.CompilerServices
{
	[
	AttributeUsage(
		  AttributeTargets.Module, 
		  AllowMultiple = false, 
		  Inherited = false)
	]
  internal sealed partial class RefSafetyRulesAttribute : Attribute
  {
    public RefSafetyRulesAttribute(int c)
    {
      Version = c;
    }
  }
}
