/*
 * Wraps objects that implement ISiteLinkerUIServer in ISiteLinkerUIServerManagedWrapper instances.
 * create() builds the creator kept in s_managedWrapperCreator, and its private constructor adds
 * that creator to MapOfManagedWrapperCreators under the interface type.
 */
namespace Autodesk.Revit.UI
{
	internal class ISiteLinkerUIServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
	{
		private static ISiteLinkerUIServerInterfaceWrapperCreator s_managedWrapperCreator;

		public static void create()
		{
			s_managedWrapperCreator = new ISiteLinkerUIServerInterfaceWrapperCreator();
		}

		public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
		{
			// Null, or an object of any other type, fails the cast, and the method then returns
			// null.
			ISiteLinkerUIServer val = interfaceObject as ISiteLinkerUIServer;
			if (val != null)
			{
				return new ISiteLinkerUIServerManagedWrapper(val);
			}
			return null;
		}

		private ISiteLinkerUIServerInterfaceWrapperCreator()
		{
			MapOfManagedWrapperCreators.add(typeof(ISiteLinkerUIServer), this);
		}
	}
}
