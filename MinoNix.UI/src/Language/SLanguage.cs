/*
 * Keeps one process-wide UI language in a static field, loads it from an INI file under the
 * startup folder, and applies it to the calling thread's UI culture so that resource lookups
 * follow it. The constructor reads the file only while the field still holds the NO sentinel, so
 * later instances reuse the first result. SetCurLanuage changes the field and saves it to the
 * file. ChangeCtrlLanguage reapplies the culture and then calls ControlInit on the given object.
 * ApplyResource walks a control tree with a ComponentResourceManager and reapplies localized
 * properties, matching each control by its name.
 */
namespace MinoNix.UI.Language
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Globalization;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Resources;
    using System.Threading;

    public class SLanguage
    {
        /// <summary>
        /// Static, so every instance shares it; NO means the file has not been read yet.
        /// </summary>
        private static SLanguage.LanguageType _lang = LanguageType.NO;
        private static string _languagePath = Application.StartupPath + "\\Config\\Language.ini";

        /// <summary>
        /// Each value is cast to int and passed to CultureInfo(int), so every member except NO must
        /// be a culture identifier.
        /// </summary>
        public enum LanguageType
        {
            NO = 99999,
            EN = 0x9,
            CHS = 0x804,
            CHT = 0x7C04,
            BE = 0x19
        }

        public SLanguage()
        {
            // Reads the file once per process; later instances skip the disk read.
            if (_lang == LanguageType.NO)
            {
                _lang = ReadLanguage();
            }

            try 
            {
                // Culture is per thread, so only the thread that builds this object changes. If
                // CultureInfo rejects the id, the empty catch leaves the current culture as it
                // was.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo((int)_lang);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 获取当前语言
        /// </summary>
        public LanguageType GetCurLanuage()
        {
            return _lang;
        }

        /// <summary>
        /// 配置设置的语言
        /// </summary>
        public void SetCurLanuage(LanguageType lang)
        {
            // The field changes before the write, so if the write throws, memory and file
            // disagree.
            _lang = lang;

            //配置文件写入
            WriteLanguage(lang);
        }

        /// <summary>
        /// 改变控件语言
        /// </summary>
        public void ChangeCtrlLanguage(ILanguage obj)
        {
            try 
            {
                // Set again here because the caller may be on a different thread from the
                // constructor; ControlInit then reads its text under this culture.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo((int)_lang);
            }
            catch
            {
            }

            obj.ControlInit();
        }

        /// <summary>
        /// 读取配置的Language
        /// </summary>
        private LanguageType ReadLanguage()
        {
            // Overwritten by the first ReadString. Exceptions other than FormatException leave
            // this method unchanged.
            string curLang = "EN";
            Stream sm = null;
            StreamWriter sw = null;
            StreamReader reader = null;

            try
            {
                //通过IniFiles类的方法读取配置文件
                IniFiles ini = new IniFiles(_languagePath);

                //读取配置文件中Setup节点下的语言设置
                curLang = ini.ReadString("Setup", "Language", "error");

                //配置文件Language.ini中删除了语言设置，模拟一下删除了文件的情况
                if (curLang == "error") 
                {
                    //从资源文件中拷贝文件

                    //获得当前执行的程序
                    Assembly loadedAssembly = Assembly.GetExecutingAssembly();
                    // When the key is missing, the whole file is replaced by the copy embedded in
                    // the assembly under this name.
                    sm = loadedAssembly.GetManifestResourceStream("MinoNix.UI.Language.Language.ini");
                    // Opens the file for overwrite, so any other sections in it are lost.
                    sw = new StreamWriter(_languagePath);
                    reader = new StreamReader(sm);
                    sw.Write(reader.ReadToEnd());
                    // Flushes before the second ReadString so that the read sees the new content
                    // while the writer is still open.
                    sw.Flush();

                    //重新读取配置文件中Setup节点下的语言设置
                    curLang = ini.ReadString("Setup", "Language", "error");

                    // Closed here and again in finally; closing a stream twice has no further
                    // effect.
                    sm.Close();
                    sw.Close();
                    reader.Close();
                }
            }
            catch (FormatException ex)
            {
                // Only FormatException is wrapped; other IO or INI errors reach the caller
                // unchanged.
                throw new ApplicationException(ex.ToString());
            }
            finally
            {
                if (sm != null)
                {
                    sm.Close();
                }
                if (sw != null)
                {
                    sw.Close();
                }
                if (reader != null)
                {
                    reader.Close();
                }
            }
            // Case-sensitive parse of a member name or a number: "CHS" gives CHS, "2052" also
            // gives CHS (0x804), and a leftover "error" throws ArgumentException.
            return (LanguageType)(Enum.Parse(typeof(LanguageType), curLang));
        }

        /// <summary>
        /// 语言写配置文件
        /// </summary>
        private void WriteLanguage(SLanguage.LanguageType lang)
        {
            // Stores the member name, for example "CHS", which is the form ReadLanguage parses
            // back.
            try
            {
                //通过IniFiles类的方法打开配置文件
                IniFiles ini = new IniFiles(_languagePath);

                //将语言写入配置文件中Setup节点下
                ini.WriteString("Setup", "Language", lang.ToString());
            }
            catch (FormatException ex)
            {
                throw new ApplicationException(ex.ToString());
            }
        }

        private void ApplyResource(Control ctrl)
        {
            // Looks up resources under the parent's type, so every nested control's keys must be
            // in that type's resource set.
            ComponentResourceManager res = new ComponentResourceManager(ctrl.GetType());
    
            foreach(Control control in ctrl.Controls)
            {
                // MenuStrip derives from ToolStrip, so this check must come first; only menus get
                // submenu recursion.
                if(typeof(MenuStrip).IsInstanceOfType(control))
                {
                    MenuStrip mnuStrip = control as MenuStrip;
                    foreach(ToolStripItem item in mnuStrip.Items)
                    {
                        res.ApplyResources(item, item.Name);
                        //继续更改该菜单子控件的语言文本
                        ApplyResourceChildControl(res, item);
                    }
                }
                else if(typeof(ToolStrip).IsInstanceOfType(control))
                {
                    ToolStrip toolStrip = control as ToolStrip;
                    foreach(ToolStripItem item in toolStrip.Items)
                    {
                        res.ApplyResources(item, item.Name);
                    }
                }
                else
                {
                    // Every other direct child is applied under its own Name before its container
                    // contents are handled below.
                    res.ApplyResources(control, control.Name);
                }
                // Container children are applied one level here, and ApplyResourceChildControl
                // then descends further and applies them again.
                if(typeof(GroupBox).IsInstanceOfType(control))
                {
                    GroupBox gb = control as GroupBox;
                    foreach(Control c in gb.Controls)
                    {
                        res.ApplyResources(c, c.Name);
                        ApplyResourceChildControl(res, c);
                    }
                }
                else if(typeof(Panel).IsInstanceOfType(control))
                {
                    Panel panel = control as Panel;
                    foreach(Control c in panel.Controls)
                    {
                        res.ApplyResources(c, c.Name);
                        ApplyResourceChildControl(res, c);

                    }
                }
                else if(typeof(UserControl).IsInstanceOfType(control))
                {
                    UserControl panel = control as UserControl;
                    foreach(Control c in panel.Controls)
                    {
                        res.ApplyResources(c, c.Name);
                        ApplyResourceChildControl(res, c);
                    }
                }
                else if(typeof(SplitContainer).IsInstanceOfType(control))
                {
                    SplitContainer splitPanel = control as SplitContainer;
                    foreach(Control c in splitPanel.Panel1.Controls)
                    {
                        res.ApplyResources(c, c.Name);
                        ApplyResourceChildControl(res, c);
                    }
                    foreach(Control c in splitPanel.Panel2.Controls)
                    {
                        res.ApplyResources(c, c.Name);
                        ApplyResourceChildControl(res, c);
                    }           
                }
            }
            // "$this" is the designer's key for the root control, applied after all of its
            // children.
            res.ApplyResources(ctrl, "$this");
        }

        private void ApplyResourceChildControl(ComponentResourceManager res, object obj)
        {
            if(typeof(ToolStripMenuItem).IsInstanceOfType(obj))
            {
                //如果是菜单控件
                ToolStripMenuItem menu = obj as ToolStripMenuItem;
                //如果是菜单控件的下拉列表,则递归每个菜单选项,以进行菜单中的控件更换文本显示
                if(menu.DropDownItems.Count > 0)
                {
                    foreach(ToolStripItem item in menu.DropDownItems)
                    {
                        // An exact type match, so separators and subclasses of ToolStripMenuItem
                        // are skipped.
                        if(item.GetType() == typeof(ToolStripMenuItem))
                            ApplyResourceChildControl(res, item);
                    }
                }
                //更新完下拉菜单列表后，更新菜单自己
                res.ApplyResources(obj, menu.Name);
            }
            else if(typeof(ListView).IsInstanceOfType(obj))
            {
                ListView view = obj as ListView;
                //更新ListView列表控件显示
                foreach(ColumnHeader head in view.Columns)
                {
                    // Columns are matched by Tag rather than Name; a column whose Tag is null
                    // keeps its current text.
                    if (head.Tag != null)
                        res.ApplyResources(head, head.Tag.ToString());
                }
            }
            else if (typeof(Control).IsInstanceOfType(obj))
            {
                // Depth first: children are updated before the control itself.
                Control ctrl = obj as Control;
                //如果带有子控件
                if(ctrl.Controls.Count > 0)
                {
                    foreach(Control c in ctrl.Controls)
                    {
                         ApplyResourceChildControl(res, c);
                    }
                }   
                res.ApplyResources(obj, ctrl.Name);
            }
        }

        
    }
}
