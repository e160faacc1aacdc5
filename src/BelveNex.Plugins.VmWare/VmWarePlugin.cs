namespace BelveNex.Plugins.VmWare
{
    /// <summary>
    /// The VMware plug-in, with its actions "VMware host" and "VMware guest".
    /// </summary>
    public class VmWarePlugin
    {
    }
}
