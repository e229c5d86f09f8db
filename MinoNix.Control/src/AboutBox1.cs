/*
 * Fills the about dialog from the running assembly's product, version and description attributes
 * once the designer has built the labels and text box.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace MinoNix.Control
{
    /// <summary>
    /// 关于：程序集的产品名称、版本和说明
    /// </summary>
    partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            // Must run first, because the labels and text box written below are created here.
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            // The assembly must carry a product attribute, since the lookup returns null without
            // one.
            string product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            this.Text = "About " + product;
            this.labelProductName.Text = product;
            this.labelVersion.Text = "Version " + assembly.GetName().Version;
            this.textBoxDescription.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute))).Description;
        }
    }
}
