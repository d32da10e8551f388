/*
 * Exposes a document as HTML text; the COM document property is obsolete, and any use of it fails
 * to compile.
 */
using System;
using Comzept.Genesis.NetRix.ComInterop.Interop;

namespace Jalnora.Elderen.Common
{
	public interface IHtmlDocumentRepresentation
	{
		[Obsolete("Use HtmlContent property", true)]
		IHTMLDocument2 Document{get;set;}

		string HtmlContent { get; set; }
	}
}
