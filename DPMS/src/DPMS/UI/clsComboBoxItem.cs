namespace DPMS.UI
{
    /// <summary>
    /// A combo box entry: a stored answer ID shown by its text.
    /// </summary>
    public class clsComboBoxItem
    {
        public clsComboBoxItem(int id, string text)
        {
            ID = id;
            Text = text;
        }

        public int ID { get; private set; }
        public string Text { get; private set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
