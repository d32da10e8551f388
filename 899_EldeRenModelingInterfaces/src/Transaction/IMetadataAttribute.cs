/*
 * Read-only contract exposing an attribute's Guid, column title, data type, length, decimals and
 * control type.
 */
using System;
using Jalnora.Architecture.Interfaces;

namespace EldeRen.Modeling.Interfaces.Transaction;

public interface IMetadataAttribute : IMetadataKBObject
{
	Guid Guid { get; }

	string ColumnTitle { get; }

	string DataType { get; }

	int Length { get; }

	int Decimals { get; }

	int ControlType { get; }
}
