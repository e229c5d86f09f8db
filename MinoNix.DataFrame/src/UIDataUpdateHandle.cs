/*
 * Delegate signature for UI data update events that use UIDataUpdateArgs.
 */
namespace MinoNix.DataFrame
{
	public delegate void UIDataUpdateHandle(object sender, UIDataUpdateArgs e);
}
