using System;
using SYVILIO.Application.Dtos.ThanhToan;

namespace WF_SQLite.Controls.ThanhToan
{
    /// <summary>
    /// Raised by Uc_MenuTT when a form group of the footer menu is chosen; carries that group.
    /// </summary>
    public class MenuTTEventArgs : EventArgs
    {
        public MenuTTEventArgs(FGroupMenuDto fGroupMenuDto)
        {
            FGroupMenuDto = fGroupMenuDto;
        }

        public FGroupMenuDto FGroupMenuDto { get; }
    }
}
