/*
 * Turns a fully qualified object name into an iOS file name by replacing each "." with "_", e.g.
 * "Mod.Obj" becomes "Mod_Obj".
 */
using System;
using System.Net.Sockets;

internal class IOSCommonHelpers {
	static readonly string GX_MODULE_FILENAME_SEPARATOR = ".";
	static readonly string iOS_MODULE_FILENAME_SEPARATOR = "_";

	internal static string FORMAT_OBJECT_FILENAME(string fullyQualifiedObjectName) => fullyQualifiedObjectName.Replace(GX_MODULE_FILENAME_SEPARATOR, iOS_MODULE_FILENAME_SEPARATOR);
}
