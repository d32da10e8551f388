/*
 * Holds two compile-time Boolean flags, usable wherever constant expressions are required.
 */
using System;


namespace Jalnora.WebEditor.HtmlLanguage
{

	internal class ProductObsoleteConstants
	{
		public const Boolean OBSOLETE_FROM_18 = false;
		public const Boolean OBSOLETE_FROM_18_ERROR = true;
	}
}
