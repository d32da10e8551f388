/*
 * Compares the interface virtual parts of two modules by their member sets. When visual content
 * comparison is requested, it collects the entity keys of each module's members and tells the
 * observer about one difference if the two key sets are not equal. Member order and repeated keys
 * do not matter, since only set equality is checked, and the edit script is not changed.
 */
using System.Linq;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.Comparer;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Events.Comparer;

namespace Jalnora.Packages.Comparer.BL.Helpers
{
    internal class ModuleInterfaceComparerHelper : ComparerPartHelper<VirtualInterfacePart>
    {
        #region ComparerPartHelper<VirtualInterfacePart> Members

        public override void CompareParts(VirtualInterfacePart left, VirtualInterfacePart right, ComparePartOptions options, Jalnora.Architecture.Common.Services.IComparerObserver observer, ref Architecture.Common.Comparer.DiffNodes editScript)
        {
            if (options.CompareVisualContent)
            {
                // These casts expect both owning objects to be Module; any other type throws
                // InvalidCastException.
                Module leftModule = (Module)left.KBObject;
                Module rightModule = (Module)right.KBObject;

                HashSet<Udm.Framework.EntityKey> leftKeys = new HashSet<Udm.Framework.EntityKey>(leftModule.Members.Select(obj => obj.Key));
                HashSet<Udm.Framework.EntityKey> rightKeys = new HashSet<Udm.Framework.EntityKey>(rightModule.Members.Select(obj => obj.Key));

                if (!leftKeys.SetEquals(rightKeys))
                {
                    // The event carries empty strings and only the labels left and right, so it
                    // reports that membership differs but not which members.
                    observer.OnDifferenceFound(this, new DifferenceFoundEventArgs("", "", "left" , "right", false));
                }
            }
        }

        #endregion
    }
}
