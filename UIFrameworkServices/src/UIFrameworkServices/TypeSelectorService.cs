/*
 * Offers static helpers for the type selector. Preview-image and description generators are built
 * from the active document pointer, and a read and write pair handles the routing-preference
 * constraint display option in the application options. Two static id sets hold filter categories
 * and filter element ids, and isAcceptableItem tests a type id against the second set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DBManagedServices;
using System.Runtime.InteropServices;

namespace UIFrameworkServices
{
    public class TypeSelectorService
    {
        // it saves the valid filter category ids.
        private  static HashSet<int> s_filterCategoriesSet = new HashSet<int>();

        // it saves the valid filter element ids for a TypeSelector.
        private static HashSet<int> s_typeSelectorFilterIds = new HashSet<int>();

        public static unsafe PreviewImageGenerator getImageGenerator()
        {
            // The native document pointer is wrapped as an IntPtr so the managed generator factory
            // can take it.
            return PreviewImageGenerator.getImageGenerator((IntPtr)Module1.desktopGetADocument());
        }

        public static unsafe DescriptionGenerator getDescriptionGenerator()
        {
            return DescriptionGenerator.getDescriptionGenerator((IntPtr)Module1.desktopGetADocument());
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool getRoutingPreferenceConstraintFilterChecked()
        {
            bool bFilterChecked = false;

            Options* pOptions = Module1.getOptions();
            // With no options object the filter reads as unchecked.
            if (pOptions != null)
            {
                bFilterChecked = Module1.getRpConstraintDisplayInTypeSelector(pOptions);
            }

            return bFilterChecked;
        }

        public static unsafe void setRoutingPreferenceConstraintFilterChecked([MarshalAs(UnmanagedType.U1)] bool bChecked)
        {
            Options* pOptions = Module1.getOptionsForWrite();
            // Writes only when the requested value differs from the one read back through
            // getOptions, so setting the same value again makes no native write.
            if (pOptions != null && bChecked != getRoutingPreferenceConstraintFilterChecked())
            {
                Module1.setRpConstraintDisplayInTypeSelector(pOptions, bChecked);
            }
        }

        // Checks whether a type id is among the type selector filter ids.
        [return: MarshalAs(UnmanagedType.U1)]
        private static unsafe bool isAcceptableItem(ElementId* symbolId)
        {
            // An empty set rejects every id rather than accepting all of them.
            if (s_typeSelectorFilterIds.Count < 1)
            {
                //Not set up yet
                return false;
            }

            // The native id is converted to an int because the set is keyed by int.
            int symbolIdAsInt = Module1.elementIdToInt(symbolId);
            return s_typeSelectorFilterIds.Contains(symbolIdAsInt);
        }
    }
}
