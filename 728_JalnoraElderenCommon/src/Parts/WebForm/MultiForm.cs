/*
 * Holds two form handlers: an HTML handler built with the class, and a layout handler created by
 * reflection from another assembly on first access. Get returns the handler whose XmlTypeName
 * matches, checking HTML first, and falls back to HTML.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.XPath;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Common.Properties;
using System.Runtime.Remoting;
using System.Diagnostics.CodeAnalysis;

namespace Jalnora.Elderen.Common.Parts.WebForm
{
	public class MultiForm
	{
		private const string ASSEMBLY = "Jalnora.Patterns.WorkWithDevices, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		private const string TYPE = "Jalnora.Patterns.WorkWithDevices.WebLayoutHandler";

		private static IMultiFormHandler s_Html = new MultiFormWebHandler();
		private static IMultiFormHandler s_Layout;

		public static IMultiFormHandler Layout
		{
			get
			{
				if (s_Layout == null)
				{
					// Unwrap takes the object out of the returned handle; if it does not implement
					// IMultiFormHandler, the as cast gives null and the load is repeated on the
					// next access.
					s_Layout = Activator.CreateInstance(ASSEMBLY, TYPE).Unwrap() as IMultiFormHandler;
				}
				return s_Layout;
			}
		}

		public static IMultiFormHandler Html
		{
			get
			{
				return s_Html;
			}
		}

		public static IEnumerable<IMultiFormHandler> All
		{
			get
			{
				yield return Html;
				yield return Layout;
			}
		}

		public static IMultiFormHandler Get(string xmlTypeName)
		{
			foreach (IMultiFormHandler handler in All)
			{
				if (handler.XmlTypeName == xmlTypeName)
				{
					return handler;
				}
			}
			return Html;
		}
	}
}
