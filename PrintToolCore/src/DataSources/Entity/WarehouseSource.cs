/*
 * Adds a plain, unvalidated Name string to what BaseEntitySource already provides.
 */
using Reckoner;

namespace PrintToolCore.DataSources.Entity
{
    public class WarehouseSource : BaseEntitySource
    {
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        
    }
}
