using iReckoner.Masters.User_Controls;

namespace iReckoner.Masters.ObjectType
{
    /// <summary>
    /// ObjectType master on the master host: the browse grid or ireckObjectTypeMasterUsc.
    /// </summary>
    public class ireckObjectTypeMaster : iReckMasterHostFrm
    {
        public ireckObjectTypeMaster(string Caption) : this(Caption, "1_3_10") { }

        public ireckObjectTypeMaster(string FormHeader, string MenuId)
            : base(FormHeader, MenuId, "ObjectType", new ireckObjectTypeMasterUsc()) { }
    }

    /// <summary>
    /// Entry control of the ObjectType master (t_object_type_master, key ObjectTypeId).
    /// </summary>
    public class ireckObjectTypeMasterUsc : iReckUscMasterEntry
    {
        public ireckObjectTypeMasterUsc() : base("ObjectType", "t_object_type_master", "ObjectTypeId") { }
    }
}
