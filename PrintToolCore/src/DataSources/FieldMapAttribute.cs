using System;

namespace PrintToolCore.DataSources
{
    /// <summary>
    /// Marks a property that is filled with the master record (of _Entity) whose id is in the
    /// column _FieldName.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class FieldMapAttribute : System.Attribute
    {
        public string _FieldName;
        public AppEntityType _Entity;

        public FieldMapAttribute(string FieldName, AppEntityType Entity)
        {
            _FieldName = FieldName;
            _Entity = Entity;
        }
    }
}
