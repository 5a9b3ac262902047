// Stands in for Revit's managed API and host libraries (RevitAPI, UIFramework, DBManagedServices and the rest) as Revit's own UI code in RevitAPIUI and UIFrameworkServices calls them: the Autodesk.Revit.Exceptions types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace Autodesk.Revit.Exceptions
{
    public partial class ApplicationException : global::System.Exception
    {
        public ApplicationException(global::Autodesk.Revit.Exceptions.FunctionId p0, string p1) { }
        public ApplicationException() { }
    }
    public partial class ArgumentException : global::System.Exception
    {
        public ArgumentException(global::Autodesk.Revit.Exceptions.FunctionId p0, string p1, string p2) { }
        public ArgumentException(global::Autodesk.Revit.Exceptions.FunctionId p0, string p1, global::System.ArgumentException p2) { }
        public ArgumentException() { }
    }
    public partial class ArgumentNullException : global::System.Exception
    {
        public ArgumentNullException(global::Autodesk.Revit.Exceptions.FunctionId p0, string p1) { }
        public ArgumentNullException(global::Autodesk.Revit.Exceptions.FunctionId p0, object p1, string p2) { }
        public ArgumentNullException() { }
    }
    public partial class ArgumentOutOfRangeException : global::System.Exception
    {
        public ArgumentOutOfRangeException(global::Autodesk.Revit.Exceptions.FunctionId p0, string p1, string p2) { }
        public ArgumentOutOfRangeException() { }
    }
    public partial class FileNotFoundException : global::System.Exception
    {
        public FileNotFoundException(global::Autodesk.Revit.Exceptions.FunctionId p0, string p1) { }
        public FileNotFoundException() { }
    }
    public partial class FunctionId
    {
        public FunctionId(string p0, int p1, string p2) { }
        public FunctionId() { }
    }
    public partial class InternalException : global::System.Exception
    {
        public InternalException(global::Autodesk.Revit.Exceptions.FunctionId p0, string p1) { }
        public InternalException() { }
    }
    public partial class InvalidOperationException : global::System.Exception
    {
        public InvalidOperationException(global::Autodesk.Revit.Exceptions.FunctionId p0, string p1) { }
        public InvalidOperationException() { }
    }
}
