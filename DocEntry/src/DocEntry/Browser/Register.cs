/*
 * Holds one browser register entry: the document id used for lookup, its menu id and its menu
 * text, filled in through Addvalues.
 */
namespace DocEntry.Browser
{
	public class Register
	{
		private string docId;
		private string menuId;
		private string menuText;
	
		public string DocId
		{
			get
			{
				return this.docId;
			}
			set
			{
				this.docId = value;
			}
		}
	
		public string MenuId
		{
			get
			{
				return this.menuId;
			}
			set
			{
				this.menuId = value;
			}
		}
	
		public string MenuText
		{
			get
			{
				return this.menuText;
			}
			set
			{
				this.menuText = value;
			}
		}
	
		/// <summary>
		/// Leaves this instance unchanged and returns a new Register with the three values set.
		/// </summary>
		public Register Addvalues(string pDocId, string pMenuId, string pMenuText)
		{
			Register _Register = new Register();
			_Register.DocId = pDocId;
			_Register.MenuId = pMenuId;
			_Register.MenuText = pMenuText;
			return _Register;
		}
	}
}
