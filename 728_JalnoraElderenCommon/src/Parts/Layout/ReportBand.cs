/*
 * Holds a print block: a band that owns an ordered list of child elements and keeps their KBObject
 * and text-mode flag in step with its own. Children arrive through AddChild from copying, XML
 * reading or KMW import, each created by ReportComponentFactory, or from the binary
 * deserialization constructor. Specification output emits every child's lines first, then a lit_i
 * window fact for the band sized to the printable paper width. GenerateSpecificationLines asserts
 * those lines into the Prolog service. Children are written under a Controls element or entry that
 * the matching readers expect.
 */
namespace Jalnora.Elderen.Common.Parts.Layout
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
    using System.Text;
	using System.Xml;
    using System.Xml.XPath;
    using System.Drawing;

	using Jalnora.Common.Helpers.IO;
	using Jalnora.Common.Helpers.Kmw;
	using Jalnora.Common.Helpers.Structure;
	using Jalnora.Common.Helpers;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Types;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Language.Parser;
	using Jalnora.Architecture.Common.Services;
    using Jalnora.Elderen.Common.Services;
    using Jalnora.Elderen.Common.Controls;
	using Jalnora.Common.Language.Resources;


	using System.Xml.Serialization;
    using Jalnora.Elderen.Common.Objects;
    using Strings = Jalnora.Common.Helpers.Strings;

	[Serializable]
	public class ReportBand : ReportComponent, IReportBand, ISpecifiableControl
	{

        /// <summary>
        /// Key shared by GetObjectData and the deserialization constructor for the children list.
        /// </summary>
        static private String prop_controls = "Controls";

        /// <summary>
        /// The field initializer runs before the base constructor in C#, so the list already exists
        /// when the base copy constructor calls the UpdateFrom override.
        /// </summary>
        private List<ReportElement> controls = new List<ReportElement>();

        public ReportBand()
            : base()
        {
            // New bands start 100 units high; the copy constructor takes its height from the
            // source through UpdateFrom.
            this.Height = 100;
        }

        public ReportBand(IReportBand other)
            : base(other)
        { }

        public ReportBand(SerializationInfo information, StreamingContext context)
            : base(information, context)
        {
            // If the Controls entry is missing or cannot be read as a list, the exception is
            // discarded and the band keeps its empty list.
            try
            {
                this.controls = (List<ReportElement>)information.GetValue(ReportBand.prop_controls, typeof(List<ReportElement>));
            }
            catch
            { }
        }

        /// <summary>
        /// Runs from the base copy constructor. Each source child is recreated as a new element;
        /// results that are not ReportElement are skipped, and AddChild hands each copy this band's
        /// KBObject and mode.
        /// </summary>
        protected override void UpdateFrom(IReportComponent other)
        {
            base.UpdateFrom(other);
            IReportBand ctrls = other as IReportBand;

            if (ctrls != null)
            {
                foreach (IReportComponent c in ctrls.Controls)
                {
                    ReportElement newCtrl = ReportComponentFactory.CreateComponent(c) as ReportElement;
                    if (newCtrl != null)
                        this.AddChild(newCtrl);
                }
            }
        }

        /// <summary>
        /// Yields the children one by one, so callers get a sequence rather than the list itself.
        /// </summary>
        [KmwCollection(CollectionName = "Controls")]
        public IEnumerable<IReportComponent> Controls
        {
            get
            {
                foreach (ReportElement ctrl in this.controls)
                    yield return ctrl;
            }
        }

        protected IEnumerable<ReportElement> Children
        {
            get
            {
                return this.controls;
            }
        }

        /// <summary>
        /// Assigning IsTextMode converts the child's coordinates when its mode differs, so a
        /// graphic-mode child added to a text-mode band is rescaled to grid cells.
        /// </summary>
        public void AddChild(ReportElement control)
        {
            this.controls.Add(control);
            control.KBObject = this.KBObject;
            control.IsTextMode = this.IsTextMode;
        }

        public void RemoveChild(ReportElement control)
        {
            this.controls.Remove(control);
        }

        public void ClearChildren()
        {
            this.controls.Clear();
        }

        /// <summary>
        /// The setter pushes the object to every current child; children added later get it from
        /// AddChild.
        /// </summary>
        public override KBObject KBObject
        {
            get
            {
                return base.KBObject;
            }
            set
            {
                base.KBObject = value;
                this.UpdateChildren();
            }
        }

        private void UpdateChildren()
        {
            foreach (ReportElement ctrl in this.controls)
                ctrl.KBObject = this.KBObject;
        }

        public override bool IsTextMode
        {
            get
            {
                return base.IsTextMode;
            }
            // Runs only on a real change. The base setter converts the band's own position and
            // size, then each child is converted. The band's height and width, read after its own
            // conversion, are written back if converting the children altered them.
            internal set
            {
                if (value != this.IsTextMode)
                {
                    base.IsTextMode = value;
                    int h = this.Height;
                    int w = this.Width;
                    foreach (ReportElement ctrl in this.controls)
						ctrl.IsTextMode = value;

                    if (this.Height != h)
                        this.Height = h;
                    if (this.Width != w)
                        this.Width = w;
                }
            }
        }

        public override RuntimeControlType Type
        {
            get
            {
                return Types.RuntimeControlType.CTRL_PRINTBLOCK;
            }
        }

        /// <summary>
        /// Does nothing when no Prolog service is available; otherwise it asserts each line in the
        /// order GetSpecificationLines yields them.
        /// </summary>
        void ISpecifiableControl.GenerateSpecificationLines(int row)
        {
            IPrologService prolog = CalroRaServices.Prolog;

            if (prolog == null)
                return;
            foreach (string line in this.GetSpecificationLines(prolog, row))
                prolog.Assert(line);
        }

        /// <summary>
        /// Requires a KBObject with a LayoutPart, because the rectangle comes from the report
        /// layout. Output order is each child's lines, then any standard-color predicates for the
        /// band, then the band's lit_i line.
        /// </summary>
        public override IEnumerable<string> GetSpecificationLines(IPrologService prolog, int row)
        {
            foreach (ReportComponent control in this.Children)
            {
                foreach (string line in control.GetSpecificationLines(prolog, row))
                    yield return line;
            }

			StringBuilder builder = new StringBuilder(1024);

            builder.Append("lit_i(");

            builder.AppendFormat("{0}, {1}, window", this.Id, row);
            builder.Append(", [");

			builder.Append(SpecificationHelper.GetPrologDescriptor(prolog.ConvertToProlog(this.Text), "title"));

            LayoutPart layout = this.KBObject.Parts.Get<LayoutPart>();
            ReportLayout report = layout.Layout;

			builder.Append(", ");
            // The width ignores the band's own Width: PaperWidth 850 with RightMargin 50 gives a
            // rectangle 800 wide. Borders are always None with width 0.
            builder.Append(SpecificationHelper.GetPrologDescriptor(new Rectangle(this.X, this.Y, report.PaperWidth - report.RightMargin, this.Height), ApplyBorders.None, 0, this.IsTextMode));
			builder.Append(", ");
			builder.Append(SpecificationHelper.GetPrologDescriptor(ApplyBorders.None));
            // The back color descriptor is written even when transparent; only the fill flag
            // depends on transparency.
            if (this.BackColor != Color.Transparent)
                builder.Append(", fill");

            if (this.IsTextMode)
                builder.Append(", text");
            else
                builder.Append(", graph");

            builder.Append(", ");
            builder.Append(SpecificationHelper.GetPrologDescriptor(this.BackColor, "back"));
            if (this.BackColor.IsSystemColor)
            {
                string defgxcolor = SpecificationHelper.GetStandardColorPredicate(this.Id, prolog.ConvertToProlog("back"), this.BackColor);
                if (!string.IsNullOrEmpty(defgxcolor))
                    yield return defgxcolor;
            }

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
			builder.Append(SpecificationHelper.GetPrologDescriptor(prolog.ConvertToPrologString(Strings.Format.NormalizeCase(this.Name)), "ctlname"));
            builder.Append(", ");
            builder.Append(SpecificationHelper.GetPrologDescriptor(this.Alignment));
            if (this.IsTextMode)
				builder.Append(", gxcolor([]), defgxcolor('BLK', 'WHT+')");
            else
				builder.Append(", gxcolor([]), defgxcolor('BLK', 'WHT')");

			builder.Append(" ]");
			builder.Append(")");

			yield return builder.ToString();
        }

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);

			info.AddValue(ReportBand.prop_controls, this.controls);
		}

		/// <summary>
		/// Writes an element named after Type, then its properties, then a Controls wrapper only
		/// when there are children; ReadFromXml parses those child names back into
		/// RuntimeControlType.
		/// </summary>
		public override void WriteToXml<TProperty>(XmlTextWriter xtw, object context)
		{
			xtw.WriteStartElement(this.Type.ToString());

			this.SerializeToXml<TProperty>(xtw);

			if(this.controls.Count > 0)
			{
				xtw.WriteStartElement("Controls");
				foreach (ReportElement ctrl in this.Children)
					ctrl.WriteToXml<TProperty>(xtw, context);
				xtw.WriteEndElement();
			}

			xtw.WriteEndElement();
		}

		public override void ReadFromXml<TProperty>(XPathNavigator path, object context)
		{
			base.ReadFromXml<TProperty>(path, context);

			// Enum.Parse throws on an element name that is not a RuntimeControlType member;
			// factory results that are not ReportElement are skipped.
			foreach (XPathNavigator ctrlNode in path.Select("Controls/*"))
			{
				ReportElement report = ReportComponentFactory.CreateComponent((RuntimeControlType)Enum.Parse(typeof(RuntimeControlType), ctrlNode.Name)) as ReportElement;
				if (report != null)
				{
					XPathNavigator ctrlPath = ctrlNode.CreateNavigator();
					report.ReadFromXml<TProperty>(ctrlPath, context);
					this.AddChild(report);
				}
			}
		}

		/// <summary>
		/// Non-element nodes are ignored. Each child gets the band's KBObject before its own
		/// import. A child whose import fails is left out and makes the result false, but later
		/// children are still imported. Names the factory does not turn into a ReportElement are
		/// skipped without affecting the result.
		/// </summary>
		internal override bool KmwImport(KBModel model, IReferenceResolver resolver, XmlNode bandNode)
		{
			bool results = base.KmwImport(model, resolver, bandNode);

            XmlNode controlsNode = bandNode.SelectSingleNode("Controls");
			if (controlsNode != null)
			{
                foreach (XmlNode ctrlNode in controlsNode.ChildNodes)
				{
					if (ctrlNode.NodeType == XmlNodeType.Element)
					{
						ReportElement control = ReportComponentFactory.CreateComponent(ctrlNode.Name) as ReportElement;
						if (control != null)
						{
							control.KBObject = this.KBObject;
							if (control.KmwImport(model, resolver, ctrlNode))
								this.AddChild(control);
							else
								results = false;
						}
					}
				}
			}
            return results;
		}

        protected override string GetDescriptiveType()
        {
            return "Printblock";
        }
    }
}
