/*
 * Wraps a stored form class entity and exposes its Guid, Id, name, form type and skin, saving the
 * entity after every accepted change. Name and Type edits are refused when the class name equals
 * its form type's name, which is the name FormClassManager gives the class it creates when none
 * exists. Equality and hashing delegate to the entity. Sorting groups classes by type name and
 * then by name.
 */
using System;
using System.Drawing;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common.Parts.Form.DOM
{
	public class FormClass : IComparable<FormClass>
	{
		private readonly FormClassEntity m_Entity;
		
		/// <summary>
		/// Internal, so instances come from FormClassManager, which loads or creates the entity
		/// first.
		/// </summary>
		internal FormClass(FormClassEntity entity)
		{
			m_Entity = entity;
		}		
		
		public static Size TextGridSize = new Size(8, 17);
		public static Size WinGridSize = new Size(7, 24);

		public Guid Guid
		{
			get
			{
				return m_Entity.Guid;
			}
		}

		public int Id
		{
			get
			{
				return m_Entity.Id;
			}
		}

		public string Name
		{
			get
			{
				return m_Entity.Name;
			}
			set
			{
				// Checked before assigning, so a refused rename leaves the entity untouched; the
				// message quotes the current name.
				if (!CanEdit())
				{
					throw new Exception(string.Format(Messages.FormClassCantChange, Name));
				}
				
				m_Entity.Name = value;
				m_Entity.Save();
			}
		}

		public FormType Type
		{
			get
			{
				return m_Entity.FormType;
			}
			set
			{
				if (!CanEdit())
				{
					throw new Exception(string.Format(Messages.FormClassCantChange, Name));
				}
				m_Entity.FormType = value;
				m_Entity.Save();
			}
		}
		
		public string Skin
		{
			get
			{
				return m_Entity.Skin;
			}
			set
			{
				// Saves only when the value actually changes, unlike Name and Type, which save on
				// every accepted set.
				if(m_Entity.Skin != value)
				{
					m_Entity.Skin = value;
					m_Entity.Save();
				}
			}
		}

		public Image Image
		{
			get
			{
				return GetImage(Type);
			}
		}

		public static Image GetImage(FormType formType)
		{
			switch (formType)
			{
				case FormType.Windows:
					return Images.Form_Win_Type;

				case FormType.Mobile:
					return Images.Form_Mobile_Type;

				case FormType.Text:
					return Images.Form_Text_Type;

				// Any form type not listed falls back to the Windows image.
				default:
					return Images.Form_Win_Type;
			}
		}

		/// <summary>
		/// Any exception from the entity delete becomes false plus its message, so callers never
		/// see the throw.
		/// </summary>
		public bool Delete(out string errorMessage)
		{
			try
			{
				m_Entity.Delete();
				errorMessage = null;
				return true;
			}
			catch (Exception e)
			{
				errorMessage = e.Message;
				return false;
			}
		}

		public bool IsUsed(out string errorMessage)
		{
			return m_Entity.IsUsed(out errorMessage);
		}

		public bool CanEdit()
		{
			// A class named "Windows" with type Windows is locked, while "Windows" with type Text
			// stays editable.
			return !Name.Equals(Type.ToString());
		}

		public override bool Equals(object obj)
		{
			FormClass fc = obj as FormClass;

			if (fc == null)
				return false;

			return m_Entity.Equals(fc.m_Entity);
		}

		public override int GetHashCode()
		{
			return m_Entity.GetHashCode();
		}

		public override string ToString()
		{
			return Name;
		}

		public int CompareTo(FormClass other)
		{
			// Type names are compared as strings, so Mobile sorts before Text before Windows,
			// whatever the enum order.
			int cmp = Type.ToString().CompareTo(other.Type.ToString());
			if (cmp != 0)
				return cmp;
			return Name.CompareTo(other.Name);
		}
	}
}
