using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Xml;

using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Strings;

namespace Jalnora.MsBuild.Common
{
	/// <summary>
	/// Tiene la funcionalidad de <see cref="XmlOutputService"/> pero escribiendo las diferentes
	/// secciones en diferentes archvios xml
	/// </summary>
	class XmlOutputServiceEx: IOutputTargetEx, IOutputTarget, IDisposable, IOutputTargetTimeable
	{
#region Variables Private
		private XmlTextWriter defaultWriter;
		private struct InfoPair 
		{
			/// <summary>
			/// Writer for the section.
			/// </summary>
			public XmlTextWriter writer;
			/// <summary>
			/// Stopwatch that measures the duration of the section.
			/// </summary>
			public Stopwatch stopwatch;
		}
		private IDictionary<string, InfoPair> m_Sections;
        private IDictionary<string, IList<string>> m_StickySections;
		private bool m_WriteElapsedTime;
		private string fileNameBase;
		private string fileNameExt;
		private const string DEFAULT_SECTION = "main";

        /// <summary>
	    /// Gets or sets a value indicating whether to include, or not, information on the elapsed time of each section.
	    /// </summary>
	    /// <value>
	    /// <c>true</c> if the information must be included; otherwise (default), <c>false</c>.
	    /// </value>
	    public bool WriteElapsedTime
	    {
		    get { return m_WriteElapsedTime; }
		    set { m_WriteElapsedTime = value; }
	    }
		
		IList<string> m_StackedSections;

		//		Cuando hay más de un elemento de la misma sección, 
		//		utilizó un escritor distinto para cada caso. 
		//		Para hacerlo, usaré un diccionario inverso, con el fin de guardar
		//		nombres de archivo con un índice si ya se han generado antes.
		IDictionary<string, int> m_AllSections;
		
		// Se debe reemplazar el carácter del separador de directorios por otro
		// carácter, ya que por haber obtenido un path completo con esas barras,
		// generaba error.
		private string GetFileName(string sectionId)
		{
			// Directory separators in a section id are replaced by dots so the id cannot add a
			// path level to the file name. For example, with base "out" and ext ".xml", the id
			// "a\b" gives "out_a.b.xml".
			return string.Format("{0}_{1}{2}", fileNameBase, sectionId.Replace(Path.DirectorySeparatorChar, '.'), fileNameExt);
		}
		
		private Stream GetFileStream(string sectionId)
		{
			var fn = GetFileName(sectionId);
			int index = 1;
			// A section id seen before gets a counter suffix after the extension, so repeated
			// sections never overwrite earlier files. The second "x" becomes "out_x.xml_2" and the
			// third "out_x.xml_3".
			if (m_AllSections.ContainsKey(sectionId))
			{
				index = m_AllSections[sectionId];
				m_AllSections.Remove(sectionId);
				index ++;
				fn = string.Format("{0}_{1}", fn, index);
			}
			m_AllSections.Add(sectionId, index);

			// Every split file is indexed in the default file as a Section element holding its
			// name and file name. The flush puts the entry on disk before the section file is
			// created.
			defaultWriter.WriteStartElement("Section");
			defaultWriter.WriteElementString("Name", sectionId);
			defaultWriter.WriteElementString("File", fn);
			defaultWriter.WriteEndElement();
			defaultWriter.Flush();

			// FileMode.Create truncates any file already at this path.
			return new FileStream(fn, FileMode.Create);
		}
#endregion
		/// <summary>
        /// Inicializa una nueva instancia de <see cref="XmlOutputServiceEx"/>.
        /// </summary>
        /// <param name="fileName">Nombre del archivo donde se guardará la salida.</param>
        public XmlOutputServiceEx(string fileName)
        {
			// The base name is the full path without its extension. ChangeExtension with "" leaves
			// a trailing dot, which the next line removes: "c:\o\log.xml" gives ext ".xml" and
			// base "c:\o\log".
			fileNameExt = Path.GetExtension(fileName);
			fileNameBase = Path.ChangeExtension(fileName, "");
			fileNameBase = fileNameBase.Remove(fileNameBase.Length - 1, 1);
			
            m_Sections = new Dictionary<string, InfoPair>();
            m_StickySections = new Dictionary<string, IList<string>>();
			m_StackedSections = new List<string>();
			m_AllSections = new Dictionary<string, int>();
			
            // The default section "main" writes to the given file itself and has no stopwatch.
            // Dispose therefore closes it without writing a Status element.
            defaultWriter = new XmlTextWriter(fileName, System.Text.Encoding.Unicode);
            defaultWriter.Formatting = Formatting.Indented;
            InfoPair infoPair = default(InfoPair);
            infoPair.writer = defaultWriter;
            m_Sections.Add(DEFAULT_SECTION, infoPair);
        }
        
		private string GetLastSection()
		{
			// With no section open, "main" is pushed so output always has a target. It then stays
			// at the bottom of the stack.
			if (m_StackedSections.Count == 0)
			{
				m_StackedSections.Add(DEFAULT_SECTION);
			}
			return m_StackedSections[m_StackedSections.Count-1];
		}
        #region IOutputTargetEx Members

        /// <summary>
        /// Starts a section to which subsequent calls to <see cref="AddLine(string)"/> will be directed
        /// to.
        /// </summary>
        /// <param name="sectionName">Name of the section to start.</param>
        public void StartSection(string sectionName)
        {
            this.StartSection(sectionName,sectionName,true);
        }

        public void StartSection(string sectionId, string sectionName)
        {
            this.StartSection(sectionId, sectionName, true);
        }

        public void StartSection(string sectionName, bool reuseSection)
        {
            this.StartSection(sectionName, sectionName, reuseSection);
        }

        /// <summary>
        /// Starts a section to which subsequent calls to <see cref="AddLine(string)"/> will be directed
        /// to.
        /// Las secciones cuyo id comienza con "multi" se agrupan, y cada una se identifica por su nombre.
        /// </summary>
        /// <param name="sectionId">Id of the section to start.</param>
        /// <param name="sectionName">Name of the section to start.</param>
        public void StartSection(string sectionId, string sectionName, bool reuseSection)
        {
            // Ids starting with "multi" are groups. Each member opens under its own name, and the
            // group keeps the open names in order so untargeted lines can go to the first of them.
            if (sectionId.StartsWith("multi"))
            {
                IList<string> sectionNames;

                if (!m_StickySections.TryGetValue(sectionId, out sectionNames))
                {
                    sectionNames = new List<string>();
                    m_StickySections.Add(sectionId, sectionNames);
                }

                sectionNames.Add(sectionName);

                sectionId = sectionName;
            }

            // A section that is already open is left as it is. Its stopwatch keeps running and it
            // is not pushed onto the stack again, so the reuseSection flag has no effect here.
            if (!m_Sections.ContainsKey(sectionId))
            {
                InfoPair infoPair;
                infoPair.stopwatch = new Stopwatch();
                infoPair.stopwatch.Start();
				// GetFileStream writes the index entry to the default writer before this writer
				// exists.
				infoPair.writer = new XmlTextWriter(GetFileStream(sectionId), System.Text.Encoding.Unicode);
				infoPair.writer.Formatting = Formatting.Indented;
                // The section is registered before its root element is written, and it is pushed
                // onto the stack only after that.
                m_Sections.Add(sectionId, infoPair);
                lock (infoPair.writer)
                {
                    // The root element name is the id made into an XML identifier, so ids with
                    // spaces or separators still give well-formed XML.
                    infoPair.writer.WriteStartElement(Format.MakeIdentifier(sectionId, "_"));
				}
                m_StackedSections.Add(sectionId);
            }
        }

        /// <summary>
        /// Ends a section by saving its temporary XML file.
        /// </summary>
        /// <param name="sectionName">Name of the section to end.</param>
        /// <param name="success">
        /// Whether the section was successfully completed.
        /// </param>
        public void EndSection(string sectionName, bool success)
        {
            EndSection(sectionName, sectionName, success);
        }

        public void EndSection(string sectionId, string sectionName, bool success)
        {
            // A "multi" group is closed one member at a time, and its entry stays in the group map
            // even when the list is empty.
            if (sectionId.StartsWith("multi"))
            {
                IList<string> sectionNames;
                if (m_StickySections.TryGetValue(sectionId,out sectionNames))
                {
                    sectionNames.Remove(sectionName);
                }

                sectionId = sectionName;
            }

            // Ending a section that is not open does nothing.
            if (m_Sections.ContainsKey(sectionId))
            {
                InfoPair infoPair = m_Sections[sectionId];
                lock (infoPair.writer)
                {    
					// The section is removed before closing, so later lines for that id are
					// dropped instead of going to a closed writer.
					m_Sections.Remove(sectionId);
					WriteEndSection(sectionId, infoPair, success);
					infoPair.writer.Flush();
                    infoPair.writer.Close();
                }
				

				m_StackedSections.Remove(sectionId);
            }
        }

		
		private void WriteEndSection(string sectionId, InfoPair info, bool success)
		{
			// Status and ElapsedTime are the last children before the root element closes. The
			// stopwatch is read without being stopped.
			info.writer.WriteElementString("Status", success.ToString());
			if (WriteElapsedTime)
			{
				info.writer.WriteStartElement("ElapsedTime");
				info.writer.WriteAttributeString("Section", sectionId);
				info.writer.WriteAttributeString("Duration", info.stopwatch.Elapsed.ToString());
				info.writer.WriteEndElement();
			}
			info.writer.WriteEndElement();
		}

		
		
		/// <summary>
        /// Clears all sections.
        /// </summary>
        public void Clear()
        {
            // It's not possible to clear actual output, so there's nothing to do
            // here.
        }

		public void AddText(string data)
		{
			AddLine(data);
		}

		public void AddText(string sectionName, string data)
		{
			AddLine(sectionName, data);
		}
        /// <summary>
        /// Añade una línea de texto.
        /// </summary>
        /// <param name="sectionName">Nombre de la sección.</param>
        /// <param name="value">Línea.</param>
        public void AddLine(string sectionName, string value)
        {
            AddLineBase(sectionName, "Message", value, 3);
        }

        /// <summary>
        /// Añada una línea de alerta.
        /// </summary>
        /// <param name="sectionName">Nombre de la sección.</param>
        /// <param name="value">Línea.</param>
        public void AddWarningLine(string sectionName, string value)
        {
            AddLineBase(sectionName, "Warning", value, 2);
        }

        /// <summary>
        /// Añade una línea de error.
        /// </summary>
        /// <param name="sectionName">Nombre de la sección.</param>
        /// <param name="value">Línea.</param>
        public void AddErrorLine(string sectionName, string value)
        {
            AddLineBase(sectionName, "Error", value, 1);
        }
		
        /// <summary>
        /// Adds a line of errors to the output.
        /// </summary>
        /// <param name="msg">Error to add.</param>
        public void Add(OutputError msg)
        {
            OutputDistributor.Add(this, msg);
        }
        
		/// <summary>
        /// Adds a number of messages to the output.
        /// </summary>
        /// <param name="output">Object describing the messages to be added.</param>
        /// <param name="textOnly"><c>true</c> if only text should be added.</param>
        public void AddAll(IOutputMessages output, bool textOnly)
        {
            OutputDistributor.AddAll(this, output, textOnly);
        }
		
		/// <summary>
        /// Shows the output so that the user can see the added messages.
        /// </summary>
        public void Show()
        {
            // There's no way to show the actual output here.
        }
		
		/// <summary>
		/// cierra todos los escritores, con eso se guardan los archivos
		/// </summary>
		public void Dispose()
		{
			// Sections still open at disposal are closed as successful. The default file is closed
			// as is.
			foreach (string infoKey in m_Sections.Keys)
			{
				InfoPair info = m_Sections[infoKey];

				if (infoKey.Equals(DEFAULT_SECTION) == false)
				{
					WriteEndSection(infoKey, info, true);
				}
				info.writer.Close();
			}
			m_Sections.Clear();
		}
        #endregion

        #region IOutputTargetEx Members


        void IOutputTargetEx.Add(string sectionName, Jalnora.Common.Diagnostics.OutputError value)
        {
            OutputDistributor.Add(this, sectionName, value);
        }

        void IOutputTargetEx.AddAll(string sectionName, Jalnora.Common.Diagnostics.IOutputMessages output, bool textOnly)
        {
            OutputDistributor.AddAll(this, sectionName, output, textOnly);
        }

        #endregion

        #region Error Log Methods
        // Adds a line of Message
        public void AddLine(string value)
        {
            AddLineBase("Message", value, 3);
        }

        // Adds a line of Warning
        public void AddWarningLine(string value)
        {
            AddLineBase("Warning", value, 2);
        }

        // Adds a line of Error
        public void AddErrorLine(string value)
        {
            AddLineBase("Error", value, 1);
        }

        // Adds a line to the last started section.
        private void AddLineBase(string elementName, string message, int messageLevel)
        {
            AddLineBase(GetLastSection(), elementName, message, messageLevel);
        }

        // If WriteElapsedTime is true, it will add a "Timestamp" attribute 
        // indicating the time the message was written (in UTC).
        private void AddLineBase(string sectionId, string elementName, string message, int messageLevel)
        {
            // A null section id falls back to "main".
            sectionId = sectionId ?? DEFAULT_SECTION;
            if (sectionId.StartsWith("multi"))
            {
                IList<string> sectionNames;
                // Lines sent to a "multi" group go to its first open member. If no member is open,
                // they go to the innermost open section.
                if (m_StickySections.TryGetValue(sectionId, out sectionNames) && sectionNames.Count > 0)
                {
                    sectionId = sectionNames[0];
                }
                else
                {//Se asigna el ultimo id
                    sectionId = GetLastSection();
                }
            }

            // Lines for a section that is not open are dropped silently.
            if (m_Sections.ContainsKey(sectionId))
            {
                InfoPair infoPair = m_Sections[sectionId];
                lock (infoPair.writer)
                {
					infoPair.writer.WriteStartElement(elementName);
					if (WriteElapsedTime)
					{
						// The timestamp is written in UTC and uses the current culture's format.
						infoPair.writer.WriteAttributeString("Timestamp", DateTime.Now.ToUniversalTime().ToString());
					}
					infoPair.writer.WriteElementString("Info", message);

					// The level is 1 for an error, 2 for a warning and 3 for a message.
					infoPair.writer.WriteElementString("Level", messageLevel.ToString());
					infoPair.writer.WriteEndElement();
					// Flushing after each line keeps the file up to date if the process ends
					// before Dispose.
					infoPair.writer.Flush();
                }
            }
        }
        #endregion
    }
}
