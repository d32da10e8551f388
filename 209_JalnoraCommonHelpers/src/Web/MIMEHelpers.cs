/*
 * Maps a file extension to a MIME type using a fixed table built once in a static field. Each
 * table entry is an "extension,type" string that the nested map splits on its comma. The lookup
 * method strips a leading dot and lowercases the extension before reading the map, and returns an
 * empty string for any extension the table lacks.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.Common.Helpers.Web
{
	public class MIMEHelpers
	{
		internal class MimeMap : Dictionary<string, string>
		{
            internal MimeMap(string[] values)
			{
                foreach (string value in values)
                {
                    string[] kv = value.Split(',');
                    // An entry with no comma or more than one is skipped; a repeated extension
                    // keeps the last type given, since the indexer overwrites.
                    if (kv.Length == 2)
                    {
                        this[kv[0]] = kv[1];
                    }
                }
			}
		}

		private static MimeMap m_map = new MimeMap(new string[] {
            "html,text/html",
            "htm,text/html",
            "txt,text/plain",
            "xml,text/xml",
            "css,text/css",
            "gif,image/gif",
            "xbm,image/x-xbitmap",
            "xpm,image/x-xpixmap",
            "png,image/png",
            "ief,image/ief",
            "jpeg,image/jpeg",
            "jpg,image/jpeg",
            "jpe,image/jpeg",
            "tif,image/tiff",
            "tiff,image/tiff",
            "rgb,image/rgb",
            "g3f,image/g3fax",
            "xwd,image/x-xwindowdump",
            "pict,image/x-pict",
            "ppm,image/x-portable-pixmap",
            "pgm,image/x-portable-graymap",
            "pbm,image/x-portable-bitmap",
            "pnm,image/x-portable-anymap",
            "bmp,image/x-ms-bmp",
            "ras,image/x-cmu-raster",
            "pcd,image/x-photo-cd",
            "cgm,image/cgm",
            "fif,image/fif",
            "dsf,image/x-mgx-dsf",
            "cmx,image/x-cmx",
            "wi,image/wavelet",
            "dwg,image/vnd.dwg",
            "dxf,image/vnd.dxf",
            "svf,image/vnd.svf",
            "au,audio/basic",
            "snd,audio/basic",
            "aif,audio/x-aiff",
            "aiff,audio/x-aiff",
            "aifc,audio/x-aiff",
            "wav,audio/x-wav",
            "mpa,audio/x-mpeg",
            "abs,audio/x-mpeg",
            "mpga,audio/x-mpeg",
            "mp2a,audio/x-mpeg-2",
            "mp3,audio/x-mpeg-3",
            "mid,x-music/x-midi" });

		public static string GetMimeTypeFromFileExtension(string fileExtension)
		{
			// Only one leading dot is removed, so "..jpg" looks up ".jpg" and yields an empty
			// string, while ".JPG" becomes "jpg" and maps to "image/jpeg". A null extension throws
			// here.
			if (fileExtension.StartsWith("."))
            {
                fileExtension = fileExtension.Substring(1);
            }
		    
            // lookups should be in lowercase;
			fileExtension = fileExtension.ToLower();

            string mimeType;
            if(!m_map.TryGetValue(fileExtension, out mimeType))
            {
                mimeType = string.Empty;
            }

            return mimeType;
		}
	}
}
