/*
 * Looks up a user-defined string in Language\UserLanguage.xml. It streams forward to the first
 * node named after the current language, then to the first later node named nodeName, and returns
 * its text, or "N/A" when none is found.
 */
using System;
using System.Xml;
using System.Windows.Forms;

namespace MinoNix.Language
{
    public class UserLanguageOperate
    {
        /// <summary>
        /// 读取用户自定义语言信息
        /// </summary>
        /// <param name="nodeName">节点名称</param>
        /// <returns></returns>
        public static string ReadLanguage(string nodeName)
        {
            //! 初始化应用语言
            string lanstr = "N/A";
            string xmlPath = Application.StartupPath + "\\Language\\UserLanguage.xml";
            string curLanguage = LanguageOperate.ReadDefaultLanguage("Language");
            try
            {
                using (XmlTextReader reader = new XmlTextReader(xmlPath))
                {
                    reader.XmlResolver = null;
                    while (reader.Read())
                    {
                        if (reader.Name == curLanguage)
                        {
                            while (reader.Read())
                            {
                                if (reader.Name == nodeName)
                                {
                                    // ReadString returns the element's text content. The outer
                                    // break ends the scan once the language node is found, whether
                                    // or not nodeName matched.
                                    lanstr = reader.ReadString();
                                    break;
                                }
                            }
                            break;
                        }
                    }
                }
            }
            catch (FormatException fe)
            {
                throw new Exception(fe.ToString());
            }

            return lanstr;
        }
    }
}
