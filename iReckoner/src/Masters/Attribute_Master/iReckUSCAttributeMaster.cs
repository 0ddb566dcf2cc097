using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.Attribute_Master
{
    /// <summary>
    /// Entry control of the Attribute master (t_attribute_defn, key AttributeId).
    /// </summary>
    public class iReckUSCAttributeMaster : iReckUscMasterEntry
    {
        public iReckUSCAttributeMaster() : base("Attribute", "t_attribute_defn", "AttributeId") { }

        internal void SaveAttributeMasterUsc()
        {
            SaveMaster();
        }
    }
}
