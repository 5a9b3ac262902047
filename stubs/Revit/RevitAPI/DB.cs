// Stands in for Revit's RevitAPI.dll (Autodesk.Revit.DB): ElementSet and Rectangle as the add-in uses them.
namespace Autodesk.Revit.DB
{
    public class ElementSet
    {
    }

    public class Rectangle
    {
        public Rectangle(int left, int top, int right, int bottom)
        {
        }

        public Autodesk.Revit.Proxy.DB.RectangleProxy getProxy()
        {
            return null;
        }
    }
}
