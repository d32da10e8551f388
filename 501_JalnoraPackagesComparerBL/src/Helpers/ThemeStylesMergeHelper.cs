/*
 * Theme style parts get no merge logic of their own: the base, left and right versions go straight
 * to the default part helper from the merge service, along with the target object and observer.
 */
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Packages.Comparer.BL.Helpers
{
    class ThemeStylesMergeHelper : MergePartHelper<ThemeStylesPart>
    {
        public override void MergeParts(ThemeStylesPart basePart, ThemeStylesPart leftPart, ThemeStylesPart rightPart, KBObject targetObj, IMergeObserver observer)
        {
            // The helper is fetched on each call rather than cached, so whatever default the merge
            // service returns at that moment is used.
            IMergePartHelper defHelper = BLServices.Merge.GetDefaultPartHelper();
            defHelper.MergeParts(basePart, leftPart, rightPart, targetObj, observer);
        }
    }
}
