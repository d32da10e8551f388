/*
 * One node of a specification result tree, holding the object's key, name, navigation URI, status
 * code and generator id, with optional children and a linked KBObject. The status codes are the
 * SPEC_ constants, and CreateStatusImages maps each of them to an image.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.XPath;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common
{
	public class SpecificationResult
	{
		private KBObject m_kbObj;
		public int Generator;
		public bool IsBC;
		private IList<SpecificationResult> m_Children;
		public EntityKey ObjectKey;
		public string Name;
		public string NavigUri;
		public string Status;
		public const string SPEC_NOT_FOUND = "specreq";
		public const string SPEC_RESULT_FAILED = "specfailed";
		public const string SPEC_RESULT_OK = "genreq";
		public const string SPEC_RESULT_OK_W = "genreqw";
		public const string SPEC_RESULT_NOGEN = "nogenreq";
		public const string SPEC_RESULT_NOGEN_SPC = "nogenspc";

		public SpecificationResult(EntityKey objKey, string name, string navigUri, string status, bool warnings, int GeneratorId, bool isBC)
		{
			ObjectKey = objKey;
			Name = name;
			NavigUri = navigUri;
			Status = status;
			Generator = GeneratorId;
			IsBC = isBC;
			// Warnings change only a plain genreq status, which becomes genreqw; any other status
			// is kept as given.
			if (warnings && Status == SPEC_RESULT_OK)
			{
				Status += "w";
			}
		}

		/// <summary>
		/// Status starts out null and is then set from the build return code; a code not listed in
		/// the switch leaves it null.
		/// </summary>
		public SpecificationResult(EntityKey objKey, string name, string navigUri, Jalnora.Common.Helpers.Build.BuildResponseOptionRetCode retCode, int GeneratorId, bool isBC)
			: this(objKey, name, navigUri, (string)null, false, GeneratorId, isBC)
		{
			switch (retCode)
			{
				case Jalnora.Common.Helpers.Build.BuildResponseOptionRetCode.SpecOK:
					Status = SPEC_RESULT_OK;
					break;
				case Jalnora.Common.Helpers.Build.BuildResponseOptionRetCode.SpecOK_NoGen:
					Status = SPEC_RESULT_NOGEN;
					break;
				case Jalnora.Common.Helpers.Build.BuildResponseOptionRetCode.WithWarnings:
					Status = SPEC_RESULT_OK_W;
					break;
				case Jalnora.Common.Helpers.Build.BuildResponseOptionRetCode.WithWarnings_NoGen:
					Status = SPEC_RESULT_NOGEN_SPC;
					break;
				case Jalnora.Common.Helpers.Build.BuildResponseOptionRetCode.WithErrors:
					Status = SPEC_RESULT_FAILED;
					break;
			}
		}

		/// <summary>
		/// Sets only the object and the generator; the key, name, URI and status keep their default
		/// values.
		/// </summary>
		public SpecificationResult(KBObject kbObj, int Generator)
		{
			this.kbObj = kbObj;
			this.Generator = Generator;
		}

		public KBObject kbObj
		{
			get
			{
				return m_kbObj;
			}
			set
			{
				m_kbObj = value;
			}
		}

		/// <summary>
		/// Null until a loader adds the first child, so a leaf has no list.
		/// </summary>
		public IList<SpecificationResult> children
		{
			get
			{
				return m_Children;
			}
			set
			{
				m_Children = value;
			}
		}


		public static ImageList CreateStatusImages()
		{
			// Each image is keyed by its status code, so a Status such as genreqw selects the
			// warning image.
			ImageList valImageList = new ImageList
			{
				ColorDepth = ColorDepth.Depth32Bit,
				ImageSize = ScreenDPI.DefaultImageSize,
				Images =
				{
					{ SPEC_NOT_FOUND, Resources.Images.StatusNotFound },
					{ SPEC_RESULT_FAILED, Resources.Images.StatusError },
					{ SPEC_RESULT_OK, Resources.Images.StatusOk },
					{ SPEC_RESULT_NOGEN, Resources.Images.StatusEqual },
					{ SPEC_RESULT_OK_W, Resources.Images.StatusWarning },
					{ SPEC_RESULT_NOGEN_SPC, Resources.Images.StatusEqualWarning }
				}
			};
			return valImageList;
		}
	}
}
