/*
 * Enumerates an ExternalApplicationArray by passing each step to abstract hooks that manage a
 * native iterator. Current returns the application from fromIterator only while hasIterator
 * reports a live position, and throws otherwise. Reset frees that native iterator through
 * deleteIterator. The forward and reverse subclasses each hold their own native iterator pointer,
 * start it null, and free and null it in deleteIterator. Every class here chains disposal to its
 * base so that one base Dispose call runs on each path.
 */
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
    /// An iterator for the ExternalApplicationArray class.
    /// </summary>
    /// <remarks>
    /// Iterators are valid as long as the container that they came from is still alive. As soon as a method is called to change the container, all Iterators to that container become invalid.
    /// </remarks>
    public abstract partial class ExternalApplicationArrayIterator : APIObject, IEnumerator
    {

      private void Destruct()
      {
      }

      [HandleProcessCorruptedStateExceptions]
      protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
        if (disposing)
        {
          try
          {
            Destruct();
            // Returning here skips the base.Dispose(false) call below, while the finally still
            // runs base.Dispose(true), so each path calls base disposal exactly once, even if
            // Destruct throws.
            return;
          }
          finally
          {
            base.Dispose(true);
          }
        }
        base.Dispose(false);
      }


        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool hasIterator();
        private protected abstract void newIterator();
        private protected abstract void deleteIterator();
        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool incrementIterator();
        private protected abstract IExternalApplication fromIterator();

        public virtual object Current
        {
            get
            {
                if( hasIterator() )
                {
                    return fromIterator();
                }
                // Reached when hasIterator reports no live native position; the exception message
                // is empty.
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Externals\\APIExternalApplicationArray.cpp", 25, "Autodesk::Revit::UI::ExternalApplicationArrayIterator::Current::get"), string.Empty);
            }
        }

        /// <summary>
        /// Restores the iterator to its beginning.
        /// </summary>
        public virtual void Reset()
        {
            if( hasIterator() )
            {
                // Reset only frees the native iterator and does not create a new one.
                deleteIterator();
            }

        }


        private protected unsafe NativeApplicationList* container()
        {
          // The native list lives in the owning array; iterators read it through that array rather
          // than keeping their own copy of the pointer.
          return this.m_pContainer.container();
        }


        private ExternalApplicationArray m_pContainer;
    }

    internal partial class ExternalApplicationArrayIteratorForward : ExternalApplicationArrayIterator
    {

      private void Destruct()
      {
      }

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


        private unsafe NativeForwardIterator* m_pIterator;



        internal unsafe ExternalApplicationArrayIteratorForward(ExternalApplicationArray pContainer) : base(pContainer)
        {
            // Starts with no native iterator allocated.
            m_pIterator = null;
        }


        private protected override unsafe void deleteIterator()
        {
          if (hasIterator())
          {
            // Frees the 8-byte native iterator object.
            Module1.delete(m_pIterator, 8UL);
            // Clearing the pointer leaves no dangling reference to the freed object.
            m_pIterator = null;
          }
        }
    }

    internal partial class ExternalApplicationArrayIteratorReverse : ExternalApplicationArrayIterator
    {
      private void Destruct()
      {
      }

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
        /// Native reverse iterator, null while none is allocated; it is owned by this instance and
        /// freed in deleteIterator.
        /// </summary>
        private unsafe NativeReverseIterator* m_pIterator;



        internal unsafe ExternalApplicationArrayIteratorReverse(ExternalApplicationArray pContainer) : base(pContainer)
        {
            m_pIterator = null;
        }


        private protected override unsafe void deleteIterator()
        {
          if (hasIterator())
          {
              Module1.delete(m_pIterator, 8UL);
              m_pIterator = null;
          }
        }
    }

}
