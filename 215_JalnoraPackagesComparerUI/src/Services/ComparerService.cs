/*
 * Keeps two registries of view factories, one for diff views and one for blame views. Each
 * registry is keyed first by object type GUID, then by part type GUID, and holds an ordered list
 * of (view name, factory) pairs. The constructor fills both registries with the default viewers.
 * When a frame is requested, the factories registered for the object's exact type are run first,
 * then those registered under Guid.Empty for any object type. If no factory matches, a source or
 * visual default view is used. One view is placed in a single frame and several views go into a
 * composite frame. The object and version comparison calls are passed on to ComparatorManager. The
 * file also builds the line-based text these views show: part source, documentation HTML,
 * formatted web form HTML and property listings. Finally, it marks structure nodes as changed,
 * left-only or right-only.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Entities;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Properties;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Core.UI.Documents;
using Jalnora.FrameworkDE.Comparer;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Properties;
using Jalnora.Packages.Comparer.UI.Configuration;
using Jalnora.Packages.Comparer.UI.DiffPartFrames;
using Jalnora.Packages.Comparer.UI.Managers;
using Jalnora.Packages.Comparer.UI.Resources;
using Jalnora.Packages.Comparer.UI.StructDiffHelpers;
using Jalnora.Udm.Framework;
using Comzept.Genesis.NetRix.WebEditing.Formatting;
using Entity=Jalnora.Udm.Framework.Entity;

namespace Jalnora.Packages.Comparer.UI.Services
{
	public class ComparerService : AbstractService, IComparerService
	{
		#region Members

		/// <summary>
		/// Comparer for the property list keys. It orders by Value (the display name) and then by
		/// Key (the property name), so two properties that share a display name still get distinct
		/// keys. For example, ("A","Name") and ("B","Name") tie on "Name" and then sort as "A"
		/// before "B".
		/// </summary>
		private class SortedListWithDuplicates : IComparer<KeyValuePair<string, string>>
		{
			/// <summary>
			/// Invariant culture keeps the property order the same whatever the user's locale is.
			/// </summary>
			readonly IComparer<string> m_Comparer = StringComparer.InvariantCulture;

			#region IComparer Members

			public int Compare(KeyValuePair<string, string> x, KeyValuePair<string, string> y)
            {
                int res = m_Comparer.Compare(x.Value, y.Value);
                // Falls back to the property name only on a display name tie, so the visible order
                // is by display name.
                if (res == 0)
                    res = m_Comparer.Compare(x.Key, y.Key);
                return res;
            }

            #endregion
        }

		#endregion

		#region Constructor

		/// <summary>
		/// Both registries must exist before any Register call below, because every registration
		/// writes into them. Views for a part are kept in registration order, and that order
		/// becomes the order of the views inside a composite frame.
		/// </summary>
		public ComparerService()
        {
			m_ComparerViewsByObjectPart = new Dictionary<Guid, IDictionary<Guid, ICollection<KeyValuePair<string, GetComparerView>>>>();
			m_BlameViewsByObjectPart = new Dictionary<Guid, IDictionary<Guid, ICollection<KeyValuePair<string, GetBlameView>>>>();

			//DiffViewers default registration
			#region Parts

			// Struct Comparer Helpers
			this.RegisterStructDiffHelper(PartType.EXOStructure, new EXODiffHelper());
			// Each of these overloads registers under Guid.Empty, so the helper applies to that
			// part type in any object type. It adds both a diff view and a blame view named with
			// the standard structure caption.
			this.RegisterStructDiffHelper(PartType.GroupStructure, new GroupDiffHelper());
			this.RegisterStructDiffHelper(PartType.SDTStructure, new SDTDiffHelper());
			this.RegisterStructDiffHelper(PartType.TableIndexes, new TableIndexesDiffHelper());
			this.RegisterStructDiffHelper(PartType.TableStructure, new TableStructureDiffHelper());
			this.RegisterStructDiffHelper(PartType.ThemeStyles, new ThemeDiffHelper());
			this.RegisterStructDiffHelper(PartType.ThemeColors, new ThemeColorsDiffHelper());
			this.RegisterStructDiffHelper(PartType.Structure, new TrnDiffHelper());
			this.RegisterStructDiffHelper(PartType.Variables, new VariablesDiffHelper());
			this.RegisterStructDiffHelper(PartType.LNGStructure, new LanguageDiffHelper());
			this.RegisterStructDiffHelper(PartType.DataSelectorStructure, new DataSelectorDiffHelper());
			this.RegisterStructDiffHelper(PartType.MenuStructure, new MenuDiffHelper());
			this.RegisterStructDiffHelper(PartType.MenubarStructure, new MenubarDiffHelper());
			this.RegisterStructDiffHelper(PartType.DataViewStructure, new DataViewStructureDiffHelper());
			this.RegisterStructDiffHelper(PartType.DataViewIndexes, new DataViewIndexesDiffHelper());

            // Outliner Comparer Helpers
            this.RegisterStructDiffHelper(Guid.Empty, PartType.WebForm, new WebFormOutlinerDiffHelper(), "Outliner");
			this.RegisterStructDiffHelper(Guid.Empty, PartType.WinForm, new WinFormOutlinerDiffHelper(), "Outliner");
			this.RegisterStructDiffHelper(Guid.Empty, PartType.Layout, new LayoutOutlinerDiffHelper(), "Outliner");

            #region Documentation

            // Two views for one part type means GetPartFrame builds a CompositePartFrame for
            // documentation parts.
            this.RegisterDiffView(PartType.Documentation, "Design", GetDesignView);
			this.RegisterDiffView(PartType.Documentation, "HTML", GetHtmlView);

			#endregion

			#region Help

			this.RegisterDiffView(PartType.Help, "Design", GetDesignView);
			this.RegisterDiffView(PartType.Help, "HTML", GetHtmlView);

			#endregion

			#region WebForm

			// The WebForm HTML view compares the rendered and reformatted form markup produced by
			// GetWebFormHtml, not stored source text.
			this.RegisterDiffView(PartType.WebForm, "HTML", (name, left, right) => new SourceDiffView<IGxDocumentPart>(name, left, right, GetWebFormHtml));

			#endregion

			#region WinForm

			// GetDefaultView chooses at run time between a source view and a visual view,
			// depending on whether the part is ISource.
			this.RegisterDiffView(PartType.WinForm, "Editor", GetDefaultView);

			#endregion

			#region Layouts

			// Together with the Outliner registration, Layout parts end up with two diff views.
			this.RegisterDiffView(PartType.Layout, "Editor", GetDefaultView);

			#endregion


			#endregion

			//BlameViewers default registration
			#region Parts

			#region Documentation

			this.RegisterBlameView(PartType.Documentation, "HTML", GetHtmlView);

			#endregion

			#region Help

			// The GetHtmlView method group resolves here to the two-parameter overload, because a
			// blame factory takes only a name and one document.
			this.RegisterBlameView(PartType.Help, "HTML", GetHtmlView);

			#endregion
			#region WebForm

			// Uses the same web form text pipeline as the HTML diff view, so blame lines match the
			// diff lines.
			this.RegisterBlameView(PartType.WebForm, "HTML", (name, e) => new SourceBlameView<IGxDocumentPart>(name, e, GetWebFormHtml));

			#endregion

			#region WinForm

			// Layout parts get no Editor blame view, so their blame frame holds only the Outliner
			// view and is a single BlamePartFrame.
			this.RegisterBlameView(PartType.WinForm, "Editor", GetBlameDefaultView);

			#endregion

			#endregion
		}
        #endregion

		#region Properties

		public override Guid Id
		{
			// Returns the fixed identifier under which this service is looked up.
			get { return UIServicesGuid.SComparerService; }
		}
		#endregion

		#region Methods

		/// <summary>
		/// All of the comparison entry points below only pass their arguments on to
		/// ComparatorManager.
		/// </summary>
		public void BlameObject( BlameInfo obj, IEnumerable<BlameInfo> objRevisions )
        {
            ComparatorManager.BlameObject( obj, objRevisions );
        }

        #region Compare Objects Methods
        public void CompareObjects( KBObject left, KBObject right )
        {
            ComparatorManager.CompareObjects( left, right );
        }

        public void CompareObjects( KBObject left, KBObject right, Func<KBObject, IEnumerable<KBObject>> getVersions )
        {
            ComparatorManager.CompareObjects( left, right, getVersions );
        }

        public void CompareObjects( ComparerItem left, ComparerItem right )
        {
            ComparatorManager.CompareObjects( left, right );
        }

        public void CompareObjects(ComparerItem left, ComparerItem right, UIComparerOptions options)
        {
            ComparatorManager.CompareObjects(left, right, options);
        }
        #endregion


        #region Compare Versions Methods

        public void CompareVersions( KBVersion left, KBVersion right )
        {
            ComparatorManager.CompareVersions( left, right );
        }
        #endregion

        #region CompareWithCurrentRevision Methods

        /// <summary>
        /// Looks up the object with the same key in the current model. The given object goes on the
        /// left and the current one on the right.
        /// </summary>
        public void CompareWithCurrentRevision( KBObject obj )
        {
            ComparatorManager.CompareObjects( obj, UIServices.KB.CurrentModel.Objects.Get(obj.Key) );
        }

        public void CompareWithCurrentRevision( ComparerItem item )
        {
            // Wraps the current-model object in a new ComparerItem so both sides have the same
            // item type.
            ComparatorManager.CompareObjects( item, new ComparerItem(UIServices.KB.CurrentModel.Objects.Get(item.Object.Key)));
        }

        #endregion


        #region CompareWithActiveVersion Methods

        public void CompareWithActiveVersion( Jalnora.Architecture.Common.Objects.KBVersion ver )
        {
            // Compares the given version on the left with the version of the current model on the
            // right.
            ComparatorManager.CompareVersions( ver, UIServices.KB.CurrentModel.KBVersion );
        }
        #endregion

		#region IComparerService Members

		#region Register Helper

		/// <summary>
		/// Guid.Empty as the object type means the helper matches the part type in any object type.
		/// </summary>
		public void RegisterStructDiffHelper( Guid partType, IStructDiffHelper helper )
		{
			RegisterStructDiffHelper(Guid.Empty, partType, helper);
		}

		public void RegisterStructDiffHelper(Guid objType, Guid partType, IStructDiffHelper helper)
		{
			// Uses the standard structure caption as the view name for every public helper
			// registration.
			RegisterStructDiffHelper(objType, partType, helper, Jalnora.Elderen.UI.Resources.Messages.MMStructure);
		}

		/// <summary>
		/// Validates the helper before either registration, so a null helper never leaves a diff
		/// view without its blame view. The blame view passes the same part as both sides, because
		/// there is only one document.
		/// </summary>
		private void RegisterStructDiffHelper(Guid objType, Guid partType, IStructDiffHelper helper, string viewName)
		{
			if (helper == null)
				throw new ArgumentNullException("helper");

			// Registers a structure diff view using the helper
			RegisterDiffView(objType, partType, viewName, 
				(name, leftDoc, rightDoc) =>
				new StructDiffView(leftDoc.Part, rightDoc.Part, helper, name)
				);

			// Registers a structure blame view using the helper
			RegisterBlameView(objType, partType, viewName,
				(name, doc) =>
				new StructBlameView(doc.Part, doc.Part, helper, name)
				);
		}

		public void RegisterStructDiffHelper<TObjectPart>(IStructDiffHelper helper)
			where TObjectPart : KBObjectPart
		{
			// The part type key comes from the GUID of the part class, so it must match the Type
			// GUID that documents report for that part.
			RegisterStructDiffHelper(typeof(TObjectPart).GUID, helper);
		}

		public void RegisterStructDiffHelper<TObject, TObjectPart>(IStructDiffHelper helper)
			where TObject : KBObject
			where TObjectPart : KBObjectPart
		{
			RegisterStructDiffHelper(typeof(TObject).GUID, typeof(TObjectPart).GUID, helper);
		}
		#endregion

		#region Register View

		/// <summary>
		/// Maps object type to part type to an ordered list of (view name, factory). A list is used
		/// instead of a dictionary, so repeated names are allowed and insertion order is kept.
		/// </summary>
		private readonly IDictionary<Guid, IDictionary<Guid, ICollection<KeyValuePair<string, GetComparerView>>>>
			m_ComparerViewsByObjectPart;

		/// <summary>
		/// Same layout as the diff registry, but it holds blame view factories.
		/// </summary>
		private readonly IDictionary<Guid, IDictionary<Guid, ICollection<KeyValuePair<string, GetBlameView>>>> m_BlameViewsByObjectPart;

		public void RegisterDiffView( Guid partType, string viewName, GetComparerView getView )
        {
            // Registers for every object type by using Guid.Empty as the object key.
            RegisterDiffView(Guid.Empty, partType, viewName, getView);
        }

        public void RegisterDiffView(Guid objType, Guid partType, string viewName, GetComparerView getView)
        {
            RegisterView(m_ComparerViewsByObjectPart, objType, partType, viewName, getView);
        }

        public void RegisterDiffView<TObjectPart>(string viewName, GetComparerView getView)
			where TObjectPart : KBObjectPart
		{
			RegisterDiffView(typeof (TObjectPart).GUID, viewName, getView);
		}

		public void RegisterDiffView<TObject, TObjectPart>(string viewName, GetComparerView getView)
			where TObject : KBObject
			where TObjectPart : KBObjectPart
		{
			RegisterDiffView(typeof(TObject).GUID, typeof(TObjectPart).GUID, viewName, getView);
		}

		public void RegisterBlameView(Guid partType, string viewName, GetBlameView getView)
		{
            RegisterBlameView(Guid.Empty, partType, viewName, getView);
        }

        public void RegisterBlameView(Guid objType, Guid partType, string viewName, GetBlameView getView)
        {
            RegisterView(m_BlameViewsByObjectPart, objType, partType, viewName, getView);
        }
        #endregion


        /// <summary>
        /// Creates the object-level and part-level entries on first use and then appends the
        /// factory. Registering the same name twice therefore produces two views. The lock is taken
        /// on the registry dictionary itself.
        /// </summary>
        void  RegisterView<TGetView>( IDictionary<Guid, IDictionary<Guid, ICollection<KeyValuePair<string, TGetView>>>> providers, Guid objType, Guid partType, string viewName, TGetView getView)
        {

            if (getView == null)
                throw new ArgumentNullException("getView");

            lock (providers)
            {
                IDictionary<Guid, ICollection<KeyValuePair<string, TGetView>>> viewsByPartType;
                if (!providers.TryGetValue(objType, out viewsByPartType))
                {
                    viewsByPartType = new Dictionary<Guid, ICollection<KeyValuePair<string, TGetView>>>();
                    providers[objType] = viewsByPartType;
                }

                ICollection<KeyValuePair<string, TGetView>> views;
                if (!viewsByPartType.TryGetValue(partType, out views))
                {
                    views = new List<KeyValuePair<string, TGetView>>();
                    viewsByPartType.Add(partType, views);
                }

                views.Add(new KeyValuePair<string, TGetView>(viewName, getView));
            }
        }

        private IEnumerable<IComparerView> GetDiffViews(IGxDocumentPart leftDoc, IGxDocumentPart rightDoc)
        {
            // Object-specific factories run before wildcard ones, and each receives its registered
            // name. The default view with an empty name is built before the query runs, but it is
            // returned only when no factory matched.
            var res = GetDiffViewsFactory(leftDoc.Part.KBObject.Type, leftDoc.Type)
                .Select(pair => pair.Value(pair.Key, leftDoc, rightDoc))
                .DefaultIfEmpty( GetDefaultView("",leftDoc,rightDoc));

            return res;
        }

        private IEnumerable<IBlameView> GetBlameViews(IGxDocumentPart doc)
        {

            // Same lookup and fallback as GetDiffViews, but for the single document of a blame
            // view.
            var res = GetBlameViewsFactory(doc.Part.KBObject.Type, doc.Type)
                .Select(pair => pair.Value(pair.Key, doc))
                .DefaultIfEmpty(GetBlameDefaultView("", doc));

            return res;


        }

		#region Views Factory

		/// <summary>
		/// Fallback blame view: ISource parts get a line-based source view with their descriptor
		/// name and language info, and all other parts get a visual view.
		/// </summary>
		private static IBlameView GetBlameDefaultView(string viewName, IGxDocumentPart doc)
		{
			// Default handlers:
			// - isn't there any IViewer configured compatible with current element type? => edit as default source
			if (doc.Part is ISource)
			{
				return new SourceBlameView<IGxDocumentPart>(viewName, doc, GetSource) {
					ConfigName = KBObjectPartDescriptor.Get(doc.Type).Name,
				    LanguageInfo = PartTypeHelper.GetLanguageInfoFor(doc.Part.KBObject.Type, doc.Type)
				};
			}

			return new VisualBlameView(viewName, doc);

		}

		/// <summary>
		/// Only the left part decides between source and visual, and the right document is passed
		/// to the chosen view as it is.
		/// </summary>
		private static IComparerView GetDefaultView(string viewName, IGxDocumentPart leftDoc, IGxDocumentPart rightDoc)
		{
			// Default handlers:
			// - isn't there any IViewer configured compatible with current element type? => edit as default source
			if (leftDoc.Part is ISource)
			{
				return new SourceDiffView<IGxDocumentPart>(viewName, leftDoc, rightDoc, GetSource) {
					ConfigName = KBObjectPartDescriptor.Get(leftDoc.Type).Name,
                    LanguageInfo = PartTypeHelper.GetLanguageInfoFor(leftDoc.Part.KBObject.Type, leftDoc.Type)
                };
			}

			return new VisualDiffView(viewName, leftDoc, rightDoc);
		}

        private static IComparerView GetDesignView(string viewName, IGxDocumentPart leftDoc, IGxDocumentPart rightDoc)
        {
            // Documentation and Help parts use this rendered design comparison as one of their two
            // views.
            return new DocumentationDesignDiffView(viewName, leftDoc, rightDoc);
        }

        private static IComparerView GetHtmlView(string viewName, IGxDocumentPart leftDoc, IGxDocumentPart rightDoc)
		{
			// Diffs documentation page content line by line through GetDocumentHtml.
			return new SourceDiffView<IGxDocumentPart>(viewName, leftDoc, rightDoc, GetDocumentHtml);
		}

		private static IBlameView GetHtmlView(string viewName, IGxDocumentPart doc)
		{
			return new SourceBlameView<IGxDocumentPart>(viewName, doc, GetDocumentHtml);
		}

		#region Views support

		private static IList<string> GetSource(IGxDocumentPart gxDoc)
		{
			// Casts the part to ISource. That holds for every caller in this file, because the
			// default views take this path only for ISource parts.
			return GetLines(((ISource) gxDoc.Part).Source).ToList();
		}

		private static IList<string> GetDocumentHtml(IGxDocumentPart gxDoc)
		{
			IDocumentation part = (IDocumentation) gxDoc.Part;
			// A page that is null gives an empty string, and that empty string gives zero lines.
			return GetLines((part.Page != null) ? part.Page.BrowsableContent : string.Empty).ToList();
		}

        private static IList<string> GetWebFormHtml(IGxDocumentPart gxDoc)
        {
            var part = (WebFormPart)gxDoc.Part;
            // A null render result becomes an empty string so the formatting steps always get
            // text.
            string text = WebFormRender.RenderForm(part, GetXmlOptions.None) ?? "";
            
            // Angle brackets inside quoted attribute values are hidden before formatting so the
            // HTML formatter does not read them as tags. They are restored right after formatting.
            text = EscapeTagDelimitersInsideQuotes(text);

            var sb = new System.Text.StringBuilder();
            var formatter = new HtmlFormatter();
            var options = new HtmlFormatterOptions(' ', 2, 500, true);
            using (var writer = new System.IO.StringWriter(sb))
            {
                formatter.Format(text, writer, options);
            }
            // Unescaping must use the formatted output, so the markers are turned back into < and
            // > inside the quotes of the final text.
            text = UnescapeTagDelimitersInsideQuotes(sb.ToString());

            // Remove empty lines at the beginning
            bool first = true;
            List<string> list = new List<string>();
            foreach (var line in GetLines(text))
            {
                // Only leading blank lines are dropped. After the first non-empty line, every line
                // is kept, including empty ones.
                if (!first || !string.IsNullOrEmpty(line))
                {
                    first = false;
                    list.Add(line);
                }
            }

            return list;
        }

        /// <summary>
        /// Splitting on quotes makes odd-indexed segments the text inside quotes. "!" is doubled
        /// first so the "!o" and "!c" markers added next cannot be confused with a literal "!". For
        /// example, the segment x&lt;!y becomes x&lt;!!y and then x!o!!y. The format string adds a
        /// quote before every segment after the first, so the segments rejoin around the same
        /// quotes they were split on.
        /// </summary>
        private static string EscapeTagDelimitersInsideQuotes(string text)
        {
            var parts = text.Split('\"');
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string format = "{0}";
            for (int i = 0; i < parts.Length; i++)
            {
                var part = parts[i];
                if (i % 2 == 1)
                {
                    var sb2 = new System.Text.StringBuilder(part);
                    sb2.Replace("!", "!!");
                    sb2.Replace("<", "!o");
                    sb2.Replace(">", "!c");
                    part = sb2.ToString();
                }
                sb.AppendFormat(format, part);
                format = "\"{0}";
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reverses the escaping inside odd-indexed quote segments by splitting them on "!". For
        /// example, x!o!!y splits into x, o, "" and y. The "o" becomes "&lt;", the empty piece
        /// becomes a literal "!", and y is copied, which gives x&lt;!y.
        /// </summary>
        private static string UnescapeTagDelimitersInsideQuotes(string text)
        {
            var parts = text.Split('\"');
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string format = "{0}";
            for (int i = 0; i < parts.Length; i++)
            {
                var part = parts[i];
                if (i % 2 == 1)
                {
                    var subparts = part.Split('!');

                    var sb2 = new System.Text.StringBuilder();
                    sb2.Append(subparts[0]);
                    // After a literal "!" is emitted from "!!", the next piece is not read as a
                    // marker. So an escaped "!o", written as "!!o", comes back as "!o" rather than
                    // "<".
                    bool escapeActive = true;
                    for (int j = 1; j < subparts.Length; j++)
                    {
                        var subpart = subparts[j];
                        if (escapeActive)
                        {
                            if (subpart.Length == 0)
                            {
                                subpart = "!";
                                escapeActive = false;
                            }
                            else if (subpart[0] == 'o')
                            {
                                subpart = "<" + subpart.Substring(1);
                            }
                            else if (subpart[0] == 'c')
                            {
                                subpart = ">" + subpart.Substring(1);
                            }
                        }
                        else
                        {
                            escapeActive = true;
                        }
                        sb2.Append(subpart);
                    }

                    part = sb2.ToString();
                }
                sb.AppendFormat(format, part);
                format = "\"{0}";
            }

            return sb.ToString();
        }

        /// <summary>
        /// Lists properties as one "DisplayName = value" line each, sorted by display name, under a
        /// separator line. When the object is an Entity with categories, it then adds a blank line,
        /// a second separator and the category names sorted by name.
        /// </summary>
        internal static IList<string> GetProperties( PropertiesObject obj )
		{
			// Properties
			Func<PropertyManager.PropertySpecDescriptor, bool> isFolder = desc => desc.Name == "Folder";
			Func<PropertyManager.PropertySpecDescriptor, bool> isExportable = desc =>
				{
					string flagExport;
					return !desc.HasFlag("FlagExport", out flagExport) || string.Equals(flagExport, "true", StringComparison.InvariantCultureIgnoreCase);
				};
			Func<PropertyManager.PropertySpecDescriptor, bool> isRedundant = desc => desc.HasFlag("RedundantValue");
			Func<PropertyManager.PropertySpecDescriptor, bool> isDefault = desc => desc.IsDefaultValue;
			// The Folder property is always kept. Any other property must be exportable, meaning
			// it has no FlagExport flag or that flag equals "true" in any case. It must also be
			// marked RedundantValue or differ from its default. For example, a non-default
			// property with FlagExport "false" is left out.
			Func<PropertyManager.PropertySpecDescriptor, bool> selectValidProperty =
				desc => isFolder(desc) || (isExportable(desc) && (isRedundant(desc) || !isDefault(desc)));

			//String Format DisplayName = Value and Sort By DisplayName
			SortedList<KeyValuePair<string, string>, string> propsList =
				new SortedList<KeyValuePair<string, string>, string>(new SortedListWithDuplicates());
			foreach (PropertyManager.PropertySpecDescriptor descriptor in obj.GetPropertiesDescriptors())
			{
				if (selectValidProperty(descriptor))
				{
					var prop = obj.GetProperty(descriptor.Name);
					// Properties whose descriptor exists but whose value object is null are left
					// out.
					if (prop != null)
					{
						var value = new System.Text.StringBuilder(descriptor.Converter.ConvertToString(prop.Context, prop.Value));
						// Newlines in a value are replaced with spaces so each property takes
						// exactly one line in the line-based diff.
						value.Replace(Environment.NewLine, " ");
						propsList.Add(new KeyValuePair<string, string>(descriptor.Name, descriptor.DisplayName), String.Format("{0} = {1}", descriptor.DisplayName, value));
					}
				}
			}

			List<string> list = new List<string>();
			list.Add(Messages.PropertiesSeparator);
			list.AddRange(propsList.Values);

            // Categories
            SortedList<string, Entity> categoryList = new SortedList<string, Entity>();
            var entity = obj as Entity;
            if (entity != null)
            {
                foreach (var cat in entity.Categories)
                {
                    categoryList.Add(cat.Name, cat);
                }
            }

            if (categoryList.Count > 0)
            {
                list.Add("");
                list.Add(Messages.CategoriesSeparator);
                list.AddRange(categoryList.Keys);
            }

            return list;
		}

        private static IEnumerable<string> GetLines( string str )
        {
            // A null string is read as empty. The reader is disposed when enumeration finishes or
            // the enumerator is disposed. A trailing newline adds no extra line, so "a\n" gives
            // one line and "a\n\n" gives "a" and "".
            using ( StringReader reader = new StringReader( str ?? "" ) )
            {
                while ( reader.Peek() > -1 )
                    yield return reader.ReadLine();
            }
        }

		private IEnumerable<KeyValuePair<string, GetComparerView>> GetDiffViewsFactory(Guid objType, Guid partType)
		{
			// Views registered for the concrete object type come before the views registered for
			// all object types.
			return GetViewsFactoryBasic(m_ComparerViewsByObjectPart, objType, partType).Concat(GetViewsFactoryBasic(m_ComparerViewsByObjectPart, Guid.Empty, partType));
		}

		private IEnumerable<KeyValuePair<string, GetBlameView>> GetBlameViewsFactory(Guid objType, Guid partType)
		{
            return GetViewsFactoryBasic(m_BlameViewsByObjectPart, objType, partType).Concat(GetViewsFactoryBasic(m_BlameViewsByObjectPart, Guid.Empty, partType));
		}
		#endregion

        /// <summary>
        /// This is an iterator, so the dictionary lookups happen only when the result is
        /// enumerated. It yields nothing if either the object-level or the part-level entry is
        /// missing.
        /// </summary>
        private static IEnumerable<KeyValuePair<string, TGetView>> GetViewsFactoryBasic<TGetView>(IDictionary<Guid, IDictionary<Guid, ICollection<KeyValuePair<string, TGetView>>>> providers, Guid objType, Guid partType)
        {
            IDictionary<Guid, ICollection<KeyValuePair<string, TGetView>>> providersByPartType;
            if (!providers.TryGetValue(objType, out providersByPartType))
                yield break;

            ICollection<KeyValuePair<string, TGetView>> providerList;
            if (!providersByPartType.TryGetValue(partType, out providerList))
                yield break;

            foreach (KeyValuePair<string, TGetView> viewEntry in providerList)
                yield return viewEntry;
        }
        #endregion


		/// <summary>
		/// Nodes are matched by key. A left node with no match on the right is marked LeftNode
		/// together with its subtree. Matched pairs are compared, then their children are compared
		/// recursively. Finally, right nodes with no left match are marked RightNode.
		/// </summary>
		public void CompareStructNodes( StructNodes leftNodes, StructNodes rightNodes )
		{
		    foreach ( StructNode leftNode in leftNodes )
		    {
			    // A null from the key indexer is treated as "no node with this key on this side".
			    StructNode rightNode = rightNodes[leftNode.Key];
			    if ( rightNode == null )
				    MarkOrphanNodes( leftNode, NodeType.LeftNode );
			    else
			    {
				    CompareStructNode( leftNode, rightNode );
				    CompareStructNodes( leftNode.Nodes, rightNode.Nodes );
			    }
		    }
		    foreach ( StructNode rightNode in rightNodes )
			    if (leftNodes[rightNode.Key] == null)
				    MarkOrphanNodes( rightNode, NodeType.RightNode );
		}

		public IComparerPartFrame GetPartFrame(KBObjectPart leftPart, KBObjectPart rightPart, Func<IGxDocumentPart, IGxDocumentPart, bool> hasDifferences)
		{
			// Wraps each part in a fresh document for its own object, so the two parts can come
			// from different objects or revisions.
			var left = new GxDocumentPart(new GxDocument(leftPart.KBObject), leftPart);
			var right = new GxDocumentPart(new GxDocument(rightPart.KBObject), rightPart);

            return GetPartFrame(left, right, hasDifferences);
		}

        public IComparerPartFrame GetPartFrame(IGxDocumentPart leftDoc, IGxDocumentPart rightDoc, Func<IGxDocumentPart, IGxDocumentPart, bool> hasDifferences)
        {
			return GetPartFrame(leftDoc, rightDoc, hasDifferences, UIComparerOptions.Default);
        }

        public IComparerPartFrame GetPartFrame(IGxDocumentPart leftDoc, IGxDocumentPart rightDoc, Func<IGxDocumentPart, IGxDocumentPart, bool> hasDifferences, UIComparerOptions options)
        {
            string pageName = ComparerPartFrame.PageName(leftDoc, rightDoc);
			IFrameIconProvider icon = GetPartIcon(leftDoc, rightDoc);
			var views = GetDiffViews(leftDoc, rightDoc).ToList();
			// With exactly one view, the frame takes the edit setting from the options. It uses
			// the view's own HasDifferences if the view provides one, and otherwise the caller's
			// delegate.
			if (views.Count == 1)
			{
				IComparerView view = views[0];
				view.EditionEnabled = options.EditableViews;

			    Func<bool> hasDiffsFunc;
			    var viewOverride = view as IHasDifferencesProviderOverride;
			    if (viewOverride != null)
			    {
			        hasDiffsFunc = viewOverride.HasDifferences;
			    }
			    else
			    {
                    hasDiffsFunc = () => hasDifferences(leftDoc, rightDoc);
			    }

			    return new ComparerPartFrame(pageName, icon, view, hasDiffsFunc);
			}
            // For several views, the composite frame always uses the caller's delegate, and
            // EditionEnabled is not set on those views here.
            return new CompositePartFrame(pageName, icon, views, () => hasDifferences(leftDoc, rightDoc));
        }

		public IBlamePartFrame GetBlamePartFrame(IGxDocumentPart doc, Func<IGxDocumentPart, IGxDocumentPart, bool> hasDifferences)
        {
            string pageName = BlamePartFrame.PageName(doc);
            IFrameIconProvider icon = GetPartIcon(doc);
            // The blame frame follows the same rule: one view gives a single BlamePartFrame and
            // several give a composite frame.
            var views = GetBlameViews(doc).ToList();
            if (views.Count == 1)
            {
                var view = views[0];

                return new BlamePartFrame(pageName, icon, view, doc.Type);
            }
            return new CompositeBlamePartFrame(pageName, icon, views);
        }

		public IComparerPartFrame GetPropertiesPartFrame(PropertiesObject left, PropertiesObject right, Func<PropertiesObject, PropertiesObject, bool> hasDifferences)
		{
			// The properties frame has no icon and a single source diff view built from the
			// GetProperties lines of both objects.
			return new ComparerPartFrame(Jalnora.Core.UI.Resources.General.MMProperties, null,
				new SourceDiffView<PropertiesObject>(Jalnora.Core.UI.Resources.General.MMProperties, left, right, GetProperties), 
				() => hasDifferences(left, right));
		}

		public IBlamePropertiesFrame GetPropertiesPartFrame(PropertiesObject propsObj)
		{
			return new BlamePropertiesFrame(Jalnora.Core.UI.Resources.General.MMProperties, null,
				new SourceBlameView<PropertiesObject>(Jalnora.Core.UI.Resources.General.MMProperties, propsObj, GetProperties));
		}
		#region Icon Provider

		#region Impl

		/// <summary>
		/// Builds the tab icon from the default image plus left and right overlays that show
		/// whether each side's part is default. The icon is created lazily and cached.
		/// </summary>
		class FrameIconProvider : ISingleFrameIconProvider
        {
            bool m_HasLDefault;
            bool m_HasRDefault;
            bool m_IsLDefault;
            bool m_IsRDefault;
            Icon m_LIcon;
            Icon m_RIcon;

            public FrameIconProvider( bool hasLDefault, bool hasRDefault, bool isLDefault, bool isRDefault )
            {
				m_HasLDefault = hasLDefault;
				m_HasRDefault = hasRDefault;
				m_IsLDefault = isLDefault;
				m_IsRDefault = isRDefault;
			}

            public void SwapSides()
            {
                bool tmpHasDefault = m_HasLDefault; m_HasLDefault = m_HasRDefault; m_HasRDefault = tmpHasDefault;
                bool tmpIsDefault = m_IsLDefault; m_IsLDefault = m_IsRDefault; m_IsRDefault = tmpIsDefault;
                // Only m_LIcon is ever filled by the getter. Swapping therefore moves a cached
                // icon aside and forces a rebuild with the swapped overlays, and a second swap
                // brings the earlier icon back.
                Icon tmpIcon = m_LIcon;  m_LIcon = m_RIcon;  m_RIcon = tmpIcon;
            }

            public Icon Icon
            {
                get
                {
                    // With no default providers on either side, no icon is shown.
                    if ( !m_HasLDefault && !m_HasRDefault )
                        return null;
                    return m_LIcon ?? (m_LIcon = createImage());
                }
            }

            /// <summary>
            /// Draws the base default image at 16 logical pixels scaled for DPI. The left overlay
            /// is shifted left by a scaled 9 pixels and the right overlay is drawn at the origin.
            /// Each overlay is the enabled or disabled image depending on that side's IsDefault
            /// flag.
            /// </summary>
            Icon createImage()
			{
                int width = ScreenDPI.ScaleWidth(16);
			    int height = ScreenDPI.ScaleHeight(16);

				using (Bitmap image = new Bitmap(width, height))
				{
					using (Graphics gfx = Graphics.FromImage(image))
					{
						gfx.DrawIcon(Jalnora.Core.UI.Resources.Images.Default, new Rectangle(0, 0, width, height));
						// draw the left default overlay, if applicable
						if (m_HasLDefault)
						{
						    Icon defImage = m_IsLDefault ? Jalnora.Core.UI.Resources.Images.DefaultEnabledOverlay : Jalnora.Core.UI.Resources.Images.DefaultDisabledOverlay;
                            gfx.DrawIcon(defImage, new Rectangle(-ScreenDPI.ScaleWidth(9), 0, width, height));
						}
						// draw the right default overlay, if applicable
						if (m_HasRDefault)
						{
						    Icon defImage = m_IsRDefault ? Jalnora.Core.UI.Resources.Images.DefaultEnabledOverlay : Jalnora.Core.UI.Resources.Images.DefaultDisabledOverlay;
						    gfx.DrawIcon(defImage, new Rectangle(0, 0, width, height));
						}
					}
					// The icon is converted from the bitmap before the using block disposes that
					// bitmap.
					return GdiHelper.ToIcon(image, GdiHelper.TransformOptions.HighQuality);
				}
			}

			/// <summary>
			/// Releases both cached icons and clears them, so a later Icon read would build a new
			/// one.
			/// </summary>
			public void Dispose()
            {
                if ( m_LIcon != null )
                {
                    m_LIcon.Dispose();
                    m_LIcon = null;
                }
                if ( m_RIcon != null )
                {
                    m_RIcon.Dispose();
                    m_RIcon = null;
                }
            }
        }

		#endregion

        static IFrameIconProvider GetPartIcon( IGxDocumentPart doc )
        {
            KBObjectPart part = doc.Part;
            // A part counts as having a default when its Default has at least one provider, and
            // the single document's flags are used for both sides.
            bool hasDefault = part.Default.GetProviders().Count > 0;
            return new FrameIconProvider( hasDefault, hasDefault, hasDefault && part.IsDefault, hasDefault && part.IsDefault );
        }

        static IFrameIconProvider GetPartIcon( IGxDocumentPart leftDoc, IGxDocumentPart rightDoc )
        {
            KBObjectPart leftPart = leftDoc.Part;
            KBObjectPart rightPart = rightDoc.Part;
            bool leftHasDefault = leftPart.Default.GetProviders().Count > 0;
            bool rightHasDefault = rightPart.Default.GetProviders().Count > 0;
            // IsDefault counts only when that side has a default, so a part without providers
            // never gets an enabled overlay.
            return new FrameIconProvider( leftHasDefault, rightHasDefault, leftHasDefault && leftPart.IsDefault, rightHasDefault && rightPart.IsDefault );
        }

        #endregion

        #region helpers

        static void MarkOrphanNodes( StructNode orphanNode, NodeType orphanType )
		{
			orphanNode.NodeType = orphanType;
			// Marking stops at nodes whose Size is 1 or less. Otherwise every child is marked with
			// the same orphan type.
			if ( orphanNode.Size <= 1 )
				return;
			foreach ( StructNode child in orphanNode.Nodes )
				MarkOrphanNodes( child, orphanType );
		}

		static void CompareStructNode( StructNode leftNode, StructNode rightNode )
		{
			string[] leftNodeData = leftNode.Data;
			string[] rightNodeData = rightNode.Data;
			bool chg = false;

			// True when exactly one side has Data, which counts as a change.
			if ( ( leftNodeData != null || rightNodeData != null ) && (leftNodeData == null || rightNodeData == null))
			{
				chg = true;
			}
			else
			{
				if (leftNodeData != null)
                {
                    // Arrays of different lengths count as changed. Otherwise the loop stops at
                    // the first differing element, so ["a","b"] against ["a","c"] is changed at
                    // index 1.
                    if ( leftNodeData.Length == rightNodeData.Length )
                        for ( int i = 0; i < leftNodeData.Length && !chg; i++ )
                            chg = leftNodeData[i] != rightNodeData[i];
                    else
                        chg = true;
                }
			}

			// When the data is equal, including when both sides are null, the extended info
			// strings decide.
			if ( !chg )
            {
                string ExtendedInfoLeft = leftNode.ExtendedInfoString;
                string ExtendedInfoRight = rightNode.ExtendedInfoString;
                chg = (ExtendedInfoLeft != ExtendedInfoRight);
            }
			// Both nodes get the same result, and Undefined is used for an unchanged pair.
			NodeType ret = chg ? NodeType.Changed : NodeType.Undefined;
			leftNode.NodeType = ret;
			rightNode.NodeType = ret;
		}
        #endregion

        public IComparerColors ColorOptions
        {
            get
            {
                // Comparer colors come from the package's stored configuration options.
                return ConfigurationOptions.Options;
            }
        }

        public UserControl GetComparatorWindow(IComparerItem leftItem, IComparerItem rightItem, Func<IComparerItem, IComparerItem, ICollection<IComparerPartFrame>> getFrames, bool topPaneVisible)
        {
            // Builds an embeddable comparer control; getFrames supplies the part frames for the
            // two items.
            return ComparatorManager.GetComparatorWindow(leftItem, rightItem, getFrames, topPaneVisible);
        }

        public UserControl GetComparatorWindow(IComparerItem leftItem, IComparerItem rightItem)
        {
                return ComparatorManager.GetComparatorWindow(leftItem, rightItem);
        }
        #endregion

        #endregion
	}
}
