/*
 * Identifies a product; Unknown is zero, the default for unset fields.
 */
namespace UIFrameworkServices
{
    public enum ProdId
    {
        Unknown = 0,
        Revit = 7,
        RevitLT = 8
    }
}
