/*
 * Serializable debugger breakpoint record holding a file name, line, column and condition text.
 * Each value sits in a private field behind a plain get/set property with no checks.
 */
using System;
namespace Jalnora.TemplateEngine.Debugger
{
	[Serializable]
	public class BreakPoint
	{
		private string m_fileName;
		private int m_column;
		private int m_line;
		private string m_condition;
		public string FileName
		{
			get
			{
				return this.m_fileName;
			}
			set
			{
				this.m_fileName = value;
			}
		}
		public int Column
		{
			get
			{
				return this.m_column;
			}
			set
			{
				this.m_column = value;
			}
		}
		public int Line
		{
			get
			{
				return this.m_line;
			}
			set
			{
				this.m_line = value;
			}
		}
		public string Condition
		{
			get
			{
				return this.m_condition;
			}
			set
			{
				this.m_condition = value;
			}
		}
	}
}
