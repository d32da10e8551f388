using System;
using Jalnora.Architecture.Language;
using System.Windows.Forms;
using Jalnora.Common.Location;

namespace Jalnora.Architecture.UI.Framework.Language
{
    ///<summary>Abstract interface for managing code completion.</summary>
	public interface IIntelliSenseItem
	{
		/// <summary>
		/// Action to perform when a IntelliSenseItem is selected.
		/// </summary>
		IntelliSenseAction	PostAction		{ get; set; }
	}

	/// <summary>
	/// Defines actions to perform when a IntelliSenseItem is selected
	/// </summary>
	public enum IntelliSenseAction
	{
		/// <summary>
		/// No action
		/// </summary>
		None,
		/// <summary>
		/// Add parentheses
		/// </summary>
		AddParentheses,
		/// <summary>
		/// Add parentheses with cursor position between them
		/// </summary>
		AddParenthesesCursorBetween,

		/// <summary>
		/// Add parentheses with cursoir between in an ordered way depending on rules
		/// </summary>
		AddParenthesesCursorBetweenRule,

		/// <summary>
		/// Insert the text alone
		/// </summary>
		Text,

		/// <summary>
		/// Insert the text and show the method's parameters
		/// </summary>
		TextAndInvoke,
	}

    /// <summary>
    /// Imagle indexes for IntelliSense icons
    /// </summary>
    public static class IntelliImageIndex
    {
        /// <summary>
        /// The indexes follow the formula kind * 4 + access. Kinds are numbered ConstValue 0, Event
        /// 1, Data 2, Method 3 and Property 4. Access levels are numbered Private 0, Internal 1,
        /// Protected 2 and Public 3. For example, MethodPublic is 3 * 4 + 3 = 15. The images must
        /// be stored in this same order.
        /// </summary>
        public const int ConstValuePrivate = 0;
        public const int ConstValueInternal = 1;
        public const int ConstValueProtected = 2;
        public const int ConstValuePublic = 3;

        /// <summary>
        /// Events start at 4, which is 1 * 4.
        /// </summary>
        public const int EventPrivate = 4;
        public const int EventInternal = 5;
        public const int EventProtected = 6;
        public const int EventPublic = 7;

        /// <summary>
        /// Data entries start at 8, which is 2 * 4.
        /// </summary>
        public const int DataPrivate = 8;
        public const int DataInternal = 9;
        public const int DataProtected = 10;
        public const int DataPublic = 11;

        /// <summary>
        /// Methods start at 12, which is 3 * 4.
        /// </summary>
        public const int MethodPrivate = 12;
        public const int MethodInternal = 13;
        public const int MethodProtected = 14;
        public const int MethodPublic = 15;

        /// <summary>
        /// Properties start at 16, which is 4 * 4. The highest index is 19, so the image set needs
        /// 20 images.
        /// </summary>
        public const int PropertyPrivate = 16;
        public const int PropertyInternal = 17;
        public const int PropertyProtected = 18;
        public const int PropertyPublic = 19;
    }
}
