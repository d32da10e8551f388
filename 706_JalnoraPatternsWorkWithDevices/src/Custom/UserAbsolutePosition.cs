/*
 * Keeps the user-set left/width/right and top/height/bottom values of a control consistent, and
 * derives point and percentage figures from them. Each user resolver rejects proportional units
 * and, after a change, silently rewrites one of the other two properties on the same axis so the
 * percentages still add up to 100. The six concrete user resolvers only choose the edited property
 * and its two partners. The advanced resolvers are shown only behind a hidden feature flag and
 * compute defaults from the same triples through two shared static helpers.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

using Jalnora.Patterns.WorkWithDevices.Helpers;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
    public abstract class UserAbsolutePositionResolver : AbsolutePositionResolver, IValidResolver, IAfterSetValueHandler
    {
        /// <summary>
        /// FirstName is the property this resolver is attached to. SecondName and LastName are the
        /// other two on its axis, and LastName is the one normally adjusted to absorb the
        /// remainder.
        /// </summary>
        protected abstract string FirstName { get; }
        protected abstract string SecondName { get; }
        protected abstract string LastName { get; }

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            var newStyle = value as ElementStyle;
            // Null or non-ElementStyle values are also invalid, not only proportional ones.
            return newStyle != null && (newStyle.Unit != ElementStyleUnit.PROPORTIONAL);
        }

        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            // Direct cast: a bag that is not a PropertyManager throws InvalidCastException here.
            PropertyManager owner = (PropertyManager)properties;

            ElementStyle oldStyle = e.OldValue as ElementStyle;
            ElementStyle newStyle = e.Value as ElementStyle;

            // When the event carries no new ElementStyle, as after a reset, the current value of
            // FirstName is read instead.
            if (newStyle == null)
                newStyle = properties.GetPropertyValue<ElementStyle>(FirstName);

            // Only a change from percentage to points acts here. If SecondName is in points,
            // LastName becomes ElementStyle.Style100Percent; otherwise if LastName is in points,
            // SecondName does; otherwise LastName gets 100 minus SecondName. For example, left
            // changed from 20% to 10pt with width 30% and right 50% gives right 70%.
            if (newStyle.Unit == ElementStyleUnit.POINTS)
            {
                if (oldStyle != null && oldStyle.Unit == ElementStyleUnit.PERCENTAGE)
                {
                    ElementStyle secondName = properties.GetPropertyValue<ElementStyle>(SecondName);
                    if (secondName.Unit == ElementStyleUnit.POINTS)
                    {
                        owner.SilentSetPropertyValue(LastName, ElementStyle.Style100Percent);
                    }
                    else if (properties.GetPropertyValue<ElementStyle>(LastName).Unit == ElementStyleUnit.POINTS)
                    {
                        owner.SilentSetPropertyValue(SecondName, ElementStyle.Style100Percent);
                    }
                    else
                        owner.SilentSetPropertyValue(LastName, new ElementStyle { Unit = ElementStyleUnit.PERCENTAGE, Value = 100 - secondName.Value});
                }
            }
            else
            {
                // For a non-points new value, if one partner is in points, the other partner
                // becomes 100 minus the new value, and the points partner is not subtracted.
                ElementStyle secondName = properties.GetPropertyValue<ElementStyle>(SecondName);
                ElementStyle lastName = properties.GetPropertyValue<ElementStyle>(LastName);

                if (secondName.Unit == ElementStyleUnit.POINTS)
                {
                    owner.SilentSetPropertyValue(LastName, new ElementStyle { Unit = ElementStyleUnit.PERCENTAGE, Value = 100 - newStyle.Value});
                    return;
                }
                else if(lastName.Unit == ElementStyleUnit.POINTS)
                {
                    owner.SilentSetPropertyValue(SecondName, new ElementStyle { Unit = ElementStyleUnit.PERCENTAGE, Value = 100 - newStyle.Value });
                    return;
                }
                // With both partners in percent, LastName takes the rest: width set to 30% with
                // left 20% gives right 100 - 30 - 20 = 50%.
                owner.SilentSetPropertyValue(LastName, new ElementStyle { Unit = ElementStyleUnit.PERCENTAGE, Value = 100 - newStyle.Value - secondName.Value });
            }
        }

        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            OnAfterSetValueHandler(properties, e);
        }

        /// <summary>
        /// Returns the first child of the element that owns this attribute bag. Returns null if the
        /// bag is not a PropertyManager, its owner is not element attributes, or the element has no
        /// children.
        /// </summary>
        protected PatternInstanceElement GetControlElement(IPropertyBag properties)
        {
            PropertyManager manager = properties as PropertyManager;
            if (manager != null)
            {
                PatternInstanceElementAttributes att = manager.Owner as PatternInstanceElementAttributes;
                if (att != null)
                {
                    var element = att.Element;
                    if (element.Children.Count > 0)
                    {
                        return element.Children[0];
                    }

                }
            }
            return null;
        }
    }

    /// <summary>
    /// For left, width is checked first and right normally absorbs the remainder.
    /// </summary>
    public class AbsolutePositionResolverLeft : UserAbsolutePositionResolver
    {
        protected override string FirstName => "userLeft";
        protected override string SecondName => "userWidth";
        protected override string LastName => "userRight";
    }

    /// <summary>
    /// For width, left is checked first and right absorbs the remainder.
    /// </summary>
    public class AbsolutePositionResolverWidth : UserAbsolutePositionResolver
    {
        protected override string FirstName => "userWidth";
        protected override string SecondName => "userLeft";
        protected override string LastName => "userRight";
    }

    /// <summary>
    /// For right, left absorbs the remainder, mirroring the left resolver.
    /// </summary>
    public class AbsolutePositionResolverRight : UserAbsolutePositionResolver
    {
        protected override string FirstName => "userRight";
        protected override string SecondName => "userWidth";
        protected override string LastName => "userLeft";
    }

    public class AbsolutePositionResolverTop : UserAbsolutePositionResolver
    {
        protected override string FirstName => "userTop";
        protected override string SecondName => "userHeight";
        protected override string LastName => "userBottom";
    }

    public class AbsolutePositionResolverHeight : UserAbsolutePositionResolver
    {
        protected override string FirstName => "userHeight";
        protected override string SecondName => "userTop";
        protected override string LastName => "userBottom";
    }

    public class AbsolutePositionResolverBottom : UserAbsolutePositionResolver
    {
        protected override string FirstName => "userBottom";
        protected override string SecondName => "userHeight";
        protected override string LastName => "userTop";
    }

    public class AdvancedAbsolutePositionResolver : AbsolutePositionResolver, IVisibleResolver
    {
        public bool IsVisible(IPropertyBag properties)
        {
            // Visibility depends only on the global flag, never on the bag.
            return HiddenFeatureFlag.ShowAbsolutePositionDetails;
        }
    }

    public class AbsolutePositionResolverX : AdvancedAbsolutePositionResolver, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // When the inherited IsApplicable check fails, no default is offered and value is
            // null.
            if (!IsApplicable(properties))
            {
                value = null;
                return false;
            }

            value = GetDefaultValuePoints(properties, "userLeft", "userWidth", "userRight");
            return true;
        }

        /// <summary>
        /// Point figure for mainName. A points value is returned truncated to int. A percentage
        /// main with both partners in points gives the negated sum of the two. With one partner in
        /// points and the other in percent, it gives minus that point value times the main
        /// percentage over 100. All-percentage, or any other unit, gives 0.
        /// </summary>
        internal static int GetDefaultValuePoints(IPropertyBag properties, string mainName, string other1Name, string other2Name)
        {
            ElementStyle style = properties.GetPropertyValue<ElementStyle>(mainName);
            ElementStyle other1 = properties.GetPropertyValue<ElementStyle>(other1Name);
            ElementStyle other2 = properties.GetPropertyValue<ElementStyle>(other2Name);
            
            if (style.Unit == ElementStyleUnit.POINTS)
                return (int)style.Value;
            else if (style.Unit == ElementStyleUnit.PERCENTAGE)
            {
                if (other1.Unit == ElementStyleUnit.POINTS)
                {
                    if(other2.Unit == ElementStyleUnit.POINTS)
                    {
                        // For example, width 100% with left 10pt and right 15pt gives -25.
                        return (int)( - other1.Value - other2.Value);
                    }
                    else if(other2.Unit == ElementStyleUnit.PERCENTAGE)
                    {
                        // For example, width 50% with left 40pt and right 20% gives -(40 × 50) /
                        // 100 = -20, and the int cast truncates toward zero.
                        return (int)(-(other1.Value*style.Value)/100);
                    }
                }
                else if(other1.Unit == ElementStyleUnit.PERCENTAGE)
                {
                    if(other2.Unit == ElementStyleUnit.POINTS)
                    {
                        return (int)(-(other2.Value * style.Value) / 100);
                    }
                    else if(other2.Unit == ElementStyleUnit.PERCENTAGE)
                    {
                        return 0;
                    }
                }
            }
            return 0;
        }
    }

    public class AbsolutePositionResolverRX : AdvancedAbsolutePositionResolver, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            if (!IsApplicable(properties))
            {
                value = null;
                return false;
            }

            // Only userLeft's own unit and value matter; width and right are not read.
            value = GetDefaultValuePercentage(properties, "userLeft");
            return true;
        }

        /// <summary>
        /// Percentage figure for mainName: its percentage rounded to an int, where Math.Round sends
        /// midpoints to the even neighbour so 12.5 gives 12. Points or any other unit give 0.
        /// </summary>
        internal static int GetDefaultValuePercentage(IPropertyBag properties, string mainName)
        {
            ElementStyle style = properties.GetPropertyValue<ElementStyle>(mainName);
            if (style.Unit == ElementStyleUnit.POINTS)
                return 0;
            else if (style.Unit == ElementStyleUnit.PERCENTAGE)
                return (int)Math.Round(style.Value);
            return 0;
        }
    }

    public class AbsolutePositionResolverW : AdvancedAbsolutePositionResolver, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            if (!IsApplicable(properties))
            {
                value = null;
                return false;
            }

            // Same helper with width as the main value and left, right as partners.
            value = AbsolutePositionResolverX.GetDefaultValuePoints(properties, "userWidth", "userLeft", "userRight");
            return true;
        }
    }

    public class AbsolutePositionResolverRW : AdvancedAbsolutePositionResolver, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            if (!IsApplicable(properties))
            {
                value = null;
                return false;
            }

            value = AbsolutePositionResolverRX.GetDefaultValuePercentage(properties, "userWidth");
            return true;
        }
    }

    public class AbsolutePositionResolverY : AdvancedAbsolutePositionResolver, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            if (!IsApplicable(properties))
            {
                value = null;
                return false;
            }

            // The vertical axis uses top, height and bottom the same way left, width and right are
            // used horizontally.
            value = AbsolutePositionResolverX.GetDefaultValuePoints(properties, "userTop", "userHeight", "userBottom");
            return true;
        }
    }

    public class AbsolutePositionResolverRY : AdvancedAbsolutePositionResolver, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            if (!IsApplicable(properties))
            {
                value = null;
                return false;
            }

            value = AbsolutePositionResolverRX.GetDefaultValuePercentage(properties, "userTop");
            return true;
        }
    }

    public class AbsolutePositionResolverH : AdvancedAbsolutePositionResolver, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            if (!IsApplicable(properties))
            {
                value = null;
                return false;
            }

            // Height mirrors width: height is the main value, with top and bottom as partners.
            value = AbsolutePositionResolverX.GetDefaultValuePoints(properties, "userHeight", "userTop", "userBottom");
            return true;
        }
    }

    public class AbsolutePositionResolverRH : AdvancedAbsolutePositionResolver, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            if (!IsApplicable(properties))
            {
                value = null;
                return false;
            }

            value = AbsolutePositionResolverRX.GetDefaultValuePercentage(properties, "userHeight");
            return true;
        }
    }
}
