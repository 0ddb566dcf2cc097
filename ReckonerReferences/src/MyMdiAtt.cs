using System;

namespace Reckoner.References
{
    public enum ReckonerType
    {
        Forms
    }

    /// <summary>
    /// Marks a form class as a screen of the program: its kind, its caption and two flags.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class MyMdiAtt : Attribute
    {
        public ReckonerType Type { get; private set; }
        public string Caption { get; private set; }
        public bool Flag1 { get; private set; }
        public bool Flag2 { get; private set; }

        public MyMdiAtt(ReckonerType Type, string Caption, bool Flag1, bool Flag2)
        {
            this.Type = Type;
            this.Caption = Caption;
            this.Flag1 = Flag1;
            this.Flag2 = Flag2;
        }
    }
}
