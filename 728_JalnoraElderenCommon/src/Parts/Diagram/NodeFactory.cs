/*
 * Maps a KMW element name to a new empty node: TableNode, TransactionNode or ModuleNode. Any other
 * name throws a GxException whose message includes that name.
 */
using System;
using System.Globalization;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common.Parts.Diagram
{
	public class NodeFactory
	{
		public static Node CreateNode(string kmwName)
		{
			switch (kmwName)
			{
				case "TableNode":
					return new TableNode();
				case "TransactionNode":
					return new TransactionNode();
				case "ModuleNode":
					return new ModuleNode();
			}

			throw new GxException(String.Format(CultureInfo.CurrentCulture, Messages.idUnknownNodeType, kmwName));
		}
	}
}
