/*
 * Holds application-wide state as public static members: references to the main form and shared UI
 * controls, two flags, default data collections keyed by long ids, and the currently selected
 * contract, bid package and contractors. Because every member is static, all code in the process
 * reads and writes the same values. The collections start empty and the current-selection objects
 * start as new empty DTOs, so readers get non-null values before anything is assigned. The chat
 * box is created on first access.
 */
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGantt;
using DevExpress.XtraSpreadsheet;
using log4net;
using PhanMemQuanLyThoatNuoc.Controls.TBTs;
using QLTN.Application.Dtos.ContractorAndBidding;
using QLTN.Domain.Entities;
using System.Collections.Generic;
using System.Windows.Forms;
using SYVILIO.Application.Dtos;
using SYVILIO.Application.Dtos.ThanhToan;
using SYVILIO.Domain.Entities;
using WF_SQLite.App.Common;
using WF_SQLite.Controls;
using WF_SQLite.Urcs;

namespace WF_SQLite.App.Common
{
    public class SharedControls
    {
        /// <summary>
        /// These control references stay null until other code assigns them, so reading one before
        /// startup wiring runs yields null.
        /// </summary>
        public static FormMain Form;
        public static AlertControl alertControl;
        public static AccordionControl accordionControl;
        public static PanelControl pn_Content;
        public static uc_BriefInfo uc_BriefInfoUser;
        public static uc_Notification uc_noti;
        public static Badge badge_Noti;
        public static bool hasVerify = false;
        public static bool _runAsPlugin = false;


        private static Uc_ChatBox _uc_ChatBox;

        public static Uc_ChatBox uc_ChatBox
        {
            get
            {
                // A disposed WinForms control cannot be shown again, so a fresh instance replaces
                // it, and callers never receive a disposed chat box.
                if (_uc_ChatBox == null || _uc_ChatBox.IsDisposed)
                {
                    _uc_ChatBox = new Uc_ChatBox();
                    // Fill docking makes the new chat box take up the whole of whatever container
                    // it is added to.
                    _uc_ChatBox.Dock = DockStyle.Fill;
                    return _uc_ChatBox;
                }
                else
                    return _uc_ChatBox;
            }
        }

        public static List<FGroupMenuDto> FGroupMenuDtos = new List<FGroupMenuDto>();
        /// <summary>
        /// Each dictionary maps a long key to a list of default DTOs and starts empty.
        /// </summary>
        public static Dictionary<long, List<FCellDataDto>> dictCellDataDefaults = new Dictionary<long, List<FCellDataDto>>();
        public static Dictionary<long, List<FColumnDto>> dictColumnDefaults = new Dictionary<long, List<FColumnDto>>();
        public static Dictionary<long, List<FRowDto>> dictRowDefaults = new Dictionary<long, List<FRowDto>>();
        public static FSettingViewDto FSettingView = new FSettingViewDto();
        public static List<FFormCTDto> FFormCTDefaults = new List<FFormCTDto>();

        public static FHopDongDto CurrentHopDong { get; set; } = new FHopDongDto { };
        public static BidPackageDto CurrentBidPackage { get; set; } = new BidPackageDto { };
        public static List<ContractorDto> CurrentContractors { get; set; } = new List<ContractorDto> { };
        public static SpreadsheetControl spSheetControlPLHD;
    }
}
