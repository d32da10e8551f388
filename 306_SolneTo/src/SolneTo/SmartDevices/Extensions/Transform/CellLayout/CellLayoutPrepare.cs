/*
 * Fills in the display settings of every cell layout in a panel's metadata tree. At the root path
 * it initialises a variables manager from the panel; the manager is later used to resolve
 * attribute types and pictures. For each ACellLayout it reached, it runs a fixed chain of setters.
 * The control type is taken first, then the generator type, data type and domain. Input-format
 * settings are built from those values and may rewrite the control type. The later password,
 * alternate-text, autogrow and user-control steps read the results.
 */
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using CommonGenerator.Helpers;
using System;
using System.Collections.Generic;
using SolneTo.SmartDevices.Extensions.Transform.NormalizeTypesStruc;
using System.Linq;

namespace SolneTo.SmartDevices.Extensions.Transform.CellLayout
{
	/// <summary>
	/// Visitor that edits cell layouts in place; it only sets fields on the visited objects and
	/// never replaces them.
	/// </summary>
	public class CellLayoutPrepare : MetadataVisitor
	{
		private static List<string> internalUserControls = new List<string> { "SD Advanced Image", "SDGeoLocation", "VideoControl" };
		/// <summary>
		/// Filled once at the root path; type resolution and picture lookups for later cells depend
		/// on it having been initialised first.
		/// </summary>
		private MetadataVariablesManager variablesManager = new MetadataVariablesManager();

		/// <summary>
		/// Always returns false, so the visitor goes on into child nodes; oOut is the same object
		/// that was passed in.
		/// </summary>
		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			bool successOID = false;
			oOut = o;

			if( path == "/")
			{
				ComponentDefinition root = RootNode as ComponentDefinition;
				if(root is PanelDefinition)
				{
					PanelDefinition panel = root as PanelDefinition;
					// The manager is only initialised when the root is a PanelDefinition; other
					// roots leave it uninitialised.
					variablesManager.Initialize(panel);
					return successOID;
				}
			}
			else
			{
				ACellLayout cellData = o as ACellLayout;
				if (cellData != null) {
					// Order matters: SetCellDefinition_Type sets GeneratorType and Domain, which
					// InputFormat reads. InputFormat may rewrite ControlType, which the
					// ImageAutogrow and IsUsercontrol steps test.
					SetCellDefinition_ControlType(cellData);
					SetCellDefinition_Type(cellData);
					SetCellDefinition_InputFormat(cellData);
					SetCellDefinition_Password(cellData);
					SetCellDefinition_AltText(cellData);
					SetCellDefinition_ImageAutogrow(cellData);
					SetCellDefinition_IsUsercontrol(cellData);
				}
			}

			return successOID;
		}

		private void SetCellDefinition_ControlType(ACellLayout cellData) {
			if (cellData.CustomProperties.ContainsKey("@ControlType")) {
				cellData.ControlType = cellData.CustomProperties["@ControlType"];
			}
			if (cellData.ControlType == "Edit" && cellData.Format == "HTML") {
				cellData.ControlType = "EldeRen.Html";
			}
		}

		/// <summary>
		/// Each flag is only written when its custom property exists, so a missing key keeps the
		/// current value. Only the exact string "True" gives true; "true" gives false.
		/// </summary>
		private void SetCellDefinition_Password(ICellWithPasswordField cellData) {
			if (cellData.CustomProperties.ContainsKey("@IsPassword")) {
				cellData.IsPassword = cellData.CustomProperties["@IsPassword"] == "True";
			}
			// Property to enable/disable the hint displayed while the password input is focused
			if (cellData.CustomProperties.ContainsKey("@IdEnableShowPasswordHint")) {
				cellData.ShowPasswordHint = cellData.CustomProperties["@IdEnableShowPasswordHint"] == "True";
			}
		}

		/// <summary>
		/// Recomputed for every cell, so any earlier AlternateText value is always overwritten.
		/// </summary>
		private void SetCellDefinition_AltText(ICellWithAlternateText cellData) {
			cellData.AlternateText = UIControlHelper.GetAlternateText(cellData);
		}

		private void SetCellDefinition_ImageAutogrow(ICellWithImageAutogrow cellData) {
			if (cellData.ControlType == "Image" && cellData.CustomProperties.ContainsKey("@AutoGrow")) {
				cellData.AutoGrow = cellData.CustomProperties["@AutoGrow"] == "True";
			}
		}

		/// <summary>
		/// UserControl is cleared on every cell before the flag is recomputed.
		/// </summary>
		private void SetCellDefinition_IsUsercontrol(ICellWithUsercontrol cellData) {
			cellData.UserControl = null;
			cellData.IsUserControl = isUserControl(cellData);
		}

		private static bool isUserControl(ICellWithUsercontrol cellData) {
			if (internalUserControls.Contains(cellData.ControlType))
				return false;

			return cellData.CustomProperties.ContainsKey("@IsUserControl") && cellData.CustomProperties["@IsUserControl"] == "True";
		}

		/// <summary>
		/// If parsing fails, GeneratorType, DataType and Domain keep their previous values.
		/// </summary>
		private void SetCellDefinition_Type(ICellWithType cellData)
		{
			String elderenType, domain;
			// Null parts are dropped before joining. Attribute "Customer" with FieldSpecifier
			// "Name" gives "Customer.Name"; Attribute "Customer" with a null FieldSpecifier gives
			// "Customer".
			String mergedAtt = String.Join(".", new List<String> { cellData.Attribute, cellData.FieldSpecifier }.Where(s => s != null));
			bool parseOk = ExpressionsParser.ParseType(mergedAtt, variablesManager, out elderenType, out domain);
			if (parseOk)
			{
				GeneratorType parsedType = GeneratorType.FromType(elderenType);
				cellData.GeneratorType = parsedType.ToString();
				cellData.DataType = parsedType.Type;
				cellData.Domain = domain;
			}
		}

		/// <summary>
		/// Builds InputFormat from the GeneratorType string written by SetCellDefinition_Type. It
		/// then resolves the final ControlType from the control type, the domain and the data type.
		/// </summary>
		private void SetCellDefinition_InputFormat(ICellWithInputFormat cellData)
		{
			if(!String.IsNullOrEmpty(cellData.GeneratorType)) {
				var type = GeneratorType.FromType(cellData.GeneratorType);

				// Numeric values get a text input with a mode hint rather than a number input.
				// Decimals 2 gives InputMode "decimal"; Decimals 0 gives "numeric". Length 10
				// gives MaxLength "10".
				if (type.Type == "Numeric") {
					cellData.InputFormat.InputType = "text";
					cellData.InputFormat.InputMode = type.Decimals > 0 ? "decimal" : "numeric";
					cellData.InputFormat.MaxLength = type.Length.ToString();	// integral part of a numeric value (excluding decimal separator)
					cellData.InputFormat.Multiline = false;

					ITyped cellDataAttForType = variablesManager.FindITyped(cellData.Attribute); //It is a ColumnDefinition or a PromptControlDefinition
					if (cellDataAttForType != null && !String.IsNullOrEmpty(cellDataAttForType.Picture)) {
						cellData.InputFormat.DisplayPicture = cellDataAttForType.Picture;
					}

                    // InputFormat.Readonly is only set on this numeric path, from the cell's
                    // Readonly string compared case-insensitively with "true".
                    cellData.InputFormat.Readonly = cellData.Readonly.ToLower() == "true";
				}
                else if (type.Type == "Character" || type.Type == "VarChar")
                {
                    cellData.InputFormat.InputType = "text";
					cellData.InputFormat.MaxLength = type.Length.ToString();
					cellData.InputFormat.Multiline = false;
                }
                else
                {
                    // The enter-key caption only matters when neither the type nor the domain
                    // already picks an input type; a "Search" caption then gives "search".
                    cellData.InputFormat.InputType = ResolveInputType(type, cellData.Domain, getEnterKeyCaption(cellData));
                    cellData.InputFormat.Multiline = type.Type == "LongVarChar";
                }
			}

			// Always runs, even with no generator type, so a EldeRen domain can still override
			// the control type.
			cellData.ControlType = ResolveControlType(cellData);
		}

		private string getEnterKeyCaption(ICellWithInputFormat cellData) {
			if (cellData.CustomProperties.ContainsKey("@IdEnterKeyCaption")) {
				return cellData.CustomProperties["@IdEnterKeyCaption"];
			}
			return "Default";
		}

		/// <summary>
		/// Branch order sets the priority. An Edit control with the "EldeRen.Time" domain stays
		/// "Edit". Any other "EldeRen." domain replaces the control type. A plain Edit becomes
		/// "Video" or "Audio" from its DataType.
		/// </summary>
		private static string ResolveControlType(ICellWithInputFormat cellData) {
			var controlType = cellData.ControlType;

			// This check must come before the prefix check; otherwise "EldeRen.Time" would become
			// the control type.
			if (controlType.Equals("Edit", StringComparison.InvariantCultureIgnoreCase) && cellData.Domain == "EldeRen.Time") {
				controlType = "Edit";
			}
			else if (cellData.Domain != null && cellData.Domain.StartsWith("EldeRen.")) {
				controlType = cellData.Domain;
			}
			else if (controlType.Equals("Edit", StringComparison.InvariantCultureIgnoreCase)) {
				// DataType "Image" and any other value leave the control type as it was.
				switch (cellData.DataType) {
					case "Image":
						break;
					case "Video":
						controlType = "Video";
						break;
					case "Audio":
						controlType = "Audio";
						break;
				}
			}
			return controlType;
		}

		/// <summary>
		/// Maps the generator type, then the domain, then the enter-key caption to an HTML input
		/// type. Any case not matched gives "text".
		/// </summary>
		private String ResolveInputType(GeneratorType generatorType, String domain, String enterKeyCaption)
		{
			switch (generatorType.Type) {
				case "Numeric":
					return "number";
				case "Boolean":
					return "checkbox";
				case "Date":
					return "date";
				// DateTime with domain "EldeRen.Time" gives "time"; any other DateTime gives
				// "datetime-local".
				case "DateTime": {
					if (domain == "EldeRen.Time")
						return "time";
					return "datetime-local";
				}
				default: {
					// check domain for special cases
					switch (domain) {
						case "EldeRen.Email":
							return "email";
						case "EldeRen.Url":
							return "url";
						case "EldeRen.Phone":
							return "tel";
						case "EldeRen.Time":
							return "time";
						case "Search":
							return "search";
						case "Color":
							return "color";
					}
					// Reached only when the domain matched no case; for example a VarChar-free
					// type with a null domain and caption "Search" returns "search".
					if (enterKeyCaption == "Search") {
						return "search";
					}	
					break;
				}
			}

			return "text";
		}
	}
}
