/*
 * Holds a text value with an index, a module number and a visibility flag, each set by the
 * constructor and later readable or writable through its property.
 */
using System;
namespace ixnolix
{
	public class BtnCap
	{
		private string _Text;
		private Int32 _BtnIndex;
		private Int32 _ModuleNo;
		private bool _IsVisible;

		public BtnCap(string text,Int32 btnindex,Int32 moduleno,bool isvisible)
		{
			_Text = text;
			_BtnIndex = btnindex;
			_ModuleNo = moduleno;
			_IsVisible = isvisible;
		}
		public string Text
		{
			get
			{
				return _Text;
			}
			set
			{
				_Text = value;
			}
		}
		public Int32 BtnIndex
		{
			get
			{
				return _BtnIndex;
			}
			set
			{
				_BtnIndex = value;
			}
		}
		public Int32 ModuleNo
		{
			get
			{
				return _ModuleNo;
			}
			set
			{
				_ModuleNo = value;
			}
		}
		public bool IsVisible
		{
			get
			{
				return _IsVisible;
			}
			set
			{
				_IsVisible = value;
			}
		}
		/// <summary>
		/// Returns Text alone, so anything that formats this object as a string shows just that
		/// text; a null Text gives null.
		/// </summary>
		public override string ToString()
		{
			return Text;
		}
	} // end of Class
} // end of Namespace
