/*
 * Three controller port roles: normal, copy and backup.
 */
namespace MinoNix.DataFrame
{
    public enum ControlerPortType
    {
        Backup = 2,
        Copy = 1,
        Normal = 0
    }
}
