using System.Windows.Forms;
using SYVILIO.Infrastructure; // interface IWinFormsPlugin
using WF_SQLite; // AppBootstrap, AppOptions
using WF_SQLite.App;
using SYVILIO.Application.Dtos;
using System.Runtime.CompilerServices;

namespace WF_SQLite
{
    public sealed class AppPlugin : IWinFormsPlugin
    {
        public string Name => "Module A";

        // Dùng khi bạn muốn nhúng nó thành UserControl vào Form MAIN
        public Control CreateView()
        {
            // A Form can only be hosted inside another control when TopLevel is false; Show is
            // needed because a non-top-level form stays hidden until shown.
            var main = new FormMain { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Dock = DockStyle.Fill };
            main.Show();
            return main;
        }

        // Dùng khi muốn mở thành CỬA SỔ RIÊNG trong cùng process
        public Form RunApp(string p1, string p2, string p3, string p4)
        {
            var verifyRequestDto = new VerifyRequestDto();
            verifyRequestDto.CurrentEmail = p3;
            verifyRequestDto.SerialNo = p1;
            verifyRequestDto.Token = p2;
            verifyRequestDto.BaseUrl = p4;
            
            return new FormMain(verifyRequestDto);
        }
    }
}
