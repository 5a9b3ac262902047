/*
 * Stores one IntPtr parent handle, given at construction and readable or replaceable through the
 * Parent property.
 */
using System;

namespace UIFrameworkServices
{
    public class FilterTreeControlParentService
    {
        private IntPtr m_Parent;

        public IntPtr Parent
        {
            get { return m_Parent; }
            set { m_Parent = value; }
        }

        public FilterTreeControlParentService(IntPtr parent)
        {
            m_Parent = parent;
        }    
    }
}
