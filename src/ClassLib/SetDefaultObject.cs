/*
 * Selects a form's stored default staff member in a combo box and keeps the previous selection
 * when nothing matches.
 */
using System;
using VELRODEX.BLL;
using VELRODEX.Core.ControlLib.ComboBoxEx;

namespace DRADELIN.ClassLib
{
    /// <summary>
    /// 按 SystemSet.DefaultObject 设置的默认对象选择下拉框中的项
    /// </summary>
    public static class SetDefaultObject
    {
        /// <summary>
        /// 选中窗口 formType 的默认职员；没有设置或该职员不在列表中时不变
        /// </summary>
        public static void SetDefaultPsn(BossComboBox cb, Type formType)
        {
            int psnID = new Sys_DefaultObjectBLL().GetObjectID(formType);
            // The current item is saved first because SelectByValue may leave nothing selected,
            // and it is then put back.
            object selected = cb.SelectedItem;
            cb.SelectByValue(psnID);
            if (cb.SelectedItem == null)
                cb.SelectedItem = selected;
        }
    }
}
