/*
 * Declares the attribute, field specifier and control type of an upload cell.
 */
using System;
using Jalnora.Generators;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public interface IUploadCell
	{
		string Attribute { get; set; }
		string FieldSpecifier { get; set; }
		string ControlType { get; set; }
	}
}
