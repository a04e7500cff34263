using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace nc_edit
{
    // Enum für verschiedene Dialog-Buttons
    public enum DialogButtons
    {
        OK,
        Cancel,
        /// <summary>
        /// One value that offers both the OK and the Cancel button.
        /// </summary>
        OKCancel
    }
}
