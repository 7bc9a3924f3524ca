// The original images are not part of the first commit: every image the code names is a blank
// placeholder made in code (a transparent bitmap, or an empty SVG for the SVG-typed ones).
using DevExpress.Utils.Svg;
using System.Drawing;

namespace WF_SQLite.Properties
{
    /// <summary>
    /// Hình ảnh dùng trong phần mềm (ảnh trống thay thế).
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Returns a new square bitmap, size by size pixels, in 32-bit ARGB, so the image has an
        /// alpha channel and is transparent rather than black. Example: Blank(24) gives a 24×24
        /// image.
        /// </summary>
        private static Bitmap Blank(int size) => new Bitmap(size, size, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

        /// <summary>
        /// Parses a fixed SVG document that declares a 16×16 canvas and holds no shapes, so it
        /// draws nothing at any scale. It parses again on every call, and nothing is cached.
        /// </summary>
        private static SvgImage BlankSvg() => SvgImage.FromString("<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"16\" height=\"16\"/>");

        /// <summary>
        /// Every property here is expression-bodied, so each read calls Blank or BlankSvg again and
        /// returns a new object. Two reads of the same name never yield the same instance, and a
        /// caller that keeps one is its only holder, including for disposing a Bitmap.
        /// </summary>
        internal static SvgImage actions_add => BlankSvg();
        internal static SvgImage actions_arrow2down => BlankSvg();
        internal static SvgImage actions_bookmark => BlankSvg();
        internal static SvgImage actions_checkcircled => BlankSvg();
        internal static SvgImage actions_deletecircled => BlankSvg();
        internal static SvgImage actions_edit => BlankSvg();
        internal static SvgImage actions_hyperlink => BlankSvg();
        internal static SvgImage actions_hyperlink1 => BlankSvg();
        internal static SvgImage actions_refresh => BlankSvg();
        internal static SvgImage actions_refresh1 => BlankSvg();
        internal static SvgImage actions_trash => BlankSvg();
        internal static SvgImage actions_user => BlankSvg();
        internal static SvgImage AddBold => BlankSvg();
        internal static SvgImage AddFilePaperClip => BlankSvg();
        internal static SvgImage AddFolder1 => BlankSvg();
        /// <summary>
        /// Bitmap sizes match the number in the name where there is one: 24 here and 20 for the
        /// icons8 entries. The others use 16, 32, 64 or 256.
        /// </summary>
        internal static Bitmap AI360_New_24_24 => Blank(24);
        internal static SvgImage assigntask => BlankSvg();
        internal static SvgImage attachment => BlankSvg();
        internal static SvgImage autoexpand => BlankSvg();
        internal static Bitmap avatar => Blank(32);
        internal static Bitmap BIM => Blank(16);
        internal static SvgImage bo_employee => BlankSvg();
        internal static SvgImage bo_project => BlankSvg();
        internal static SvgImage business_cash => BlankSvg();
        internal static Bitmap cancel_16x16 => Blank(16);
        internal static SvgImage columnheaders => BlankSvg();
        internal static Bitmap constructor => Blank(16);
        internal static SvgImage costanalysis => BlankSvg();
        internal static SvgImage currency => BlankSvg();
        internal static SvgImage donotshowsubtotalspivottable => BlankSvg();
        internal static Bitmap download => Blank(16);
        internal static SvgImage editrangepermission => BlankSvg();
        internal static SvgImage expandbookmark => BlankSvg();
        internal static SvgImage exportfile => BlankSvg();
        internal static SvgImage exporttoxlsx => BlankSvg();
        internal static Bitmap fa21 => Blank(16);
        internal static SvgImage financial => BlankSvg();
        internal static SvgImage folder => BlankSvg();
        internal static SvgImage ganttview => BlankSvg();
        /// <summary>
        /// The largest bitmap: at 256×256 pixels and four bytes each, every read allocates 262,144
        /// bytes, or 256 KB.
        /// </summary>
        internal static Bitmap Icon_QLDA360_256 => Blank(256);
        internal static Bitmap icons8_cancel_20_white => Blank(20);
        internal static Bitmap icons8_excel_20 => Blank(20);
        internal static Bitmap icons8_plus_20_white => Blank(20);
        internal static SvgImage image => BlankSvg();
        internal static SvgImage import => BlankSvg();
        internal static SvgImage itemtypechecked => BlankSvg();
        internal static SvgImage listbullets => BlankSvg();
        internal static SvgImage Logotbt => BlankSvg();
        internal static SvgImage lowimportance => BlankSvg();
        /// <summary>
        /// The name contains non-ASCII letters, which C# identifiers allow; callers must use this
        /// exact spelling.
        /// </summary>
        internal static Bitmap Lô_gô_đối_tác_chiến_lược => Blank(64);
        internal static SvgImage ms_excel => BlankSvg();
        internal static SvgImage multipledocuments => BlankSvg();
        internal static SvgImage open22 => BlankSvg();
        internal static SvgImage pdf => BlankSvg();
        internal static SvgImage properties => BlankSvg();
        internal static SvgImage Rename => BlankSvg();
        internal static SvgImage repeatrowheadersoneverypage => BlankSvg();
        internal static SvgImage save => BlankSvg();
        internal static SvgImage Save2 => BlankSvg();
        internal static SvgImage security_visibility => BlankSvg();
        internal static SvgImage selecttool_pantool => BlankSvg();
        internal static SvgImage singlemasterfilter => BlankSvg();
        internal static SvgImage tasks => BlankSvg();
        internal static SvgImage trackingchanges_allmarkup => BlankSvg();
        internal static SvgImage updatedataextract => BlankSvg();
        internal static SvgImage updatedataextract1 => BlankSvg();
        internal static SvgImage updatetableofcontents => BlankSvg();
        /// <summary>
        /// All SvgImage entries share the same empty 16×16 canvas wherever they are shown, while
        /// each Bitmap entry has its own size.
        /// </summary>
        internal static SvgImage word => BlankSvg();
    }
}
