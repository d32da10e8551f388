/*
 * Holds a keyboard shortcut as one key from a restricted Keys enum plus Alt, Control and Shift
 * flags, and converts that key to and from text. Modifier flags are stored as set, but every read
 * path (the three modifier properties, HasModifiers, IsValid and CompareTo) ignores them while Key
 * is None. KeysConverter handles the key alone, writing digits as "0".."9" and None as "(None)";
 * the class-level ShortcutKeysConverter is referenced but not shown here.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[Serializable()]
	[TypeConverter(typeof(Converters.ShortcutKeysConverter))]
	public class ShortcutKeys : IComparable, IComparable<ShortcutKeys>, ICloneable
	{
		private Keys m_Key;
		private bool m_Alt;
		private bool m_Ctrl;
		private bool m_Shift;

		/// <summary>
		/// A new instance is built on each read, so callers can change the result without affecting
		/// later reads.
		/// </summary>
		public static ShortcutKeys None
		{
			get { return new ShortcutKeys(Keys.None); }
		}

		public ShortcutKeys()
		{
			m_Key = Keys.None;
			m_Alt = false;
			m_Ctrl = false;
			m_Shift = false;
		}

		public ShortcutKeys(Keys key)
		{
			m_Key = key;
			m_Alt = false;
			m_Ctrl = false;
			m_Shift = false;
		}

		public Keys Key
		{
			get { return m_Key; }
			set { m_Key = value; }
		}

		/// <summary>
		/// Alt, Control and Shift report false whenever Key is None, even if the stored flag is
		/// true; the setters still store the flag.
		/// </summary>
		public bool Alt
		{
			get { return m_Key != Keys.None && m_Alt; }
			set { m_Alt = value; }
		}

		public bool Control
		{
			get { return m_Key != Keys.None && m_Ctrl; }
			set { m_Ctrl = value; }
		}

		public bool Shift
		{
			get { return m_Key != Keys.None && m_Shift; }
			set { m_Shift = value; }
		}

		public bool HasModifiers()
		{
			return m_Key != Keys.None && (m_Alt || m_Ctrl || m_Shift);
		}

		/// <summary>
		/// Keys from F1 to End (values 36 to 53, the function keys and the navigation and editing
		/// keys) and None are valid alone. Digits and letters need at least one modifier, so A
		/// alone is invalid and Ctrl+A is valid.
		/// </summary>
		public bool IsValid()
		{
			Keys key = m_Key;
			if ((key == Keys.None) || (key >= ShortcutKeys.Keys.F1 && key <= ShortcutKeys.Keys.End))
			{
				return true;
			}
			else
			{
				return HasModifiers();
			}
		}

		#region IComparable Members

		public int CompareTo(object obj)
		{
			return CompareTo(obj as ShortcutKeys);
		}

		/// <summary>
		/// Returns 0 only when both keys match and, for a key other than None, all three modifier
		/// flags match as well; any other case, including null, returns -1. Two None shortcuts
		/// compare equal whatever flags they hold.
		/// </summary>
		public int CompareTo(ShortcutKeys other)
		{
			if ((other == null) || (this.m_Key != other.m_Key))
			{
				return -1;
			}

			if (this.m_Key != Keys.None)
			{
				if ((this.m_Alt != other.m_Alt) || (this.m_Ctrl != other.m_Ctrl) || (this.m_Shift != other.m_Shift))
				{
					return -1;
				}
			}

			return 0;
		}

		#endregion

		#region ICloneable Members

		/// <summary>
		/// Copies the raw fields, so modifier flags hidden behind a None key are kept in the copy.
		/// </summary>
		public object Clone()
		{
			return new ShortcutKeys(m_Key)
			{
				m_Alt = m_Alt, 
				m_Ctrl = m_Ctrl, 
				m_Shift = m_Shift
			};

		}

		#endregion

		/// <summary>
		/// The numeric values are relied on by the F1..End range check in IsValid, so new members
		/// must keep that range contiguous.
		/// </summary>
		[TypeConverter(typeof(KeysConverter))]
		public enum Keys
		{
			None = 0,
			Num0 = 1,
			Num1 = 2,
			Num2 = 3,
			Num3 = 4,
			Num4 = 5,
			Num5 = 6,
			Num6 = 7,
			Num7 = 8,
			Num8 = 9,
			Num9 = 10,
			A = 11,
			B = 12,
			C = 13,
			D = 14,
			E = 15,
			F = 16,
			G = 17,
			H = 18,
			I = 19,
			J = 20,
			K = 21,
			L = 22,
			M = 23,
			N = 24,
			O = 25,
			P = 26,
			Q = 27,
			R = 28,
			S = 29,
			T = 30,
			U = 31,
			V = 32,
			W = 33,
			X = 34,
			Z = 35,
			F1 = 36,
			F2 = 37,
			F3 = 38,
			F4 = 39,
			F5 = 40,
			F6 = 41,
			F7 = 42,
			F8 = 43,
			F9 = 44,
			F10 = 45,
			F11 = 46,
			F12 = 47,
			PgUp = 48,
			PgDn = 49,
			Ins = 50,
			Del = 51,
			Home = 52,
			End = 53
		}

		public class KeysConverter : TypeConverter
		{
			public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
			{
				if (sourceType == typeof(string))
					return true;

				return base.CanConvertFrom(context, sourceType);
			}

			public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
			{
				if (destinationType == typeof(string))
					return true;

				return base.CanConvertTo(context, destinationType);
			}

			/// <summary>
			/// The input is lowercased first, so the "(None)" written by ConvertTo matches the
			/// "(none)" case. Digit strings map to the Num members, other text is matched to member
			/// names ignoring case, and text that matches no member returns null instead of
			/// throwing.
			/// </summary>
			public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
			{
				object toRet;
				if (value != null && value.GetType() == typeof(string))
				{
					string stringValue = (culture == null) ? value.ToString().ToLower() : value.ToString().ToLower(culture);
					switch (stringValue)
					{
						case "0": return Keys.Num0;
						case "1": return Keys.Num1;
						case "2": return Keys.Num2;
						case "3": return Keys.Num3;
						case "4": return Keys.Num4;
						case "5": return Keys.Num5;
						case "6": return Keys.Num6;
						case "7": return Keys.Num7;
						case "8": return Keys.Num8;
						case "9": return Keys.Num9;
						case "(none)": return Keys.None;
					}

					try
					{
						toRet = Enum.Parse(typeof(Keys), stringValue, true);
					}
					catch (Exception)
					{
						toRet = null;
					}
				}
				else
					return base.ConvertFrom(context, culture, value);

				return toRet;
			}

			/// <summary>
			/// Digits are written without the "Num" prefix, so that ConvertFrom's digit cases can
			/// read them back. A value that cannot be cast to Keys yields null.
			/// </summary>
			public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
			{
				if ((value != null) &&
					((destinationType == typeof(string)) || (destinationType == typeof(SpecString))))
				{
					string strValue = string.Empty;
					try
					{
						Keys val = (Keys)value;
						switch (val)
						{
							// For SpecString, None becomes SpecString.Default rather than a
							// "(None)" spec string.
							case ShortcutKeys.Keys.None:
								if (destinationType == typeof(SpecString))
									return SpecString.Default;

								strValue = "(None)";
								break;
							case ShortcutKeys.Keys.Num0: strValue = "0"; break;
							case ShortcutKeys.Keys.Num1: strValue = "1"; break;
							case ShortcutKeys.Keys.Num2: strValue = "2"; break;
							case ShortcutKeys.Keys.Num3: strValue = "3"; break;
							case ShortcutKeys.Keys.Num4: strValue = "4"; break;
							case ShortcutKeys.Keys.Num5: strValue = "5"; break;
							case ShortcutKeys.Keys.Num6: strValue = "6"; break;
							case ShortcutKeys.Keys.Num7: strValue = "7"; break;
							case ShortcutKeys.Keys.Num8: strValue = "8"; break;
							case ShortcutKeys.Keys.Num9: strValue = "9"; break;
							default: strValue = val.ToString(); break;
						}
					}
					catch (Exception)
					{
						return null;
					}

					if (destinationType == typeof(SpecString))
						return new SpecString(strValue);

					return strValue;
				}

				return base.ConvertTo(context, culture, value, destinationType);
			}
		}
	}
}
