/*
 * Gathers small helpers used during generation: a lookup of result types for a few standard
 * functions, typed reading of string custom properties with a default, and normalization of data
 * provider variables and attributes. DataProviderHelper normalizes names, builds each element's
 * property expression against its level's entity item expression, and records item types of
 * collection variables whose element type is not built in. The remaining helpers copy a file while
 * creating its target folder, decide whether a grid can use virtual scrolling, and choose
 * alternate text for image controls.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using Jalnora.Generators;
using Jalnora.Generators.Metadata.WWSD.Common;
using Web.Generator.Services;
using System.IO;
using SolneTo.SmartDevices.Extensions;
using SolneTo.SmartDevices.Extensions.Types;
using SolneTo.SmartDevices.Extensions.Transform.Layout;

namespace CommonGenerator.Helpers
{
	public class STDFunctionTypes
	{ 
		/// <summary>
		/// The name is lowercased before lookup, so "CtoD" and "ctod" match; any other name yields
		/// the type built from "Unknown".
		/// </summary>
		public string getFunctionType(string funcName)
		{
			string key = funcName.ToLower();
			if (functionTypes.ContainsKey(key))
				return functionTypes[key].ToString();
			else
				return GeneratorType.FromType("Unknown").ToString();
		}

		/// <summary>
		/// The table is an instance field, so each STDFunctionTypes object builds its own copy of
		/// the three entries.
		/// </summary>
		Dictionary<string, GeneratorType> functionTypes = new Dictionary<string, GeneratorType>
		{
			{"ctod", GeneratorType.FromType("Date", 8, 0)},
			{"ctot", GeneratorType.FromType("DateTime", 8, 5)},
			{"now",  GeneratorType.FromType("DateTime", 8, 5)}
		};
	}

	public static class CustomPropertiesHelper
	{
		/// <summary>
		/// Converts the stored string with Convert.ChangeType: {"Rows":"10"} read as int gives 10,
		/// and a missing key or null dict gives defaultValue. A key present with a null value, as
		/// ConfigInfo seeds them, gives null for string but throws for a value type, and an
		/// unparsable string throws.
		/// </summary>
		public static T GetPropertyValueDefault<T>(Dictionary<string, string> dict, string propertyName, T defaultValue)
		{
			if (dict != null && dict.ContainsKey(propertyName))
			{
				return (T)Convert.ChangeType(dict[propertyName], typeof(T));
			}

			return defaultValue;
		}
	}

	public static class DataProviderHelper
	{
		public static void UpdateDataProviderElements(DataDefinition data)
		{
			// Variables and attributes are normalized before sublevels, each against the top-level
			// entity item expression.
			updateDataproviderVariables(data.DataExpressions.EntityItemExpression, data.Variable);
			updateDataproviderAttributes(data.DataExpressions.EntityItemExpression, data.Attribute);
			// ItemGeneratorType wins when present, otherwise the data's own GeneratorType is used.
			GeneratorType itemType = (data.ItemGeneratorType != null)
				? GeneratorType.FromType(data.ItemGeneratorType)
				: GeneratorType.FromType(data.GeneratorType);

			updateDataproviderSubLevelElements(data.DataExpressions.EntityItemExpression, itemType, data.Data);
		}

		static void updateDataproviderVariables(Expression entityExpression, List<WWvariable> vars)
		{
			foreach (WWvariable var in vars)
			{
				// The name is normalized first, because the property expression below is built
				// from it.
				var.Name = MetadataVariablesManager.NormalizeName(var.Name);
				GeneratorType varType = GeneratorType.FromType(var.GeneratorType);
				var.EntityItemExpression = ExpressionsHelper.CreatePropertyExpression(var.Name, varType, entityExpression);
				// ItemGeneratorType is set only for collections with at least one type parameter
				// whose first parameter is not a built-in type.
				if (var.IsCollection && varType.Parameters.Length > 0)
				{
					GeneratorType firstParameter = varType.Parameters.First();
					if (firstParameter != null && !isBuiltinType(firstParameter))
					{
						var.ItemGeneratorType = firstParameter.ToString();
					}
				}
			}
		}

		static void updateDataproviderAttributes(Expression entityExpression, List<WWattribute> atts)
		{
			foreach (WWattribute att in atts)
			{
				att.Attribute = MetadataVariablesManager.NormalizeName(att.Attribute);
				// Name is overwritten with the normalized Attribute so both match.
				att.Name = att.Attribute;
				att.EntityItemExpression = ExpressionsHelper.CreatePropertyExpression(att.Attribute, GeneratorType.FromType(att.GeneratorType), entityExpression);
			}
		}

		static void updateDataproviderSubLevelElements(Expression entityExpression, GeneratorType parentItemType, List<DataDefinitionSublevel> levels)
		{
			// Each sublevel uses its own entity item expression; attributes are processed before
			// variables here, the reverse of the top level, and nothing descends below these
			// levels.
			foreach (DataDefinitionSublevel level in levels)
			{
				updateDataproviderAttributes(level.DataExpressions.EntityItemExpression, level.Attribute);
				updateDataproviderVariables(level.DataExpressions.EntityItemExpression, level.Variable);
			}
		}

		static bool isBuiltinType(GeneratorType generatorType)
		{
			// A type counts as built in only when its reference resolves and has no module name;
			// an unresolved type counts as not built in.
			IReference typeReference = Services.Types.GetTypeReference(generatorType.Type);
			if (typeReference != null && string.IsNullOrEmpty(typeReference.GetModuleName()))
			{
				return true;
			}
			return false;
		}
	}

	public class FileHelpers
	{
		public static void CopyFile(string sourcePath, string targetPath)
		{
			if (File.Exists(sourcePath))
			{
				// Only backslash separators are recognized, so a target using only '/' creates no
				// folder and relies on it already existing.
				var lastIndex = targetPath.LastIndexOf("\\");
				var directoryTarget = lastIndex >=0 ? targetPath.Substring(0, lastIndex) : "";
				if (!string.IsNullOrEmpty(directoryTarget) && !Directory.Exists(directoryTarget))
				{
					Directory.CreateDirectory(directoryTarget);
				}
				// An existing target is overwritten; a missing source throws instead of being
				// skipped.
				File.Copy(sourcePath, targetPath, true);
			}
			else
			{
				throw new Exception(string.Format("Cannot copy file {0} to {1}", sourcePath, targetPath));
			}
		}
	}

	public class GridControlHelper
	{
		public static bool VirtualScrollSupported(GridDefinition grid, bool isRoot)
		{
			var controlType = grid.ControlType;
			// Virtual scroll needs a root grid that does not auto-grow, with no control type,
			// "SDVerticalGrid", or "SDSmartGrid" in the "vertical" direction.
			return isRoot && !grid.AutoGrow && (string.IsNullOrEmpty(controlType) || controlType == "SDVerticalGrid"
							|| (controlType == "SDSmartGrid" && grid.Direction == "vertical"));
		}
	}

	public static class UIControlHelper
	{
		public static string  GetAlternateText(ALayoutImageDefinition image)
		{
			// The label caption is preferred and the control name is the fallback.
			if (string.IsNullOrEmpty(image.LabelCaption))
			{
				return image.ControlName;
			}
			return image.LabelCaption;
		}
		public static string GetAlternateText(ALayoutCellDefinition cellData)
		{
			// Non-image cells get null; image cells fall back from label caption to invite message
			// to control name.
			if (cellData.ControlType == "Image")
			{
                ALayoutCellDefinition imageData = cellData;
				if (string.IsNullOrEmpty(imageData.LabelCaption))
				{
					if (string.IsNullOrEmpty(imageData.InviteMessage))
					{
                        return imageData.ControlName;
					}
					return imageData.InviteMessage;
				}
				return imageData.LabelCaption;
			}
			return null;
		}

		/// <summary>
		/// The same fallback for the cells of the cell layout (CellLayoutPrepare).
		/// </summary>
		public static string GetAlternateText(SolneTo.SmartDevices.Extensions.Transform.CellLayout.ICellWithAlternateText cellData)
		{
			// Mirrors the ALayoutCellDefinition overload, returning null for every control type
			// other than "Image".
			if (cellData.ControlType == "Image")
			{
				if (string.IsNullOrEmpty(cellData.LabelCaption))
				{
					return string.IsNullOrEmpty(cellData.InviteMessage) ? cellData.ControlName : cellData.InviteMessage;
				}
				return cellData.LabelCaption;
			}
			return null;
		}
	}
}
