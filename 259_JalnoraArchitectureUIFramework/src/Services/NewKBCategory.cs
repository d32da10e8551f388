/*
 * A category in the new knowledge base dialog, identified by Group and Name, with an optional
 * Description set only by the three-argument constructor. Equality and hashing use only Group and
 * Name, so the type works as a dictionary key or set member.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.Common.Descriptors;
using System.Drawing;

namespace Jalnora.Architecture.UI.Framework.Services
{
    using DetailImageAndText = Tuple<string, System.Drawing.Image, string>;

     public class NewKBCategory
     {
         public NewKBCategory(string group, string name, string description)
             : this(group, name)
         {
             Description = description;
         }

         public NewKBCategory(string group, string name)
         {
             Group = group;
             Name = name;
         }

         public string Group { get; private set; }

         public string Name { get; private set; }

         public string Description { get; private set; }

         /// <summary>
         /// Description is not compared, so categories that share group and name but have different
         /// descriptions are equal. A non-NewKBCategory argument is never equal.
         /// </summary>
         public override bool Equals(object obj)
         {
             NewKBCategory other = obj as NewKBCategory;
             if (other == null) { return false; }

             return this.Group == other.Group && this.Name == other.Name;
         }

         public override int GetHashCode()
         {
             // Combines the two hashes as Group times 31 plus Name. Group and Name must be
             // non-null here, because GetHashCode is called on each.
             return this.Group.GetHashCode() * 31 + this.Name.GetHashCode();
         }
     }

}
