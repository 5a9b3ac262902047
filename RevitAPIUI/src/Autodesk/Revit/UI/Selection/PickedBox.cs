/*
 * Mutable pair of corner points returned by Selection.PickBox. The internal constructor starts
 * both Min and Max at the origin, and the setters accept any value, including null.
 */
using Autodesk.Revit;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Selection
{
	public class PickedBox
	{
		private XYZ m_min;

		private XYZ m_max;

		internal PickedBox()
		{
			this.m_min = new XYZ(0.0, 0.0, 0.0);
			this.m_max = new XYZ(0.0, 0.0, 0.0);
		}

		public XYZ Min
		{
			get
			{
				return this.m_min;
			}
			set
			{
				this.m_min = value;
			}
		}

		public XYZ Max
		{
			get
			{
				return this.m_max;
			}
			set
			{
				this.m_max = value;
			}
		}
	}
}
