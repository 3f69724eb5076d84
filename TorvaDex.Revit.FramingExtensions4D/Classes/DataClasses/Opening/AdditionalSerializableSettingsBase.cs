using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using TorvaDex.ElementExtentions.StorageClasses;

namespace TorvaDex.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>
    /// Extra settings kept as XML text under their keys, so they serialize with their owner.
    /// </summary>
    public class AdditionalSerializableSettingsBase
    {
        public List<KeyValue> SerializedSettings { get; set; } = new List<KeyValue>();

        /// <summary>
        /// Stores the value serialized as XML under the key, replacing what the key held.
        /// </summary>
        public void SetSerializedSetting<T>(string key, T value)
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, value);

            var setting = SerializedSettings.Find(s => s.Key == key);
            if (setting == null)
                SerializedSettings.Add(new KeyValue { Key = key, Value = writer.ToString() });
            else
                setting.Value = writer.ToString();
        }
    }
}
