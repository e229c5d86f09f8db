namespace MinoNix.UI
{
    /// <summary>
    /// 密码输入正确后的处理
    /// </summary>
    public interface IPassword
    {
        /// <summary>
        /// Implementers are called only after the password has been accepted.
        /// </summary>
        void TruePassword();
    }
}
