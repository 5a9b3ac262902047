// Stand-in for the AutoCAD host's AcDbMgd: the add-in entry interface and attribute, and HostApplicationServices.
using System;

namespace Autodesk.AutoCAD.Runtime
{
    public interface IExtensionApplication
    {
        void Initialize();

        void Terminate();
    }

    [AttributeUsage(AttributeTargets.Assembly)]
    public class ExtensionApplicationAttribute : Attribute
    {
        public ExtensionApplicationAttribute(Type type)
        {
            Type = type;
        }

        public Type Type { get; }
    }
}

namespace Autodesk.AutoCAD.DatabaseServices
{
    public class HostApplicationServices
    {
        public static HostApplicationServices Current { get; set; } = new HostApplicationServices();

        /// <summary>
        /// Null unless set, whereas AutoCAD returns the product's registry root key.
        /// </summary>
        public string MachineRegistryProductRootKey { get; set; }
    }
}
