// Stands in for DevExpress (DevExpress.LookAndFeel and DevExpress.Skins): skin names and colours, kept as plain values.
using System;
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
    public enum TouchUIMode { Default, True, False }

    public class UserLookAndFeel
    {
        public UserLookAndFeel(object owner) { Owner = owner; }
        public object Owner { get; }
        public string SkinName { get; set; } = "WXI";
        /// <summary>
        /// Returns SkinName whatever UseDefaultLookAndFeel says, unlike DevExpress, where an object
        /// that follows the default look and feel reports the default's skin.
        /// </summary>
        public string ActiveSkinName => SkinName;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public DevExpress.Utils.DefaultBoolean TouchUIMode { get; set; }
        public float TouchScaleFactor { get; set; } = 1;
        public string ActiveSvgPaletteName { get; set; }

        public static UserLookAndFeel Default { get; } = new UserLookAndFeel(null);

        public void SetSkinStyle(string skinName) => SkinName = skinName;
        public void SetSkinStyle(string skinName, string paletteName) { SkinName = skinName; ActiveSvgPaletteName = paletteName; }
        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, where it resets the look and feel to its
        /// default settings.
        /// </summary>
        public void SetDefaultStyle() { }
        public void SetFlatStyle() => Style = LookAndFeelStyle.Flat;
        public void SetStyle(LookAndFeelStyle style, bool useWindowsXPTheme, bool useDefaultLookAndFeel) { Style = style; UseWindowsXPTheme = useWindowsXPTheme; UseDefaultLookAndFeel = useDefaultLookAndFeel; }
        public void Assign(UserLookAndFeel source) { if (source == null) return; SkinName = source.SkinName; UseDefaultLookAndFeel = source.UseDefaultLookAndFeel; Style = source.Style; }
    }

    public class DefaultLookAndFeel : System.ComponentModel.Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(System.ComponentModel.IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }

    /// <summary>Named skin colours, as plain system-like colours.</summary>
    public static class DXSkinColors
    {
        public static class ForeColors
        {
            public static Color ControlText => SystemColors.ControlText;
            public static Color DisabledText => SystemColors.GrayText;
            public static Color Information => Color.FromArgb(0, 120, 215);
            public static Color Hyperlink => Color.Blue;
            public static Color Critical => Color.FromArgb(196, 43, 28);
            public static Color Warning => Color.FromArgb(255, 140, 0);
            public static Color Question => Color.FromArgb(0, 120, 215);
            public static Color WindowText => SystemColors.WindowText;
        }
        public static class FillColors
        {
            public static Color Primary => Color.FromArgb(0, 120, 215);
            public static Color Danger => Color.FromArgb(196, 43, 28);
            public static Color Success => Color.FromArgb(16, 124, 16);
            public static Color Warning => Color.FromArgb(255, 185, 0);
            public static Color Question => Color.FromArgb(0, 120, 215);
        }
        public static class IconColors
        {
            public static Color Red => Color.FromArgb(209, 52, 56);
            public static Color Green => Color.FromArgb(16, 124, 16);
            public static Color Blue => Color.FromArgb(0, 120, 215);
            public static Color Yellow => Color.FromArgb(255, 185, 0);
            public static Color Black => Color.Black;
            public static Color White => Color.White;
            public static Color Gray => Color.Gray;
        }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableFormSkins() { }
        public static void EnableMdiFormSkins() { }
        /// <summary>
        /// Always false in this stub, even after EnableFormSkins, which does nothing here, unlike
        /// DevExpress, where that call turns on skinned form title bars.
        /// </summary>
        public static bool AllowFormSkins => false;
    }
}
