/*
 * RbsSystemNameIdPair bundles a name, icon name and integer id; RbsSystemSelectorService only has
 * an empty constructor.
 */
using DBManagedServices;

namespace UIFrameworkServices
{
	public sealed class RbsSystemNameIdPair
    {
        public string Name { get; set; }
        public string IconName { get; set; }
        public int Id { get; set; }

	}

    public class RbsSystemSelectorService
    {
        public RbsSystemSelectorService()
        {
        }
    }
}
