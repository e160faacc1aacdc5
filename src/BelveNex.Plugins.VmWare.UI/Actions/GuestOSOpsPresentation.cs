/*
 * Supplies the icons for GuestOSOpsAction, the type named in the attribute on the class. Each
 * sized property passes the same ActionVMWareGuest resource through the IconHelper method for that
 * size, and the combo property returns the resource itself, so every icon comes from one source
 * and changing that resource changes all of them.
 */
using BelveNex.Plugins.UI;
using BelveNex.Plugins.UI.WPF;
using BelveNex.Plugins.VmWare.Actions;
using System.Drawing;

namespace BelveNex.Plugins.VmWare.UI.Actions
{
    [ActionPresentation(Presents = typeof(GuestOSOpsAction))]
    public class GuestOSOpsPresentation : ActionPresentation
    {
        public GuestOSOpsPresentation()
            : base()
        {
        }

        public override Icon ActionIcon16
        {
            get { return IconHelper.GetSize16(Resources.Plugins.VmWare.R.ActionVMWareGuest); }
        }

        public override Icon ActionIcon32
        {
            get { return IconHelper.GetSize32(Resources.Plugins.VmWare.R.ActionVMWareGuest); }
        }

        public override Icon ActionIcon48
        {
            get { return IconHelper.GetSize48(Resources.Plugins.VmWare.R.ActionVMWareGuest); }
        }

        public override Icon ActionIcon64
        {
            get { return IconHelper.GetSize64(Resources.Plugins.VmWare.R.ActionVMWareGuest); }
        }

        /// <summary>
        /// Unlike the four sized properties, no IconHelper call is made here.
        /// </summary>
        public override Icon ActionIconCombo
        {
            get { return Resources.Plugins.VmWare.R.ActionVMWareGuest; }
        }

        public override string VectorDrawingBrush
        {
            get { return string.Empty; }
        }
    }
}
