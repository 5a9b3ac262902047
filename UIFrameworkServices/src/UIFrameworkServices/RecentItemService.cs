/*
 * RecentItemService is the base for services that list items by name and id, report the current
 * and recent items, and switch the current item by id. Subclasses supply these four operations and
 * may override showVaries, satisfySearch and initExtraData. RecentItemData is the name-and-id pair
 * passed between them, equal only when both parts match.
 */
using System.Collections.Generic;

using DBManagedServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace UIFrameworkServices
{
    public sealed class RecentItemData
    {
        // We set it to be equal if they share the same name and id for placeholder equipment.
        public string sElemName { get; set; }
        public int nElemId { get; set; }

        [SpecialName]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool op_Equality(RecentItemData other)
        {
            // A null argument throws; names compare ordinally and case-sensitively.
            if (other.nElemId == nElemId && other.sElemName == sElemName)
            {
                return true;
            }
            return false;
        }
    }

    public sealed class RecentServiceExtraData
    {
        public int nParamId
        { get; set; }
    }

    public abstract class RecentItemService
    {
        /// <summary>
        /// Stays null until a subclass's initExtraData assigns it, because the base initExtraData
        /// does nothing.
        /// </summary>
        public RecentServiceExtraData mExtraData;

        public abstract List<RecentItemData> getAllItems();
        public abstract RecentItemData getCurrentItem();
        public abstract List<RecentItemData> getRecentItems();
        public abstract void changeItem(int itemId);

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool showVaries()
		{
			return false;
		}

		[return: System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]
        public virtual bool satisfySearch(RecentItemData item)
		{
			// A null item fails the test. Otherwise only the element name is matched against the
			// shared search text, passed as the family name with no type name.
			if (item != null && TypeSearchTexts.satisfySearch(item.sElemName, null))
			{
				return true;
			}
			return false;
		}

        public virtual void initExtraData()
        {

        }
    }
}
