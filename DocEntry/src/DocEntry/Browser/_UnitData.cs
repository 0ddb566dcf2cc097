/*
 * Holds an id and a name as plain settable strings; both stay null until assigned.
 */
namespace DocEntry.Browser
{
	public class _UnitData
	{
		private string id;
		private string name;

		public string Id
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		public _UnitData()
		{
		}
	}
}
