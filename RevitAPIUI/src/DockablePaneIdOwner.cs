/*
 * Owns one heap-allocated DockablePaneId pointer and can only be moved, not shared. MoveFrom
 * transfers the pointer and nulls the source, so only one owner frees it, and a null target leaves
 * the source untouched. Destroy destructs and frees a non-null pointer, then nulls it, so repeat
 * calls do nothing.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


  
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  internal struct DockablePaneIdOwner
  {
    private unsafe DockablePaneId* _paneId;

    public static unsafe void MoveFrom(DockablePaneIdOwner* target, DockablePaneIdOwner* source)
    {
      if (target != null)
      {
        DockablePaneId* paneId = source->_paneId;
        source->_paneId = null;
        target->_paneId = paneId;
      }
    }

    public static unsafe void Destroy(DockablePaneIdOwner* owner)
    {
      DockablePaneId* paneId = owner->_paneId;
      if (paneId != null)
      {
        Module1.DestructDockablePaneId(paneId);
        Module1.delete(paneId, 16UL);
      }
      owner->_paneId = null;
    }
  }
