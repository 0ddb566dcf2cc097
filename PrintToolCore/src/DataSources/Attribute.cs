/*
 * Holds up to five name and value string pairs in private fields, each behind a get/set property
 * that stores and returns the string unchanged. Nothing checks, trims or links the pairs, so a
 * caller may set a value without its name or leave any slot empty.
 */
using System;

namespace PrintToolCore.DataSources
{
    /// <summary>
    /// Inside PrintToolCore.DataSources, the bare name Attribute binds to this class rather than
    /// System.Attribute, because types in the enclosing namespace take precedence over those
    /// imported by a using directive. Code that imports both namespaces must qualify the name.
    /// </summary>
    public class Attribute
    {
        /// <summary>
        /// Every backing field starts as null and stays null until its setter runs, so readers must
        /// handle unset slots.
        /// </summary>
        private string _Attribute1;
        private string _AttributeVal1;
        private string _Attribute2;
        private string _AttributeVal2;
        private string _Attribute3;
        private string _AttributeVal3;
        private string _Attribute4;
        private string _AttributeVal4;
        private string _Attribute5;
        private string _AttributeVal5;


        public string Attribute1
        {
            get { return _Attribute1; }
            set { _Attribute1 = value; }
        }
        public string AttributeVal1
        {
            get { return _AttributeVal1; }
            set { _AttributeVal1 = value; }
        }
        public string Attribute2
        {
            get { return _Attribute2; }
            set { _Attribute2 = value; }
        }
        public string AttributeVal2
        {
            get { return _AttributeVal2; }
            set { _AttributeVal2 = value; }
        }
        public string Attribute3
        {
            get { return _Attribute3; }
            set { _Attribute3 = value; }
        }
        public string AttributeVal3
        {
            get { return _AttributeVal3; }
            set { _AttributeVal3 = value; }
        }
        public string Attribute4
        {
            get { return _Attribute4; }
            set { _Attribute4 = value; }
        }
        public string AttributeVal4
        {
            get { return _AttributeVal4; }
            set { _AttributeVal4 = value; }
        }
        public string Attribute5
        {
            get { return _Attribute5; }
            set { _Attribute5 = value; }
        }
        public string AttributeVal5
        {
            get { return _AttributeVal5;}
            set { _AttributeVal5 = value; }
        }
    }
}
