using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Parts;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using System.Runtime.InteropServices;
using System.Xml.XPath;
using Jalnora.Architecture.Language.Services;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Elderen.Common.Parts.Layout.Convertion;
using Jalnora.Elderen.Common.Parts.Layout;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace Jalnora.Elderen.Common.Parts
{
	// Esta clase representa la parte "Layout" de Report

	[Guid("C414ED00-8CC4-4f44-8820-4BAF93547173")]
	[KBObjectPartDescriptor("Layout", "Jalnora.Elderen.Common.Resources.Images, LayoutPart")]
	public class LayoutPart : KBObjectPart, IHasVariableReferences
	{
		#region Atributos

		//Aca mantenemos una referencia al editor que debe usar el report layout,
		//cuando en el editor hacemos SetLayout, nos fijamos si el diseñador actualmente esta habilitado,
		//pasandole el Layout. Cuando el diseñador es intercambiado con otro que use la misma parte,
		//se debe llevar de forma provisoria el layout al reporte.
		private ILayoutPartEditor m_Editor;
		private ReportLayout myLayout;

		private int m_LastModification;
		private XPathNavigator m_LayoutNavigator;

		#endregion

		#region Propiedades

		public override string Name
		{
			get { return "Layout"; } // HACK, ya que a la L@Y no le gusto que tengamos una sola parte
			// con el mismo nombre y diferente guid.
			set { ; } // No se hace nada, el nombre se fija en el constructor de la clase.
		}

		private void UpdateEditor(ReportLayout layout)
		{
			if (m_Editor != null)
			{
				m_Editor.LoadFromReportLayout(layout);
			}
		}

		private void SetEditorDirty(bool set)
		{
			if (m_Editor != null)
				m_Editor.IsDirty = set;
		}

		// Para utilizar este metodo, se debe llamar desde el editor cuando se crea la parte.
		// Debe llamarse luego de reemplazar la parte con el Layout nuevo, porque este metodo
		// simplemente llama a ILayoutPartEditor.LoadFromReportLayout con eel layout de la parte.
		public void AttachEditor(ILayoutPartEditor editor)
		{
			if (m_Editor != null)
				throw new GxException(Jalnora.Elderen.Common.Resources.Messages.ExLayoutNotAttachMoreThanOneEditor);

			m_Editor = editor;
			UpdateEditor(MyLayout); // Llenamos el editor con el ReportLayout que esta definido
			// en la parte (debe accederse por la propiedad MyLayout en vez de la propiedad Layout
			// que devolveria el Layout del editor si hay uno atachado)
			m_Editor.IsDirty = false;
		}

		public void DetachEditor(ILayoutPartEditor editor)
		{
			if (m_Editor == editor)
			{
				if (m_Editor.IsDirty)
					SetModeModified(Entity.Modification.ChildrenChanged);
				m_Editor = null;
			}
		}

		// Actualiza el layout interno de la parte usando el del editor.
		// Debe llamarse para que los cambios realizados en la UI sean
		// tenidos en cuenta, al igual que la propiedad Layout.
		// MyLayout es la manera de acceder al layout del KBObject cuando no
		// se quiere llamar a la Propiedad Layout (que llama a este metodo)
		private void UpdateMyLayout()
		{
			if (m_Editor != null)
			{
				UpdateMyLayout(m_Editor.ReportLayout);
			}
		}

		private void UpdateMyLayout(ReportLayout other)
		{
			ReportLayout tempReportLayout = MyLayout;
			if (tempReportLayout == other)
			{
				return;
			}
			if (tempReportLayout == null)
			{
				tempReportLayout = new ReportLayout(this);
			}
			else
			{
				tempReportLayout.ClearBands();
			}
			foreach (IReportBand reportBand in other.ReportBands)
			{
				ReportBand bandAsReportBand = reportBand as ReportBand;
				if (bandAsReportBand != null)
				{
					tempReportLayout.AddBand(bandAsReportBand);
				}
			}
			MyLayout = tempReportLayout;
		}

		private ReportLayout MyLayout
		{
			get
			{
				EnsureDeserialization();
				if (myLayout == null)
					CreateNewReport();
				return myLayout;
			}
			set
			{
				myLayout = value;
				myLayout.LayoutPart = this;
			}
		}

		[KmwElement(Name = "Layout")]
		public ReportLayout Layout
		{
			get
			{
				if (m_Editor == null)
					return MyLayout;
				else
					return m_Editor.ReportLayout ?? MyLayout;
			}
			set
			{
				if (m_Editor != null)
				{
					UpdateEditor(value);
				}
				else
				{
					UpdateMyLayout(value);
					SetModeModified(Entity.Modification.ChildrenChanged);
				}
			}
		}
		public bool IsTextMode
		{
			get { return Layout.IsTextMode; }
		}

		public override Mode Mode
		{
			get
			{
				if (base.Mode == Mode.Deleted)
					return Mode.Deleted;
				else if (m_Editor != null)
				{
					if (!m_Editor.IsDirty)
						return Mode.Unchanged;
					else
						return Mode.Modified;
				}
				else
					return base.Mode;
			}
			set
			{
				base.Mode = value;
				SetEditorDirty(value != Mode.Unchanged);
			}
		}

		//-------------------------------------
		// Usada por el manejador de Undo-Redo
		//-------------------------------------
		internal int LastModification
		{
			get { return m_LastModification; }
		}

		protected override void InternalSetModeModified(Jalnora.Udm.Framework.Entity.Modification modification, object data)
		{
			m_LastModification = Guid.NewGuid().GetHashCode();

			base.InternalSetModeModified(modification, data);
		}
		#endregion

		#region Serializacion
		protected override byte[] SerializeData()
		{
			
			TypeVersionId = 3;

			UpdateMyLayout();

			using (LayoutStreamingContext layoutStreamingContext = new LayoutStreamingContext(KBObject))
			{
				switch (TypeVersionId)
				{
					case 1:
						return Jalnora.Common.Helpers.Convert.ToByteArray(MyLayout, layoutStreamingContext);
					default:
						return ReportLayoutConverter.ToByteArray(MyLayout, layoutStreamingContext);
				}
			}
			
		}

		protected override void DeserializeData(byte[] data)
		{
			using (LayoutStreamingContext layoutStreamingContext = new LayoutStreamingContext(KBObject))
			{
				switch (TypeVersionId)
				{
					case 0:
						try
						{
							MyLayout = Jalnora.Common.Helpers.Convert.ToSerializableObject(data, layoutStreamingContext, DeserializationStrongNameBinder.Binder) as ReportLayout;
						}
						catch
						{
							MyLayout = ReportConverterV1.Convert(data, this, layoutStreamingContext);
						}
						break;
					case 1:
						MyLayout = Jalnora.Common.Helpers.Convert.ToSerializableObject(data, layoutStreamingContext, DeserializationStrongNameBinder.Binder) as ReportLayout;
						break;
					default:
						MyLayout = ReportLayoutConverter.FromByteArray(data, layoutStreamingContext);
						if (TypeVersionId == 2)
						{
							LayoutDynamicXml.SetVisible(MyLayout);
						}
						break;
				}
			}
			
			UpdateEditor(MyLayout);
		}

		private sealed class DeserializationStrongNameBinder : SerializationBinder
		{
			private readonly Regex m_AssemblyNameRegex = new Regex("(?<name>^.*?),.*");
			private readonly Regex m_GenericItemTypeRegex = new Regex("(?<type>.*?)\\[\\[(?<itemtype>.*?),(?<assembly>.*?)]]");

			private static DeserializationStrongNameBinder m_Binder;
			public static DeserializationStrongNameBinder Binder
			{
				get
				{
					if (m_Binder == null)
					{
						m_Binder = new DeserializationStrongNameBinder();
					}
					return m_Binder;
				}
			}

			private string ConvertAssemblyInfo(string value)
			{
				string result = value;
				Match match = m_AssemblyNameRegex.Match(value);
				if (match.Success)
				{
					//it's an assembly qualified name
					string name = match.Groups["name"].Value.Trim().ToLower();
					if (name == "jalnora.elderen.common")
					{
						//it's an jalnora.elderen.common.dll
						result = typeof(DeserializationStrongNameBinder).Assembly.FullName;
					}
				}
				return result;
			}

			public override Type BindToType(string assemblyName, string typeName)
			{
				Match match = m_GenericItemTypeRegex.Match(typeName);
				if (match.Success)
				{
					//it's a generic type
					typeName = string.Format("{0}[[{1}, {2}]]", match.Groups["type"], match.Groups["itemtype"].Value, ConvertAssemblyInfo(match.Groups["assembly"].Value));
				}
				assemblyName = ConvertAssemblyInfo(assemblyName);
				return System.Type.GetType(System.Reflection.Assembly.CreateQualifiedName(assemblyName, typeName));
			}
		}

		#endregion

		#region References
		private IEnumerable<IReportComponent> EnumerateComponents()
		{
			foreach (IReportBand band in Layout.ReportBands)
			{
				yield return band;

				foreach (IReportComponent c in band.Controls)
				{
					yield return c;
				}
			}
		}

		public override IEnumerable<EntityReference> GetPartReferences()
		{
			foreach (IReportComponent comp in EnumerateComponents())
			{
				PropertiesObject propObj = comp as PropertiesObject;

				if (propObj != null)
				{
					foreach (EntityReference r in KBObject.GetPropertiesReferences(KBObject.Model, Key, propObj))
						yield return r;
				}
			}
		}
		#endregion

		#region Metodos internos

		private void CreateNewReport()
		{
			myLayout = new ReportLayout(this);
			PrintBlock printBlock = new PrintBlock();
			printBlock.InternalName = "printBlock1";
			printBlock.Id = 1;
			myLayout.AddBand(printBlock);
		}

		#region KMW methods

		internal bool KmwStartImport(IReferenceResolver resolver, XPathNavigator partNavigator)
		{
			XPathNavigator layoutNav;
			if (XPathNavHelper.SelectSingleNode(partNavigator, "Layout", out layoutNav))
			{
				m_LayoutNavigator = layoutNav;
				SetModeModified(Entity.Modification.ChildrenChanged);
			}
			return true;
		}

		internal bool KmwEndImport(IReferenceResolver resolver)
		{
			if (m_LayoutNavigator != null)
			{
				ReportLayout imported = new ReportLayout(this);
				imported.KmwImport(this.Model, resolver, m_LayoutNavigator);
				LayoutDynamicXml.SetVisible(imported);
				m_LayoutNavigator = null;

				// HACK: Si la parte se edita en el editor, hay que importar en el editor.
				//       Debido a un problema de implementacion, el editor siempre maneja Copias/Clones de la parte
				//       los cambios efectuados en el editor se copian a la parte y el editor se activa, por eso no podemos
				//       importar en la parte, ya que la parte siempre esta desactivada, bah, en realidad siempre tiene
				//       que estar desactivada. El nombre del nodo es solo una formalidad, porque el report siempre importa
				//       solo 1 Layout pero hasta el cambio de la 9.0 en la DI4, podian venir 2 nodos Layout porque el report
				//       tenia 2 partes (Layout y Layout2).

				// Con esto, al importar un report ya abierto en el diseñador, aparece en el diseñador el reprot importado.
				MyLayout = imported;
				UpdateEditor(MyLayout);

			}
			return true;
		}
		#endregion
		#endregion

		#region IHasVariableReferences Members

		public IEnumerable<VariableReference> GetReferencedVariables()
		{
			foreach (IReportBand band in Layout.ReportBands)
			{
				foreach (ReportAttribute reportAtt in band.Controls.OfType<ReportAttribute>())
				{
					Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference attRef = reportAtt.AttributeReference;
					if (attRef != null)
					{
						Variable var = attRef.TypedObject as Variable;
						if (var != null)
						{
							yield return new VariableReference(var);
						}
					}
					
				}
			}
		}

		#endregion

		#region Constructores

		public LayoutPart(KBObject kbObject)
			: this(typeof(LayoutPart).GUID, kbObject)
		{
		}

		protected LayoutPart(Guid partGuid, KBObject kbObject)
			: base(partGuid, kbObject)
		{
		}
		#endregion
	}
}
