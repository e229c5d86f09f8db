namespace MinoNix.UI.Language
{
    /// <summary>
    /// 界面语言初始化接口, SLanguage.ChangeCtrlLanguage 调用
    /// </summary>
    public interface ILanguage
    {
        /// <summary>
        /// Called after the thread UI culture is switched, so resource lookups here see the new
        /// language.
        /// </summary>
        void ControlInit();
    }
}
