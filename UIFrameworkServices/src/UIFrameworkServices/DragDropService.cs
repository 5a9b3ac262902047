/*
 * Declares an empty public DragDropService class with no members or state.
 */
using DBManagedServices;
using System.Resources;

namespace UIFrameworkServices
{
	public class DragDropService
	{
	}
}
