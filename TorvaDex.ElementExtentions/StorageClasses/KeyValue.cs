namespace TorvaDex.ElementExtentions.StorageClasses
{
    /// <summary>
    /// One stored entry: a key and its text value.
    /// </summary>
    public class KeyValue
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
