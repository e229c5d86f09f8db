namespace MinoNix.UI.ImageScanDot
{
    /// <summary>
    /// PictureBoxEx 大小改变后通知宿主
    /// </summary>
    public interface SizeChange
    {
        /// <summary>
        /// Receives the new width and height once the size has changed.
        /// </summary>
        void TextChange(int width, int height);
    }
}
