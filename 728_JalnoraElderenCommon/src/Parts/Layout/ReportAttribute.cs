/*
 * Turns a report control bound to an attribute or variable into Prolog specification facts.
 * GetSpecificationLines builds one lit_i fact from the inherited geometry, font, border and color
 * properties. It calls GetToken to encode the bound item as a t(value,code) term, whose code
 * depends on whether the reference is a plain attribute, a plain variable, a dimensioned variable
 * or an SDT member. The properties here are typed views over entries in the inherited property
 * bag, such as AttID, FieldSpecifier, RowIndex and ColIndex. Name and GetDescriptiveType branch on
 * the same attribute-versus-variable distinction.
 */
namespace Jalnora.Elderen.Common.Parts.Layout
{
	using System;
	using System.Collections.Generic;
    using System.Text;
	using System.Runtime.Serialization;
    using System.Drawing;

	using Jalnora.Common.Helpers;
	using Jalnora.Common.Helpers.Kmw;
	using Jalnora.Common.Helpers.IO;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Converters;
    using Jalnora.Elderen.Common.Controls;
    using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Elderen.Common.Types;
	using Jalnora.Elderen.Common.Objects;
	using Strings = Jalnora.Common.Helpers.Strings;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Language.Parser;
	using Jalnora.Elderen.Common.Services;
	using Jalnora.Common.Language.Resources;
	using System.ComponentModel;

	[Serializable, ObjectPropertyDefinition("RPT_ATT", DefinitionLoader = "Jalnora.Elderen.Resolvers.RPT_ATTDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class ReportAttribute : ReportBindableElement, IModelable
	{
        /// <summary>
        /// Two-slot template for the token term: the first slot takes the encoded value and the
        /// second the numeric kind, so a plain attribute with identifier 57 becomes "t(57,2)".
        /// </summary>
        private string tokenFormat = "t({0},{1})";

		public ReportAttribute()
			: base() { }

		public ReportAttribute(IReportComponent other)
			: base(other) {}

		public ReportAttribute(SerializationInfo information, StreamingContext context)
			: base(information, context) { }

        /// <summary>
        /// Picks the token kind from the reference's typed object. Anything that is not a Variable
        /// is encoded by its identifier as an attribute. A variable is checked first for
        /// dimensions, then for an SDT field specifier on this control, and only then encoded by
        /// name.
        /// </summary>
        private string GetToken(AttributeVariableReference attRef, IPrologService prolog)
        {
            Variable localVar = attRef.TypedObject as Variable;

            if (localVar != null)
            {
                // AttNumDim is compared as a string: "0" means no index, "1" gives the row-only
                // form, and any other value, including null, gives the row-and-column form.
                string attNumDim = localVar.GetPropertyValue<string>("AttNumDim");

                //Variable type as attribute (&var[r,c]).
                if (attNumDim != "0")
				{
                    // Builds the indexed variable as source text so it can be parsed like any
                    // index expression; for example, a one-dimensional variable with RowExpression
                    // "&i" gives "&name(&i)".
                    String expression;
                    if(attNumDim == "1")
                        expression = String.Format("&{0}({1})", Normalize.PropertyName(localVar.Name), RowExpression);
                    else
                        expression = String.Format("&{0}({1},{2})", Normalize.PropertyName(localVar.Name), RowExpression, ColExpression);

                    // The text is parsed against the variable's knowledge-base object and
                    // converted to SpecString with the invariant culture; the converter context
                    // carries this control but no property descriptor.
                    IndexExpression expr = new IndexExpression(localVar.KBObject, expression);
                    IndexExpressionConverter converter = new IndexExpressionConverter();
                    var context = new TypeDescriptorContext(null, this);
                    object value = converter.ConvertTo(context, System.Globalization.CultureInfo.InvariantCulture, expr, typeof(SpecString));
                    return string.Format(this.tokenFormat, value, 24); //ASN_VARIABLE - Variable type above as normal attribute (&Variable(&i))
                }
                //SDT VarName.Member.
                SDTItemType fieldSpecifier = GetPropertyValue<SDTItemType>("FieldSpecifier");
                if (fieldSpecifier != null && fieldSpecifier.Data != null && fieldSpecifier.Data.Length > 0)
                {
                    PropertyDescriptor pd = GetPropertyDescriptor("FieldSpecifier");
                    var context = new TypeDescriptorContext(pd, this);
                    object value = pd.Converter.ConvertTo(context, System.Globalization.CultureInfo.InvariantCulture, fieldSpecifier, typeof(SpecString));
                    return string.Format(this.tokenFormat, value, 29); //ASN_SDTLVL1 - Sdt field specifier     
                }

                //Regular variable type.
                return string.Format(this.tokenFormat, PrologFormat.ToProlog(Normalize.PropertyName(localVar.Name)), 23); //ASN_VARIABLE - Variable type
            }
            else
                //Regular attribute type.
                return string.Format(this.tokenFormat, attRef.Identifier, 2); //Default ASN_ATTRIBUTE - Attribute type
        }

		/// <summary>
		/// Yields nothing when no attribute or variable is bound. Because this is an iterator,
		/// lines come out in this order: the back-color predicate, the fore-color predicate, the
		/// ctrl_info_i line, and last the completed lit_i line.
		/// </summary>
		public override IEnumerable<string> GetSpecificationLines(IPrologService prolog, int row)
		{
			AttributeVariableReference attRef = this.AttributeReference;

			if (attRef != null)
			{
				StringBuilder builder = new StringBuilder(1024);
				builder.Append("lit_i(");
				builder.AppendFormat("{0}, {1}, {2}", this.Id, row, GetToken(attRef, prolog));
				builder.Append(", [");
                builder.Append(SpecificationHelper.GetPrologDescriptor(this.Font));
                builder.Append(", ");
				builder.Append(SpecificationHelper.GetPrologDescriptor(new Rectangle(this.X, this.Y, this.Width, this.Height), this.Borders, this.BorderWidth, this.IsTextMode));
				builder.Append(", ");
                builder.Append(SpecificationHelper.GetPrologDescriptor(this.Borders));

                // A transparent background emits neither the fill flag nor a back color
                // descriptor.
                if (this.BackColor != Color.Transparent)
                {
                    builder.Append(", fill");
                    builder.Append(", ");
                    builder.Append(SpecificationHelper.GetPrologDescriptor(this.BackColor, "back"));
                    // A system color adds a standard-color predicate keyed by this control's Id,
                    // yielded before the main line; an empty result is dropped.
                    if (this.BackColor.IsSystemColor)
                    {
                        string defgxcolor = SpecificationHelper.GetStandardColorPredicate(this.Id, prolog.ConvertToProlog("back"), this.BackColor);
                        if (!string.IsNullOrEmpty(defgxcolor))
                            yield return defgxcolor;
                    }
                }

                builder.Append(", ");
                builder.Append(SpecificationHelper.GetPrologDescriptor(this.Alignment));

                // noclip is added only when both width and height still hold their default
                // property values.
                if (this.IsDefaultHeight && this.IsDefaultWidth) 
                    builder.Append(", noclip");

                if (this.WordWrap)
                    builder.Append(", wrap");

				builder.Append(", ");
                builder.Append(SpecificationHelper.GetPrologDescriptor(this.ForeColor, "fore"));
                if (this.ForeColor.IsSystemColor)
                {
                    string defgxcolor = SpecificationHelper.GetStandardColorPredicate(this.Id, prolog.ConvertToProlog("fore"), this.ForeColor);
                    if (!string.IsNullOrEmpty(defgxcolor))
                        yield return defgxcolor;
                }

				builder.Append(", ");
				builder.Append(SpecificationHelper.GetPrologDescriptor(this.BorderWidth, "border"));
				builder.Append(", ");
				builder.Append(SpecificationHelper.GetPrologDescriptor(this.Text_Format, "format"));
				builder.Append(", ");
                // For an attribute, the control name is its identifier as text, e.g. "57";
                // otherwise it is the computed Name, e.g. "&Total" for a plain variable.
                string name = attRef.IsAttribute? attRef.Identifier.ToString() : this.Name;
                builder.Append(SpecificationHelper.GetPrologDescriptor(prolog.ConvertToPrologString(Strings.Format.NormalizeCase(name)), "ctlname"));
                builder.Append(", ");
				builder.Append(string.Format("ctrltype( edit, {0})", this.Id));

                yield return this.GetCtrlInfoDescriptor(row);

				builder.Append(", ");
				builder.Append(SpecificationHelper.GetPrologDescriptor(0, "ispwd"));
                builder.Append(", gxcolor([])");
				builder.Append(" ]");
				builder.Append(")");

				yield return builder.ToString();
			}
        }

        /// <summary>
        /// The argument fills the first slot and this control's Id the second; the bracketed list
        /// is a fixed literal.
        /// </summary>
        private string GetCtrlInfoDescriptor(int parentId)
        {
            return string.Format("ctrl_info_i({0}, {1}, [[0, 0, sort, $[]$, $[]$, 0, 0, 5, 0, 0]])", parentId, this.Id);
        }

		public int Text_Format
		{
			get
			{
				return this.GetPropertyValue<int>("GxFormat");
			}
			set
			{
				this.SetPropertyValue("GxFormat", value);
			}
		}

		/// <summary>
		/// The bound attribute or variable, stored under AttID. Null means the control is unbound,
		/// which makes AttributeId 0, Model null and GetSpecificationLines empty.
		/// </summary>
		public AttributeVariableReference AttributeReference
		{
			get
			{
				return this.GetPropertyValue<AttributeVariableReference>("AttID");
			}
			set
			{
				this.SetPropertyValue("AttID", value);
			}
		}

        public SDTItemType SdtFieldSpecifier
        {
            get
            {
                return this.GetPropertyValue<SDTItemType>("FieldSpecifier");
            }
            set
            {
                this.SetPropertyValue("FieldSpecifier", value);
            }
		}

        /// <summary>
        /// Reads as the SDT member text, or as an empty string when there is no specifier or no
        /// data. Setting it replaces the specifier with a new one parsed against the current
        /// KBObject.
        /// </summary>
        public string FieldSpecifierString
        {
            get
            {
                SDTItemType sdtSpecifier = this.SdtFieldSpecifier;
                if (sdtSpecifier != null && sdtSpecifier.Data != null && sdtSpecifier.Data.Length > 0)
                    return sdtSpecifier.Data;
                else
                    return String.Empty;
            }
            set
            {
                SDTItemType sdtType = new SDTItemType(new ParseableString(this.KBObject, value));
                this.SdtFieldSpecifier = sdtType;
            }
        }

		public override int AttributeId
		{
			get
			{
				AttributeVariableReference attribute = this.AttributeReference;

				if (attribute != null)
					return attribute.Identifier;
				else
					return 0;
			}
		}

		public override Jalnora.Elderen.Common.Types.RuntimeControlType Type
		{
			get
			{
				return Types.RuntimeControlType.CTRL_EDIT;
			}
		}

		/// <summary>
		/// The getter derives the name from the binding. SDT or dimensioned variables use the
		/// stored ControlName, other variables give "&amp;" plus the variable name, and attributes
		/// give the attribute's name. An unbound control, or one whose reference has no typed
		/// object, falls back to ControlName. The setter writes only ControlName.
		/// </summary>
		public override string Name
		{
			get
			{
				string controlName = this.GetPropertyValue<String>("ControlName");
				AttributeVariableReference att = AttributeReference;

				if(att != null && att.TypedObject != null)
				{
					ITypedObject attBase = att.TypedObject;

					if (attBase is Variable)
					{
						Variable v = (Variable)attBase;
                        if(v.Type == eDBType.GX_SDT)
							return controlName;

						string attNumDim = v.GetPropertyValue<string>("AttNumDim");
						if(attNumDim != "0")
							return controlName;
						
						return "&" + v.Name;
					}
                    else
                        return att.Name;
				}
                return controlName;
			}
			set
			{
				this.SetPropertyValue("ControlName", value);
			}
		}

        /// <summary>
        /// RowExpression and ColExpression are raw text from RowIndex and ColIndex, spliced
        /// unparsed into the indexed expression built in GetToken.
        /// </summary>
        public string RowExpression
        {
            get
            {
                return this.GetPropertyValueString("RowIndex");
            }
        }

        public string ColExpression
        {
            get
            {
                return this.GetPropertyValueString("ColIndex");
            }
        }

        /// <summary>
        /// Null when there is no reference or the reference has no typed object.
        /// </summary>
        public KBModel Model
        {
            get
            {
                return this.AttributeReference?.TypedObject?.Model;
            }
        }

        /// <summary>
        /// Any reference that is not a variable, including no reference at all, is described as an
        /// attribute.
        /// </summary>
        protected override string GetDescriptiveType()
        {
            AttributeVariableReference attRef = AttributeReference;
            if (attRef != null && attRef.IsVariable)
                return "Variable";
            else
                return "Attribute";
        }
    }
}
