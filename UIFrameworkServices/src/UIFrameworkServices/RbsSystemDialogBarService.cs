/*
 * Declares an empty public class with no members, state or behavior.
 */
using DBManagedServices;

namespace UIFrameworkServices
{
	public class RbsSystemDialogBarService
	{
	}
}
