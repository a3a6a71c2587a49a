/*
 * Adapts the engine's customer or supplier record object, held as dynamic, to ICustomerData and
 * ISupplierData; the only logic of its own is converting text to a field's existing type.
 */
using System;
using System.Globalization;
namespace SDOv23
{
    /// <summary>
    /// Customer and supplier records share one set of members, so one class wraps the engine's
    /// record object for both interfaces and forwards each call to its member of the same name.
    /// </summary>
    public class RecordData : ICustomerData, ISupplierData
    {
        /// <summary>
        /// Calls are bound at run time by name, so a member the engine object lacks, or a result
        /// not convertible to the declared return type, fails only when that call is made.
        /// </summary>
        private readonly dynamic data;

        internal RecordData(object data)
        {
            this.data = data;
        }

        public bool MoveFirst() { return data.MoveFirst(); }

        public bool MoveNext() { return data.MoveNext(); }

        public bool MovePrev() { return data.MovePrev(); }

        public bool MoveLast() { return data.MoveLast(); }

        public void Move(int recno) { data.Move(recno); }

        public bool IsBOF() { return data.IsBOF(); }

        public bool IsEOF() { return data.IsEOF(); }

        public bool Find(string accRef, bool @partial) { return data.Find(accRef, @partial); }

        public bool AddNew() { return data.AddNew(); }

        public bool Edit() { return data.Edit(); }

        public bool Remove() { return data.Remove(); }

        public bool Update() { return data.Update(); }

        public bool CancelUpdate() { return data.CancelUpdate(); }

        public bool CanRemove() { return data.CanRemove(); }

        public int Count() { return data.Count(); }

        public object GetField(string strField) { return data.GetField(strField); }

        public void SetField(string strField, object value) { data.SetField(strField, value); }

        public void SetFieldAsString(string strField, string value)
        {
            object current = GetField(strField);
            // A null current value leaves no type to convert to, so the text is stored as is;
            // otherwise it is parsed with the invariant culture, so "500.5" gives 500.5 for a
            // double field on any machine.
            SetField(strField, current == null ? value : Convert.ChangeType(value, current.GetType(), CultureInfo.InvariantCulture));
        }
    }
}
