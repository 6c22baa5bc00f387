// Stand-in for CSLA .NET's ReadOnlyBase<T>, written from this repository's callers (PTIdentity):
// a read-only business object identified by the value of GetIdValue.
using System;

namespace Csla
{
    [Serializable()]
    public abstract class ReadOnlyBase<T> where T : ReadOnlyBase<T>
    {
        /// <summary>
        /// The value that identifies this object.
        /// </summary>
        protected abstract object GetIdValue();

        public override string ToString()
        {
            object id = GetIdValue();
            return id == null ? string.Empty : id.ToString();
        }
    }
}
