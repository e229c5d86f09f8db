/*
 * Holds the application's UI language in static state shared by every CLanguage instance, loading
 * it from Config\Language.ini and saving changes back there. Objects implementing ILanguageUI
 * register through the constructor and are called back when SetCurLanuage switches the thread's UI
 * culture, and a Control leaves that list when it is disposed. The file stores the enum name, such
 * as EN or CHS, which ReadLanguage parses and WriteLanguage writes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.IO;
using System.Reflection;

namespace MinoNix.Language
{
    /// <summary>
    /// ELanguage 枚举不与win32定义的显出
    /// 以便于国际化时转换
    /// 如果加入新的国家语言,请写以下格式的xml
    /// LanguageLCID.xml
    /// </summary>
    public enum ELanguage
    {
        /// <summary>
        /// EN and CHS are passed to new CultureInfo(int) as culture identifiers. NO marks a value
        /// not yet loaded; selecting it makes that constructor throw, so SetCurLanuage keeps the
        /// old language.
        /// </summary>
        NO = 99999,     //! 没有找到
        EN = 9,         //! English
        CHS = 2052      //! Chinese	
    }

    /// <summary>
    /// 类型语言
    /// </summary>
    /// <remarks>
    /// 该类从文件Config/lanuage.ini得到现有语言
    ///	和设置新的语言
    /// </remarks>
    public class CLanguage
    {
        public ELanguage CurLanuage
        {
            get
            {
                return _lang;
            }
        }
        /// <summary>
        /// Since _lang is static, the file is read only while it is still NO, which is normally
        /// just for the first instance.
        /// </summary>
        public CLanguage()
        {
            //! 得到语言
            //! 如果现在的语言是个错误值 就在运行时读入值
            if (_lang == ELanguage.NO)
            {
                _lang = ReadLanguage();
            }
        }
        public CLanguage(ILanguageUI iLanguage)
            : this()
        {
            //! 分析表种是否已有因此项目
            //! 没有就把这个添加进去
            //! languageUI变化表
            bool isIn = false;
            // Interface comparison is by reference, so an object registered twice is added only
            // once.
            foreach (ILanguageUI ui in _UIList)
            {
                isIn |= (ui == iLanguage);
            }
            if (!isIn)
            {
                _UIList.Add(iLanguage);
                //! 窗口销毁后移出变化表
                Control control = iLanguage as Control;
                if (control != null)
                {
                    // Only Control implementers are removed automatically; other implementers stay
                    // in the static list.
                    control.Disposed += delegate { _UIList.Remove(iLanguage); };
                }
            }
        }
       

        public string GetString(string str)
        {
            return null;
        }

        #region 语言变化
        /// <summary>
        /// 语言变化
        /// </summary>
        /// <returns></returns>
        private bool ChangeLanguage()
        {
            bool isChanged = false;
            // Only the calling thread's CurrentUICulture changes. Any exception, whether from a
            // bad culture ID or from an implementer, is swallowed and reported as false, but
            // implementers earlier in the list have already been called by then.
            try
            {
                //! 更改语言
                Thread.CurrentThread.CurrentUICulture = new CultureInfo((int)_lang);

                //! 唤起更改语言
                foreach (ILanguageUI iUI in _UIList)
                {
                    if (iUI != null)
                    {
                        iUI.ChangeLanguage();
                    }
                }

                //! 修改语言成功
                isChanged = true;

            }
            catch
            { }

            return isChanged;
        }
        #endregion

        #region 读取修改语言
        /// <summary>
        /// 读取语言
        /// </summary>
        /// <returns></returns>
        private ELanguage ReadLanguage()
        {
            string lanstr = "EN";
            Stream stream = null;
            StreamWriter writer = null;
            StreamReader reader = null;

            try
            {
                IniFiles ini = new IniFiles(_languagePath);
                lanstr = ini.ReadString("Setup", "Language", "error");
                // The "error" default marks a missing Language key. In that case the embedded
                // Language.ini resource is copied over the file and the key is read again.
                if (lanstr == "error")
                {
                    Assembly _assembly = Assembly.GetExecutingAssembly();
                    stream = _assembly.GetManifestResourceStream("MinoNix.UI.Language.Language.ini");
                    writer = new StreamWriter(_languagePath);
                    reader = new StreamReader(stream);
                    writer.Write(reader.ReadToEnd());
                    writer.Flush();
                    lanstr = ini.ReadString("Setup", "Language", "error");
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

            // Parsing is by name and is case-sensitive: "CHS" gives 2052, while "chs" or a
            // leftover "error" makes Enum.Parse throw ArgumentException.
            return (ELanguage)Enum.Parse(typeof(ELanguage), lanstr);
        }

        /// <summary>
        /// 写入语言
        /// </summary>
        /// <param name="lang"></param>
        private void WriteLanguage(ELanguage lang)
        {
            try
            {
                IniFiles ini = new IniFiles(_languagePath);
                ini.WriteString("Setup", "Language", lang.ToString());
            }
            catch (FormatException fe)
            {
                throw new ApplicationException(fe.ToString());
            }
        }
        #endregion


        #region INTERFACE
        /// <summary>
        /// _lang is set first because ChangeLanguage reads it. The file is written only on success;
        /// on failure _lang returns to its previous value.
        /// </summary>
        public void SetCurLanuage(ELanguage lang)
        {
            ELanguage oldLang = _lang;
            _lang = lang;
            if (ChangeLanguage())
            {
                WriteLanguage(lang);
            }
            else
            {
                _lang = oldLang;
            }
        }
        #endregion

        #region DATA
        //! 当前语言
        private static ELanguage _lang = ELanguage.NO;

        //! 语言文件的路径
        private static string _languagePath = Application.StartupPath + "\\Config\\Language.ini";

        //! 应用程序中需要语国际化的窗口
        private static List<ILanguageUI> _UIList = new List<ILanguageUI>();
        #endregion
    }
}
