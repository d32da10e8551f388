using System;
using System.Collections.Generic;
using System.Text;

using Jalnora.Common.Diagnostics;
using Jalnora.Common.Location;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Helpers;
using Jalnora.Common.Language.Resources;

namespace Jalnora.Common.Language.Parser.Buffers
{
	/// <summary>
	/// Provee un buffer para un string
	/// </summary>
	internal class StringBuffer : IParserBuffer
	{
		/// <summary>
		/// Points to the ANSI variant until a line with non-ASCII text is read, and then to the
		/// Unicode variant for the rest of the buffer.
		/// </summary>
		private delegate string RestoreCharactersDelegate(int position, string text);

		/// <summary>
		/// Clase que mantiene un reemplazo de un caracter UTF8 junto con su posición dentro del buffer.
		/// </summary>
		/// <remarks>
		/// El caracter original se reemplaza por un signo '?' mientras se procesa el source, y se guarda
		/// aquí para poder volver a poner el caracter original cuando se solicita el texto.
		/// </remarks>
		private class CharItem
		{
			#region CharItem Constructor and Properties

			/// <summary>
			/// Constructor de la clase, inicializa el char item y su posición
			/// </summary>
			/// <param name="position">Columna</param>
			/// <param name="character">Caracter UTF8</param>
			public CharItem(int position, char character)
			{
				Position = position;
				Character = character;
			}

			/// <summary>
			/// Posición del caracter en el buffer
			/// </summary>
			public int Position { get; private set; }

			/// <summary>
			/// Caracter UNICODE para esta posición dentro del arreglo del buffer 
			/// </summary>
			public char Character { get; private set; }
			#endregion 
		}

		/// <summary>
		/// Lista de caracteres que están reemplazados en el código fuente (Cuando hay caracteres UNICODE)
		/// para restaurarlos solo cuando es necesario suministrar la información
		/// </summary>
		private Queue<CharItem> m_CharacterMap;

		/// <summary>
		/// Función que restaura los caracteres 
		/// </summary>
		private RestoreCharactersDelegate m_RestoreCharacters;

		#region Constructors & Initialize

		/// <summary>
		/// Constructor del buffer
		/// </summary>
		/// <param name="buffer">text buffer</param>
		/// <param name="maxLineSize">Longitud máxima permitida para cada línea</param>
		public StringBuffer(string buffer, int maxLineSize = 10240)
		{
			this.Buffer = buffer;
			this.MaxLenght = maxLineSize;
			Initialize();
		}

		/// <summary>
		/// Inicializa el buffer
		/// </summary>
		public void Initialize()
		{
			// Resets reading state so the same text can be served again from the start; masked
			// characters already recorded are discarded.
			this.Position = 0;
			this.PositionOffset = 0;
			this.LineCount = 0;
			this.m_CharacterMap = null;
			m_RestoreCharacters = RestoreAnsiChars;
		}

		/// <summary>
		/// Permite recuperar de la fuente la ubicación de un caracter UNICODE.
		/// </summary>
		private Queue<CharItem> CharMap
		{
			// The queue is created on first use, so buffers with pure ASCII text never allocate
			// it.
			get
			{
				if (m_CharacterMap == null)
					m_CharacterMap = new Queue<CharItem>();
				return this.m_CharacterMap;
			}
			set { m_CharacterMap = value; }
		}

		/// <summary>
		/// Agrega un reemplazo de un caracter Unicode en la lista de mapa de caracteres. Retorna el string del parámetro
		/// que no contiene caracteres UNICODE.
		/// </summary>
		/// <param name="line">Línea que hay que procesar por los caracteres Unicode</param>
		/// <param name="offset">Position inicial de la línea</param>
		/// <returns>La misma línea pero con caracteres unicode reemplazados</returns>
		private string AddMap(string line, int offset)
		{
			// The UTF-8 byte count equals the char count only when every char is ASCII, so such
			// lines skip masking entirely.
			byte[] arrbytes = Encoding.UTF8.GetBytes(line);
			if (arrbytes.Length == line.Length)
				return line + System.Environment.NewLine;
			
			// Once any line needs masking, restoring switches to the Unicode path for the rest of
			// the buffer and is not switched back.
			m_RestoreCharacters = RestoreUnicodeChars;
			char[] arrChars = line.ToCharArray();
			int i = 0;
			int position = 0;
			while (i < arrbytes.Length)
			{
				// Caracteres UTF8
				/*
		section         first Byte          second Byte         third byte      fourth byte
		------          ----------          -----------         ----------      -----------
		0000 - 007F     00 - 7F
		0080 - 07FF     C2 - DF             80 - BF
		0800 - 0FFF     E0                  A0 - BF             80 - BF
		1000 - CFFF     E1 - EC             80 - BF             80 - BF
		D000 - D7FF     ED                  80 - 9F             80 - BF
		D800 - FFFF     EE - EF             80 - BF             80 - BF
		10000 - 3FFFF   F0                  90 - BF             80 - BF         80 - BF
		40000 - FFFFF   F1 - F3             80 - BF             80 - BF         80 - BF
		100000 - 10FFFF F4                  80 - 8F             80 - BF         80 - BF
				 */
				byte b = arrbytes[i];

				// Caracter ASCII
				if (b <= 127)
				{
					// Este caracter NO tiene reemplazo
					i++;
				}

				// Byte de continuación de una secuencia
				else if (b <= 191)
				{
					// Este caracter NO tiene reemplazo
					i++;
				}

				// (Primer caracter - Primer Byte) de una secuencia UNICODE
				else
				{
					// The lead byte gives the sequence length, so i skips the continuation bytes
					// while position advances by one char. For example, "é" is two bytes and moves
					// i by 2 and position by 1.
					if (b <= 223)
					{
						i += 2;
					}
					else if (b <= 239)
					{
						i += 3;
					}
					else if (b <= 247)
					{
						i += 4;
					}
					else if (b <= 251)
					{
						i += 5;
					}
					else
					{
						i += 6;
					}

					// Guardar los reemplazos en esta línea
					CharMap.Enqueue(new CharItem(position + this.Position + offset, arrChars[position]));

					// Reemplazo
					arrChars[position] = '?';

					// Lead bytes of 240 and above encode characters outside the BMP, which take a
					// surrogate pair of two chars. Both chars are masked so char positions stay
					// aligned with the text.
					if (b >= 240)
					{
						// Es un caracter Unicode de 4 bytes por lo tanto cuenta doble
						position++;

						// Guardar el reemplazo en esta línea
						CharMap.Enqueue(new CharItem(position + this.Position + offset, arrChars[position]));

						// Reemplazo
						arrChars[position] = '?';
					}
				}
				position++;
			}

			// Retornar la línea con los caracteres reemplazados
			return new string(arrChars) + System.Environment.NewLine;
		}
		#endregion

		#region IParserBuffer Members
		/// <summary>
		/// Obtiene la linea siguiente del string de texto almacenado y avanza a la siguiente 
		/// dentro del texto.
		/// </summary>
		/// <returns></returns>
		public string GetNextLine()
		{
			// Null is returned once the buffer is null or fully read, and this is how callers
			// detect the end.
			string currentLine = null;
			LineCount++;
			if ((this.Buffer != null) && (this.Position < this.Buffer.Length))
			{
				currentLine = "";
				int charCount = 1;
				//encontrar el siguiente ENTER
				int lastPos = this.Buffer.IndexOf('\n', this.Position);
				//Verificar que el ENTER anterior no sea un CRLF, y recortarlo
				if ((lastPos > 0) && (this.Buffer[lastPos - 1] == '\r'))
				{
					// For CRLF the returned line excludes the '\r', and charCount of 2 moves the
					// read position past both bytes.
					lastPos--;
					charCount++;
				}
				if (lastPos >= 0)
				{
					// Map positions use the line start plus PositionOffset. Position is updated
					// only after AddMap, because AddMap reads it as the line start.
					currentLine = AddMap(this.Buffer.Substring(this.Position, lastPos - this.Position), PositionOffset);
					this.Position = lastPos + charCount;

					// Si el salto es de linea permitir corregir esta posición en caso de caracteres unicode
					// en la siguiente linea
					if (charCount == 1)
					{
						// Each LF-only break adds one to the offset used for positions of later
						// lines. After "ab\ncd", for example, the second line's masked chars are
						// recorded at their index plus 1.
						PositionOffset++;
					}
				}
				else
				{
					currentLine = AddMap(this.Buffer.Substring(this.Position), PositionOffset);
					this.Position = this.Buffer.Length;
				}

				// The length checked includes the appended NewLine. The line has already been
				// consumed when the exception is thrown.
				if (currentLine.Length > MaxLenght)
					throw new StringBufferException(string.Format(Resources.Messages.SRC0020_LineTooLong, MaxLenght, currentLine.Length), LineCount);		
			}
			return currentLine;
		}

		/// <summary>
		/// Indica si el buffer de source esta vacío
		/// </summary>
		/// <returns></returns>
		public bool IsEmpty()
		{
			// Text made only of whitespace also counts as empty.
			return string.IsNullOrWhiteSpace(this.Buffer);
		}

		/// <summary>
		/// Derivado del IParserBuffer. Restaura los caracteres UTF8
		/// </summary>
		/// <param name="charPosition">Posición del caracter donde comienza el text</param>
		/// <param name="text">Text que contiene los caracteres UNICODE reemplazados</param>
		/// <returns>Texto con caracteres UTF8</returns>
		/// <remarks>En el mapa de caracteres solo están sólo los caracteres Unicode</remarks>
		public string RestoreUnsupportedChars(int charPosition, string text)
		{
			return m_RestoreCharacters(charPosition, text);
		}
		#endregion

		#region propiedades PUBLICAS
		/// <summary>
		/// Obtiene la longitud máxima a la que el Buffer de texto soportará cada línea.
		/// </summary>
		public int MaxLenght { get; private set; }
		#endregion

		#region propiedades PRIVADAS
		/// <summary>
		/// buffer de texto
		/// </summary>
		private string Buffer { get; set; }

		/// <summary>
		/// Posición actual de lectura dentro del buffer
		/// </summary>
		private int Position { get; set; }

		/// <summary>
		/// Corrección de posición por los saltos de línea de un solo caracter
		/// </summary>
		private int PositionOffset { get; set; }

		/// <summary>
		/// Número de línea que esta siendo procesada
		/// </summary>
		private int LineCount { get; set; }
		#endregion

		#region Métodos auxiliares

		/// <summary>
		/// Retorna el texto sin cambios, para el caso en que no hay caracteres Unicode
		/// </summary>
		/// <param name="position"></param>
		/// <param name="text"></param>
		/// <returns></returns>
		private string RestoreAnsiChars(int position, string text)
		{
			return text;
		}

		/// <summary>
		/// Restaura los caracteres Unicode en la linea suministrada
		/// </summary>
		/// <param name="position"></param>
		/// <param name="text"></param>
		/// <returns></returns>
		private string RestoreUnicodeChars(int position, string text)
		{
			// Recortar el mapa para que no tenga sustituciones inválidas por tamaño
			while (CharMap.Count > 0 && position > CharMap.Peek().Position)
				CharMap.Dequeue();

			// A cambiar los caracteres de la lineas según las equivalencias
			char[] arrChars = text.ToCharArray();
			// Masked entries are restored only if they fall inside [position, position +
			// text.Length). For position 10 and text length 5, only entries 10 to 14 are restored.
			int limit = position + text.Length;
			while (CharMap.Count > 0 && CharMap.Peek().Position >= position && CharMap.Peek().Position < limit)
			{
				// Entries are dequeued as they are restored, so each masked character is restored
				// once and text must be requested in increasing position order.
				CharItem item = CharMap.Dequeue();
				arrChars[item.Position - position] = item.Character;
			}

			// Resultado
			return new string(arrChars);
		}

		#endregion
	}
}
