/*
 * Pairs display text with a value and an enabled flag; ToString returns Text.
 */
namespace TalveVex{
    public class ComboBoxItem
    {
        public string Text { get; set; }
        public object Value { get; set; }
        public bool IsEnabled { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
