// Stands in for Revit's RevitAPI.dll (Autodesk.Revit.Attributes): the transaction mode attribute the host requires on each external command.
using System;

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode
    {
        Manual = 1 // the value the host reads
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode)
        {
        }
    }
}
