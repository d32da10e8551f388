/*
 * Name of the object column in the DeployUnit editor.
 */
using System;

namespace Jalnora.Packages.Editors.DeployUnit
{
	static internal class EditorColumn
	{
		public const string Object = "Object";
	}
}
