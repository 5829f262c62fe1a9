using System;
using System.Windows.Forms;
using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.OffsetGainTypeFXV;

namespace OffsetGainTool
{
    /// <summary>
    /// Does the host's part of opening a dialog: <c>OffsetGainTool AD</c> or <c>OffsetGainTool DA</c>
    /// creates the dialog, calls its Initialize() and, when that returns true, ShowDialog().
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            string group = args.Length > 0 ? args[0].ToUpperInvariant() : "";
            if (group == "AD")
            {
                OffsetGainADDlg dlg = new OffsetGainADDlg();
                if (dlg.Initialize())
                {
                    dlg.ShowDialog();
                }
                return 0;
            }
            if (group == "DA")
            {
                OffsetGainDADlg dlg = new OffsetGainDADlg();
                if (dlg.Initialize())
                {
                    dlg.ShowDialog();
                }
                return 0;
            }
            Console.Error.WriteLine("usage: OffsetGainTool AD|DA");
            return 2;
        }
    }
}
