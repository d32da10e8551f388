// Written from its callers: PatternInstanceElement declares IMetadataKBObject (a pattern
// instance hands its panels out as IMetadataKBObject, PatternInstance.Objects) and no file
// held the interface's members. An element is seen as an object inside its instance: it has
// its instance's type, and its qualified name is the instance's one followed by its own name.
using System;
using Jalnora.Architecture.Interfaces;

namespace Jalnora.Packages.Patterns.Objects
{
   public partial class PatternInstanceElement
   {
      Guid IMetadataKBObject.Type
      {
         get { return Instance.Type; }
      }

      string IMetadataKBObject.TypeName
      {
         get { return Instance.TypeName; }
      }

      string IMetadataKBObject.QualifiedNameString
      {
         get { return Instance.QualifiedNameString + "." + Name; }
      }

      string IMetadataKBObject.GetSignificantQualifiedNameString()
      {
         return Instance.GetSignificantQualifiedNameString() + "." + Name;
      }
   }
}
