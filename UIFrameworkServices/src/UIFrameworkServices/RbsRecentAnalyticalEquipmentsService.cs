/*
 * A RecentItemService whose static helper fills a native element array with the active document's
 * selected analytical equipment ids, leaving it untouched when no document exists.
 */
using DBManagedServices;

namespace UIFrameworkServices
{
    public partial class RbsRecentAnalyticalEquipmentsService : RecentItemService
	{
		public static unsafe void
			getSelectedAnalyticalEquipmentIds(NativeElementArray* elemArr)
		{
			ADocument* pDoc = Module1.desktopGetADocument();
			if( pDoc != null )
			{
				Selection* pSelection = (Selection*)Module1.getSelection(pDoc);
				Module1.getSelectedAnalyticalEquipmentIds(pSelection, elemArr);
			}
		}

        public override void initExtraData()
        {
            // Replaces any existing extra data with a fresh object whose nParamId is 0.
            mExtraData = new RecentServiceExtraData();
        }

    }
}
