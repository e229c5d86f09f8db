/*
 * Applies translated texts to WinForms controls and manages the language setting they depend on.
 * The current language name comes from the Setup section of Config\Language.ini, which is the same
 * file and key CLanguage uses. ReadResource loads Language\Language_<name>.xml into a table from
 * lowercase control name to text. GetNames then walks a control tree, including menus, tool strips
 * and list-view columns, and writes each matching text. GetLanguageList reads the choices for the
 * current language from Language\LanguageList.xml.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Collections;

namespace MinoNix.Language
{
    public class LanguageOperate
    {
        #region 语言操作
        /// <summary>
        /// Returns the raw string under the given key. If it reads as "error", the embedded
        /// Language.ini is first copied over the file and the key is read again; "error" is
        /// returned if the key is still absent.
        /// </summary>
        public static string ReadDefaultLanguage(string node)
        {
            //! 初始化应用语言

            string lanstr = "EN";
            Stream stream = null;
            StreamWriter writer = null;
            StreamReader reader = null;

            try
            {
                IniFiles ini = new IniFiles(LanguageDefaultPath);
                lanstr = ini.ReadString("Setup", node, "error");
                if (lanstr == "error")
                {
                    Assembly _assembly = Assembly.GetExecutingAssembly();
                    stream = _assembly.GetManifestResourceStream("MinoNix.UI.Language.Language.ini");
                    writer = new StreamWriter(LanguageDefaultPath);
                    reader = new StreamReader(stream);
                   
                    writer.Write(reader.ReadToEnd());
                    writer.Flush();
                    lanstr = ini.ReadString("Setup", node, "error");
                    stream.Close();
                    writer.Close();
                    reader.Close();
                }
            }
            catch (FormatException fe)
            {
                throw new ApplicationException(fe.ToString());
            }
            finally
            {
                // Closing again after a successful copy does nothing; this block matters when the
                // copy fails partway.
                if (stream != null)
                {
                    stream.Close();
                }
                if (writer != null)
                {
                    writer.Close();
                }
                if (reader != null)
                {
                    reader.Close();
                }
            }
            return lanstr;
        }

        /// <summary>
        /// 写入语言
        /// </summary>
        /// <param name="lang"></param>
        public static void WriteDefaultLanguage(string lang, string node)
        {
            try
            {
                IniFiles ini = new IniFiles(LanguageDefaultPath);
                // Stores the string as given, with no check that a matching Language_<name>.xml
                // exists.
                ini.WriteString("Setup", node, lang);
            }
            catch (FormatException fe)
            {
                throw new ApplicationException(fe.ToString());
            }
        }

        /// <summary>
        /// 得到语言列表
        /// </summary>
        /// <returns></returns>
        public static IList GetLanguageList()
        {
            // Example: with EN stored, the query is Area[Language='EN']/List/Item, and the
            // InnerText of each Item is returned in document order. If no Area matches, the list
            // is empty.
            string curLanguage = LanguageOperate.ReadDefaultLanguage("Language");

            IList list = new ArrayList();
            string xmlFile = Application.StartupPath + "//Language//LanguageList.xml";
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(xmlFile);
            XmlNode rootNode = doc.DocumentElement;
            XmlNodeList itemList = rootNode.SelectNodes("Area[Language='" + curLanguage + "']" + "/List/Item");

            foreach (XmlNode aNode in itemList)
            {
                list.Add(aNode.InnerText);
            }
            return list;
        }

        /// <summary>
        /// 读取资源文件中指定窗体的控件的文本
        /// </summary>
        /// <param name="frmName">窗体名称</param>
        /// <returns></returns>
        static Hashtable ReadResource(string frmName, string lang)
        {
            Hashtable ht = new Hashtable();
            // Any other name, including the "error" marker from ReadDefaultLanguage, yields an
            // empty table, so GetNames then changes nothing.
            if (lang != "EN" && lang != "CHS" && lang != "CHT" && lang != "BE")
                return ht;
            string xmlFile = Application.StartupPath + "//Language//Language_" + lang + ".xml";
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(xmlFile);
            XmlNode fNode = doc.DocumentElement;
            // For frmName "MainForm" this selects UserControl[Name='MainForm']/Controls/Control.
            // Each match supplies a name attribute, lowercased as the key, and a text attribute as
            // the value.
            XmlNodeList cNodeList = fNode.SelectNodes("UserControl[Name='" + frmName + "']" + "/Controls/Control");

            foreach (XmlNode cNode in cNodeList)
            {
                try
                {
                    XmlNode nameNode = cNode.SelectSingleNode("@name");
                    XmlNode textNode = cNode.SelectSingleNode("@text");
                    // Entries without a name attribute are skipped. Hashtable.Add throws
                    // ArgumentException on a repeated name, and the FormatException handler does
                    // not catch it.
                    if (nameNode != null)
                        ht.Add(nameNode.InnerText.ToLower(), textNode.InnerText);
                }
                catch (FormatException fe)
                {
                    Console.WriteLine(fe.ToString());
                }
            }
            return ht;
        }

        /// <summary>
        /// 将指定窗体内的控件的名称读出来.
        /// </summary>
        /// <param name="control">要读取控件名称的控件</param>
        public static void GetNames(Control control, Hashtable table = null)
        {
            // The table is loaded only on the outermost call; recursive calls pass it down, so the
            // XML file is read once per tree. The key is the last dot-separated part of the type's
            // full name, for example "MinoNix.Control.MainForm" gives "MainForm".
            if (table == null)
            {
                //! 读取语言
                table = ReadResource(StringOperate.GetStringLastPoint(control.GetType().ToString()), ReadDefaultLanguage("Language"));
            }

            try
            {
                if (control.GetType() == typeof(ContextMenuStrip))
                {
                    ContextMenuStrip cmenu = control as ContextMenuStrip;
                    foreach (ToolStripItem tsi in cmenu.Items)
                    {
                        if (tsi.GetType() == typeof(ToolStripMenuItem))
                            GetSubControls(tsi as ToolStripMenuItem, table);
                    }
                }

                foreach (Control c in control.Controls)
                {
                    Type t = c.GetType();
                    // Only an exact MenuStrip has its items walked recursively through their
                    // drop-downs. A subclass of MenuStrip, like every other ToolStrip, reaches the
                    // next branch, where only top-level items are translated.
                    if (t == typeof(MenuStrip))
                    {
                        MenuStrip ms = c as MenuStrip;
                        foreach (ToolStripItem tsi in ms.Items)
                        {
                            if (tsi.GetType() == typeof(ToolStripMenuItem))
                                GetSubControls(tsi as ToolStripMenuItem, table);
                        }
                    }
                    else if (typeof(ToolStrip).IsInstanceOfType(c))
                    {
                        ToolStrip ts = c as ToolStrip;
                        foreach (ToolStripItem tsi in ts.Items)
                            GetSubControls(tsi, table);
                    }
                    else if (t == typeof(ListView) || t.Name == "ListViewEx")
                    {
                        // The list view's context menu is not among its Controls, so it is
                        // translated here. Columns are matched by their Tag, not by name.
                        if (c.ContextMenuStrip != null)
                        {
                            ContextMenuStrip cms = c.ContextMenuStrip;
                            foreach (ToolStripItem tsi in cms.Items)
                            {
                                if (tsi.GetType() == typeof(ToolStripMenuItem))
                                    GetSubControls(tsi as ToolStripMenuItem, table);
                            }
                        }

                        ListView lv = c as ListView;
                        foreach (ColumnHeader col in lv.Columns)
                            GetSubControls(col, table);
                    }
                    else if (c.Controls.Count > 0)
                    {

                        GetNames(c, table);
                    }
                    // This runs for every child after its contents, so a container's own caption
                    // is set as well. The control passed to GetNames is not renamed itself. Keys
                    // are lowercase, so the case of control names does not matter.
                    if (table.Contains(c.Name.ToLower()))
                        c.Text = table[c.Name.ToLower()] as string;
                }
            }
            catch (FormatException fe)
            {
                Console.WriteLine(fe.ToString());
            }
        }
        private static void GetSubControls(ToolStripMenuItem tsi, Hashtable table)
        {
            if (tsi.DropDownItems.Count > 0)
            {
                foreach (ToolStripItem subTsi in tsi.DropDownItems)
                {
                    if (subTsi.GetType() == typeof(ToolStripMenuItem))
                        GetSubControls(subTsi as ToolStripMenuItem, table);
                }
            }
            // The cast selects the ToolStripItem overload; without it the call would resolve to
            // this method and recurse endlessly. Items are translated after their drop-downs, and
            // non-menu entries inside a drop-down are skipped.
            GetSubControls((ToolStripItem)tsi, table);
        }
        private static void GetSubControls(ToolStripItem item, Hashtable table)
        {
            if (table.Contains(item.Name.ToLower()))
            {
                item.Text = table[item.Name.ToLower()] as string;
                // The same text is used for the tooltip and the caption.
                item.ToolTipText = table[item.Name.ToLower()] as string;
            }
        }
        private static void GetSubControls(ColumnHeader col, Hashtable table)
        {
            if (col.Tag != null && table.Contains(col.Tag.ToString().ToLower()))
                col.Text = table[col.Tag.ToString().ToLower()] as string;
        }
        #endregion

        private static string LanguageDefaultPath = Application.StartupPath + "\\Config\\Language.ini";
    }
}
