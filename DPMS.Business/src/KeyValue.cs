namespace DPMS.Business
{
    /// <summary>
    /// A number and its description, for lookup lists bound by "Key" and "Value".
    /// </summary>
    public class KeyValue
    {
        public KeyValue(int key, string value)
        {
            Key = key;
            Value = value;
        }

        public int Key { get; set; }

        public string Value { get; set; }
    }
}
