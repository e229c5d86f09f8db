/*
 * Provides static helpers that cut a string after the last occurrence of a separator and test
 * whether a string is an integer.
 */
using System;

namespace MinoNix.Language
{
    public static class StringOperate
    {
        /// <summary>
        /// Get Name
        /// </summary>
        /// <param name="mString">Path</param>
        /// <returns>Name</returns>
        public static string GetName(string mString)
        {
            //找到最后一个/来进行判断,由于type是从最后一位开始的,所以type.Length要-1
            int i = mString.LastIndexOf("\\", mString.Length - 1);
            //取文件名赋予name            
            string name = mString.Substring(i + 1);
            // Searching from Length - 1 covers the whole string. For example, C:\dir\a.txt gives
            // a.txt; with no backslash, i is -1 and the whole string is returned.
            return name;
        }

        //取文件名赋予name  最后一个 "."          
        public static string GetStringLastPoint(string mString)
        {
            int i = mString.LastIndexOf(".", mString.Length - 1);
            string name = mString.Substring(i + 1);
            return name;
        }

        //取文件名赋予name  最后一个 "-"          
        public static string GetStringLastLine(string mString)
        {
            int i = mString.LastIndexOf("-", mString.Length - 1);
            string name = mString.Substring(i + 1);
            return name;
        }

        public static string GetName(string mString, string findString)
        {
            //找到最后一个/来进行判断,由于type是从最后一位开始的,所以type.Length要-1
            int i = mString.LastIndexOf(findString, mString.Length - 1);
            //取文件名赋予name            
            string name = mString.Substring(i + 1);
            // Only one character past the match start is skipped, so a one-character findString
            // yields the text after it.
            return name;
        }

        /// <summary>
        /// 判断一个字符串是否是整数
        /// </summary>
        /// <param name="inString">传入的字符串</param>
        /// <returns></returns>
        public static bool IsNumber(string inString)
        {
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"^-?\d+$");
            // After trimming, an optional minus and one or more digits match: " 42 " and "-7"
            // pass, while "+5", "" and "4.0" fail. Values too large for int also pass.
            return r.IsMatch(inString.Trim());
        }
    }
}
