/*
 * Lists the given port names as checkable items and adds any selected names missing from that
 * list. It then checks every selected name, and GetData returns the checked names in list order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MinoNix.UI
{
    /// <summary>
    /// 选择使用的串口
    /// </summary>
    public partial class FrmSerialList : Form
    {
        public FrmSerialList(string[] portNames, List<string> selectedPortNames)
        {
            InitializeComponent();
            foreach (string name in portNames)
            {
                clboxPort.Items.Add(name);
            }
            if (selectedPortNames != null)
            {
                foreach (string name in selectedPortNames)
                {
                    //已配置但当前没有列出的串口也显示
                    if (!clboxPort.Items.Contains(name))
                        clboxPort.Items.Add(name);
                    // IndexOf finds the first matching item, so a name listed twice has only its
                    // first entry checked.
                    clboxPort.SetItemChecked(clboxPort.Items.IndexOf(name), true);
                }
            }
        }

        /// <summary>
        /// 获取选中的串口
        /// </summary>
        public List<string> GetData()
        {
            List<string> list = new List<string>();
            foreach (object item in clboxPort.CheckedItems)
            {
                list.Add(item.ToString());
            }
            return list;
        }
    }
}
