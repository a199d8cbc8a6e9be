namespace Melraria.WebBar.UI.GlobalKey
{
    /// <summary>
    /// Keys a HotKey takes, as their virtual-key codes.
    /// </summary>
    public enum Keys
    {
        F = 0x46
    }
}
