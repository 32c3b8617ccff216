/*
 * Pairs a display string with an arbitrary value, and shows the string wherever the item is turned
 * into text, such as a combo box entry.
 */
namespace SmartKeyTool.Help
{
    public class ComboBoxItem
    {
        public string Text { get; set; }
        public object Value { get; set; }

        public ComboBoxItem(string text)
        {
            Text = text;
            Value = text;
        }

        public ComboBoxItem(string text, object value)
        {
            Text = text;
            Value = value;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
