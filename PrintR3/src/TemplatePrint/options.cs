/*
 * Pairs a description with a value, both fixed at construction and exposed read-only.
 */
using System;

namespace Print.R3.TemplatePrint
{
    public class options
    {
        private string _text;
        private string _value;

        public options(string description,string val)
        {
            try
            {
                _text = description;
                _value = val;
            }
            catch (Exception err)
            {
            }
        }
        public string Text { get { return _text; } } 
        public string Value { get { return _value; } }
        /// <summary>
        /// Returns the description, not the value, so formatting an instance as a string shows its
        /// text.
        /// </summary>
        public override string ToString(){return _text;}
    }
}
