using Autodesk.Revit.DB;
using TorvaDex.BimCore.Enums;

namespace TorvaDex.BimCore.Models.Parameters
{
    /// <summary>
    /// A parameter as offered to the user: its identifier, name, source and storage.
    /// </summary>
    public class ParamInfo
    {
        public ParamInfo()
        {
        }

        public ParamInfo(string uid, string name)
        {
            Uid = uid;
            Name = name;
        }

        public string Uid { get; set; }
        public string Name { get; set; }
        public ParameterSource Source { get; set; }
        public StorageType ParamStorageType { get; set; }
        public bool IsReadOnly { get; set; }
    }

    /// <summary>
    /// A parameter by name and storage; a virtual one stands for no parameter of the model.
    /// </summary>
    public class ParameterInfo
    {
        public ParameterInfo(string name, StorageType storageType)
        {
            Name = name;
            StorageType = storageType;
        }

        public string Name { get; set; }
        public StorageType StorageType { get; set; }
        public bool Virtual { get; set; }
        public string Uid { get; set; }
    }
}
