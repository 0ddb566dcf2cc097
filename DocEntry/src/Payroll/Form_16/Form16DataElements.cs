/*
 * Holds two deduction lists, one of Section80C rows and one of OtherVIA rows, each starting empty;
 * the getters hand back the stored list, so callers can add items to it directly.
 */
namespace Payroll.Form_16
{
    using System.Collections.Generic;

    internal class Form16DataElements
    {
        private List<Section80C> _FieldAllowanceToDeduct = new List<Section80C>();
        private List<OtherVIA> _Other6A = new List<OtherVIA>();

        public List<Section80C> FieldAllowanceToDeduct
        {
            get
            {
                return this._FieldAllowanceToDeduct;
            }
            set
            {
                // Stores the given list as it is, so a null value is kept and later returned by
                // the getter.
                this._FieldAllowanceToDeduct = value;
            }
        }

        public List<OtherVIA> Other6A
        {
            get
            {
                return this._Other6A;
            }
            set
            {
                this._Other6A = value;
            }
        }
    }
}
