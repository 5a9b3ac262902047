using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.UI
{
    /// <summary>
    /// A collection of IExternalApplications objects.
    /// </summary>
    public partial class ExternalApplicationArray : APIObject, IEnumerable
    {
      private void Destruct()
      {
      }

      /// <summary>
      /// On the disposing path Destruct runs first and base.Dispose(true) runs in the finally, so
      /// base cleanup happens even if Destruct throws. The return skips the base.Dispose(false)
      /// call below, so the base is disposed once.
      /// </summary>
      [HandleProcessCorruptedStateExceptions]
      protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
        if (disposing)
        {
          try
          {
            Destruct();
            return;
          }
          finally
          {
            base.Dispose(true);
          }
        }
        base.Dispose(false);
      }


        /// <summary>
        /// Removes each framework controller registered with Revit.
        /// </summary>
        /// <exception cref="Autodesk.Revit.Exceptions.InvalidOperationException">
        /// <para>Thrown when the read-only collection is being modified.</para>
        /// </exception>
        /// <seealso cref="Autodesk.Revit.UI.ExternalApplicationArray.IsReadOnly" />
        public virtual unsafe void Clear()
        {
            // The read-only check comes before the native list is touched, so a read-only
            // collection throws and is left unchanged.
            if( IsReadOnly )
            {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Externals\\APIExternalApplicationArray.cpp", 25, "Autodesk::Revit::UI::ExternalApplicationArray::Clear"), "Collection is read-only");
            }

            Module1.ClearApplicationList(container());
        }


        /// <summary>
        /// Retrieves a forward order iterator to the first element of the collection.
        /// </summary>
        public virtual ExternalApplicationArrayIterator ForwardIterator()
        {
            // Each call returns a new iterator that starts with no native iterator of its own.
            return new ExternalApplicationArrayIteratorForward(this);
        }

        /// <summary>
        /// Retrieves a reverse iterator to the first element reversed of the collection.
        /// </summary>
        public virtual ExternalApplicationArrayIterator ReverseIterator()
        {
            return new ExternalApplicationArrayIteratorReverse(this);
        }

        /// <summary>
        /// Retrieves an iterator to the first element of the collection.
        /// </summary>
        public virtual IEnumerator GetEnumerator()
        {
            // foreach over this collection always walks it in forward order.
            return ForwardIterator();
        }
        internal unsafe NativeApplicationList* container()
        {
          return this.m_pContainer;
        }


        private unsafe NativeApplicationList* m_pContainer;
        private bool m_isReadOnly;
    }
}
