/*
 * PanelData pairs a panel name with an integer id and compares equal only when both match.
 * RbsRecentPanelsService reports whether the active document is in failure mode, returning false
 * when there is no active document.
 */
using DBManagedServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace UIFrameworkServices
{
	public sealed class PanelData
	{
		private string mPanelName;
		private int mPanelId;

        public string PanelName
		{
            get { return mPanelName; }
            set { mPanelName = value; }
		}

        public int PanelId
		{
            get { return mPanelId; }
			set { mPanelId = value; }
		}

		[SpecialName]
		[return: MarshalAs(UnmanagedType.U1)]
		public bool op_Equality(PanelData other)
		{
			// A null argument throws here; names compare with ordinal string equality, so a
			// difference in case alone makes the panels unequal.
			if( other.mPanelId == mPanelId && other.mPanelName == mPanelName)
			{
				return true;
			}
			return false;
		}

    }
    
    public class RbsRecentPanelsService
	{
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool
			isInFailureMode()
		{
			ADocument* doc = Module1.desktopGetADocument();
			// The short-circuit skips the native failure-mode query when there is no active
			// document.
			if( doc != null && Module1.isInFailureMode( doc ) )
			{
				return true;
			}
			return false;
		}

        static int m_sysId = -1;
    }
}
