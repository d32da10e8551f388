/*
 * Keeps the application's file-system bookkeeping: fixed paths for settings, temp and recent-items
 * files, a list of temporary files to delete later, and three capped "recent" lists (metadata,
 * connections, knowledge bases). The constructor loads the recent lists from an XML file in the
 * temp folder, or creates that file with empty sections on first run. SaveRecentFile writes the
 * lists back in the same layout ReadRecentFile parses. CompressFile and UncompressFile wrap a zip
 * helper, and the state save/restore code uses them to pack and unpack its XML snapshot.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using System;
using System.Windows.Forms;


namespace Jalnora.ReverseEngineering.Core
{
	public class FileSystemManager
	{
		/// <summary>
		/// The settings file and DVGPath are based on the executable's folder, while the
		/// recent-items file and TempPath come from the user's temp folder; all four are fixed when
		/// the instance is built.
		/// </summary>
		private string GXQUERY_SETS_FILE          = System.Windows.Forms.Application.StartupPath + @"\dbret.xml";
		private string TEMP_DIR_PATH              = System.IO.Path.GetTempPath();
		private string DVG_PATH                   = Application.StartupPath;
		private string RECENT_FILE_PATH           = Path.GetTempPath() + @"\DBRETRecent.xml";

		/// <summary>
		/// Upper bound on the length of each recent list, enforced only by the AddRecent methods.
		/// </summary>
		private const int MAX_MEM_SIZE            = 5;

		/// <summary>
		/// Paths queued by AddFileToDelete; DeleteTempFiles walks this list but never empties it,
		/// so a second call retries every path.
		/// </summary>
		private System.Collections.ArrayList filesToDelete;
		private System.Collections.ArrayList recentMetadatas;
		private System.Collections.ArrayList recentConnections;
		private System.Collections.ArrayList recentKBases;
		
		public FileSystemManager()
		{
			filesToDelete = new System.Collections.ArrayList();
			
			recentMetadatas  = new System.Collections.ArrayList();
			recentConnections = new System.Collections.ArrayList();
			recentKBases  = new System.Collections.ArrayList();
			// The three recent lists must exist before this call, because reading the file adds
			// straight into them.
			this.OpenCreateRecentFile();
		}
		
		#region Properties

		public string DVGPath
		{get{return DVG_PATH;}}

		public string TempPath
		{get{return TEMP_DIR_PATH;}}

		public string RecentFilePath
		{get{return RECENT_FILE_PATH;}}
		
		public string QuerySettingsPath
		{get{return GXQUERY_SETS_FILE;}}

		public System.Collections.ArrayList RecentMetadatas
		{get{return recentMetadatas;}}

		public System.Collections.ArrayList RecentConnections
		{get{return recentConnections;}}

		public System.Collections.ArrayList RecentKBases
		{get{return recentKBases;}}

		public int MaxMemSize
		{get{return MAX_MEM_SIZE;}}

		#endregion

		#region Methods

		/// <summary>
		/// No existence or duplicate check here; a missing file is simply skipped when DeleteFile
		/// runs.
		/// </summary>
		public void AddFileToDelete(string fileName)
		{
			this.filesToDelete.Add(fileName);
		}

		public void DeleteFile(string filePath)
		{
			if (File.Exists(filePath))
				File.Delete(filePath);
		}

		/// <summary>
		/// Each deletion runs in its own try, so one failing path (for example a locked file) is
		/// written to standard error and the loop moves on to the next one.
		/// </summary>
		public void DeleteTempFiles()
		{
			IEnumerator enumerator = this.filesToDelete.GetEnumerator();
			while(enumerator.MoveNext())
			{
				try
				{
					this.DeleteFile((string)enumerator.Current);
				}
				catch(System.Exception e)
				{
					Console.Error.WriteLine(e.Message);
				}
			}
		}

		#region Recent items methods
		
		/// <summary>
		/// Keeps at most MAX_MEM_SIZE paths, evicting the oldest. Example: with a..e stored, adding
		/// f removes a, leaving b..f. Adding a path that is already present changes nothing, not
		/// even its position.
		/// </summary>
		public void AddRecentMetadata(string path)
		{
			if(!this.recentMetadatas.Contains(path))
			{
				if(this.recentMetadatas.Count>=MAX_MEM_SIZE)
					this.recentMetadatas.RemoveAt(0);

				this.recentMetadatas.Add(path);
			}
		}

		public void AddRecentConnection(string path)
		{
			if(!this.recentConnections.Contains(path))
			{
				if(this.recentConnections.Count>=MAX_MEM_SIZE)
					this.recentConnections.RemoveAt(0);

				this.recentConnections.Add(path);
			}
		}

		public void AddRecentKBase(string path)
		{
			if(!this.recentKBases.Contains(path))
			{
				if(this.recentKBases.Count>=MAX_MEM_SIZE)
					this.recentKBases.RemoveAt(0);

				this.recentKBases.Add(path);
			}
		}
		#endregion

		#region Recent File methods

		/// <summary>
		/// On first run the file is written with empty Metadatas, Connections and KBases sections,
		/// so later runs take the read branch.
		/// </summary>
		private void OpenCreateRecentFile()
		{
			if(!File.Exists(RECENT_FILE_PATH))
				this.SaveRecentFile();
			else
				this.ReadRecentFile();
		}

		/// <summary>
		/// Scans the whole document for the three section elements. Entries loaded this way skip
		/// the duplicate check and the MAX_MEM_SIZE cap that the AddRecent methods apply. There is
		/// no try here, so a malformed file throws out of the constructor.
		/// </summary>
		private void ReadRecentFile()
		{
			XmlTextReader reader = new XmlTextReader(new StreamReader(RECENT_FILE_PATH));
			while(reader.Read())
			{
				XmlNodeType type = reader.NodeType;
				if(type.Equals(XmlNodeType.Element))
				{
					String name = reader.Name;
					// Empty elements such as <Metadatas /> produce no EndElement node, so handing
					// them to a section reader would make it read on to the end of the document.
					if(name.Equals("Metadatas") && !reader.IsEmptyElement)
						this.ReadRecentMetadatas(reader);
					if(name.Equals("Connections") && !reader.IsEmptyElement)
						this.ReadRecentConnections(reader);
					if(name.Equals("KBases") && !reader.IsEmptyElement)
						this.ReadRecentKBases(reader);
				}
			}
			reader.Close();
		}

		/// <summary>
		/// Collects the text of every FileName element until the closing Metadatas tag; the other
		/// two section readers follow the same pattern with their own tag names.
		/// </summary>
		private void ReadRecentMetadatas(XmlTextReader reader)
		{
			while(reader.Read())
			{
				XmlNodeType type = reader.NodeType; 
				if(type.Equals(XmlNodeType.Element) && reader.Name.Equals("FileName"))
					this.recentMetadatas.Add(reader.ReadString());
				if(type.Equals(XmlNodeType.EndElement) && reader.Name.Equals("Metadatas"))
					break;
			}
		}

		private void ReadRecentConnections(XmlTextReader reader)
		{
			while(reader.Read())
			{
				XmlNodeType type = reader.NodeType; 
				if(type.Equals(XmlNodeType.Element) && reader.Name.Equals("FileName"))
					this.recentConnections.Add(reader.ReadString());
				if(type.Equals(XmlNodeType.EndElement) && reader.Name.Equals("Connections"))
					break;
			}
		}

		private void ReadRecentKBases(XmlTextReader reader)
		{
			while(reader.Read())
			{
				XmlNodeType type = reader.NodeType; 
				if(type.Equals(XmlNodeType.Element) && reader.Name.Equals("FileName"))
					this.recentKBases.Add(reader.ReadString());
				if(type.Equals(XmlNodeType.EndElement) && reader.Name.Equals("KBases"))
					break;
			}
		}

		/// <summary>
		/// Rewrites the whole file from the current lists. The DVGPath element is written but never
		/// read back, and any failure is swallowed, leaving the file as it was or partly written.
		/// </summary>
		public void SaveRecentFile()
		{
			try
			{
				XmlTextWriter writer = new XmlTextWriter(RECENT_FILE_PATH,Encoding.UTF8);
				writer.Formatting=Formatting.Indented;
				writer.WriteStartDocument();
				
				writer.WriteStartElement("Recent");

				writer.WriteElementString("DVGPath",DVG_PATH);

				this.SaveRecentMetadatas(writer);
				this.SaveRecentConnections(writer);
				this.SaveRecentKBases(writer);
				writer.WriteEndElement();
				writer.Flush();
				writer.Close();
			}
			catch
			{
				//No information will be saved if this cant be done.
			}
		}

		/// <summary>
		/// Entries are written in list order, oldest first, so reading them back restores the same
		/// eviction order.
		/// </summary>
		private void SaveRecentMetadatas(XmlTextWriter writer)
		{
			writer.WriteStartElement("Metadatas");
				
			IEnumerator iter = this.recentMetadatas.GetEnumerator();
			while(iter.MoveNext())
				writer.WriteElementString("FileName",(string)iter.Current);

			writer.WriteEndElement();
		}

		private void SaveRecentConnections(XmlTextWriter writer)
		{
			writer.WriteStartElement("Connections");
				
			IEnumerator iter = this.recentConnections.GetEnumerator();
			while(iter.MoveNext())
				writer.WriteElementString("FileName",(string)iter.Current);

			writer.WriteEndElement();
		}

		private void SaveRecentKBases(XmlTextWriter writer)
		{
			writer.WriteStartElement("KBases");
				
			IEnumerator iter = this.recentKBases.GetEnumerator();
			while(iter.MoveNext())
				writer.WriteElementString("FileName",(string)iter.Current);

			writer.WriteEndElement();
		}


        #endregion
        #endregion
        #region Zip File methods

        /// <summary>
        /// Builds a one-item list whose pair holds the same path in both slots and passes it to the
        /// zip helper, which writes zipFileName.
        /// </summary>
        public void CompressFile(String fileToCompress, String zipFileName, int compressionLevel)
        {
            List<KeyValuePair<string, string>> filesList = new List<KeyValuePair<string, string>>();
            filesList.Add(new KeyValuePair<string, string>(fileToCompress, fileToCompress));
            Jalnora.Common.Helpers.Zip.Zipper.ZipFiles(zipFileName, filesList, true, true);
        }

        /// <summary>
        /// Extracts the archive into the temp folder, then uses the first entry the helper lists to
        /// build the path of the extracted file. Returns "" when the archive lists no entries,
        /// which RestoreState treats as a bad file.
        /// </summary>
        public String UncompressFile(String fileName)
        {
            string tmpDir = Path.GetTempPath();
            Jalnora.Common.Helpers.Zip.Zipper.ExtractZip(fileName, tmpDir);
            var zippedFiles = Jalnora.Common.Helpers.Zip.Zipper.GetFiles(fileName);
            String createdFileName = zippedFiles.FirstOrDefault().Key;
            if (String.IsNullOrEmpty(createdFileName))
                return "";
            else
                return Path.Combine(tmpDir, Path.GetFileName(createdFileName));
        }


		#endregion
	}
}
