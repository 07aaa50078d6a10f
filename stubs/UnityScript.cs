// Replacement for UnityScript's Array, which no registry serves.
using System.Collections.Generic;

namespace UnityScript.Lang
{
    public class Array : List<object>
    {
        public int length { get { return Count; } }

        public void Push(object value)
        {
            Add(value);
        }

        public object Pop()
        {
            object last = this[Count - 1];
            RemoveAt(Count - 1);
            return last;
        }
    }
}
