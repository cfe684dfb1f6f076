/*
 * Pairs an ID with display text for list controls; ToString returns Name, so the text shows even
 * when no DisplayMember is set. ID is an object, and BossComboBox compares it by its string form.
 */
namespace VELRODEX.Core.ControlLib.ComboBoxEx
{
    /// <summary>
    /// 下拉框和列表中的一项；显示 Name
    /// </summary>
    public class ComboBoxItem
    {
        public ComboBoxItem(object id, string name)
        {
            ID = id;
            Name = name;
        }

        public object ID { get; }

        public string Name { get; }

        public override string ToString()
        {
            return Name;
        }
    }
}
