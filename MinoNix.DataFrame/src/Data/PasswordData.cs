/*
 * Holds six string values (four port numbers, an interval and a password), each behind a plain
 * get/set property with no checks.
 */
namespace MinoNix.DataFrame.Data
{
    /// <summary>
    /// 密码数据类
    /// </summary>
    public class PasswordData
    {
         /// <summary>
         /// All fields are null until set. Interval is a string too, so any number in it must be
         /// parsed by the caller.
         /// </summary>
         string port1Num;

         string port2Num;

         string port3Num;

         string port4Num;

         string interval;

         string passWord;

         public string Port1Num
         {
             get { return port1Num; }
             set { port1Num = value; }
         }

         public string Port2Num
         {
             get { return port2Num; }
             set { port2Num = value; }
         }

         public string Port3Num
         {
             get { return port3Num; }
             set { port3Num = value; }
         }

         public string Port4Num
         {
             get { return port4Num; }
             set { port4Num = value; }
         }

         public string Interval
         {
             get { return interval; }
             set { interval = value; }
         }
         public string PassWord
         {
             get { return passWord; }
             set { passWord = value; }
         }

    }
}
