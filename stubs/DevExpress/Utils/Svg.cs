// Stands in for DevExpress (DevExpress.Utils.Svg and image collections): holds SVG data; drawn blank.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DevExpress.Utils.Svg
{
    /// <summary>
    /// SvgImage keeps the bytes of an SVG document and reads its width and height from the root
    /// attributes, leaving them at zero when parsing fails; images are handed out as blank bitmaps.
    /// SvgImageCollection is a list of named images looked up by case-insensitive name, which can
    /// be filled from .svg manifest resources whose names follow a prefix. ImageOptions prefers a
    /// plain image over an SVG one.
    /// </summary>
    [Serializable]
    /// <summary>Designer .resx files keep an SvgImage as its document's bytes; the converter reads them back.</summary>
    [System.ComponentModel.TypeConverter(typeof(SvgImageConverter))]
    public class SvgImage
    {
        public SvgImage() { Data = new byte[0]; }
        public SvgImage(Stream stream)
        {
            using (var ms = new MemoryStream()) { stream?.CopyTo(ms); Data = ms.ToArray(); }
            ReadSize();
        }

        /// <summary>The SVG document as it was given.</summary>
        public byte[] Data { get; private set; }
        public double Width { get; private set; }
        public double Height { get; private set; }

        public static SvgImage FromStream(Stream stream) => new SvgImage(stream);
        public static SvgImage FromFile(string path) { using (var fs = File.OpenRead(path)) return new SvgImage(fs); }
        public static SvgImage FromString(string svg) => new SvgImage(new MemoryStream(Encoding.UTF8.GetBytes(svg ?? "")));

        public Stream ToStream() => new MemoryStream(Data);

        /// <summary>A blank bitmap of the asked size (SVG is not rendered in this stand-in).</summary>
        public Image Render(Size size) => new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));

        void ReadSize()
        {
            try
            {
                var doc = System.Xml.Linq.XDocument.Parse(Encoding.UTF8.GetString(Data));
                double.TryParse((string)doc.Root?.Attribute("width")?.Value?.Replace("px", ""), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var w);
                double.TryParse((string)doc.Root?.Attribute("height")?.Value?.Replace("px", ""), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var h);
                Width = w; Height = h;
            }
            catch (Exception) { }
        }
    }
}

namespace DevExpress.Utils
{
    using DevExpress.Utils.Svg;

    /// <summary>Named SVG images.</summary>
    public class SvgImageCollection : Component
    {
        readonly List<KeyValuePair<string, SvgImage>> items = new List<KeyValuePair<string, SvgImage>>();

        public SvgImageCollection() { }
        public SvgImageCollection(IContainer container) { container?.Add(this); }

        public Size ImageSize { get; set; } = new Size(16, 16);
        public int Count => items.Count;
        public IEnumerable<string> Keys => items.Select(i => i.Key);

        public SvgImage this[int index] => index >= 0 && index < items.Count ? items[index].Value : null;
        public SvgImage this[string name]
        {
            get { int i = IndexOf(name); return i < 0 ? null : items[i].Value; }
            set { int i = IndexOf(name); if (i < 0) Add(name, value); else items[i] = new KeyValuePair<string, SvgImage>(name, value); }
        }

        public int IndexOf(string name) => items.FindIndex(i => string.Equals(i.Key, name, StringComparison.OrdinalIgnoreCase));
        public bool ContainsKey(string name) => IndexOf(name) >= 0;
        public void Add(string name, SvgImage image) => items.Add(new KeyValuePair<string, SvgImage>(name, image));
        public void Add(SvgImage image) => Add("image" + items.Count, image);
        public void Clear() => items.Clear();
        public void SetKeyName(int index, string name) { if (index >= 0 && index < items.Count) items[index] = new KeyValuePair<string, SvgImage>(name, items[index].Value); }
        public Image GetImage(int index) => this[index]?.Render(ImageSize);

        /// <summary>Loads every manifest resource of the assembly whose name starts with the prefix; an empty collection when none is found.</summary>
        public static SvgImageCollection FromResources(string resourcePrefix, Assembly assembly)
        {
            var result = new SvgImageCollection();
            if (assembly == null) return result;
            string prefix = (resourcePrefix ?? "").TrimEnd('.') + ".";
            foreach (var name in assembly.GetManifestResourceNames())
            {
                if (!name.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) || !name.EndsWith(".svg", StringComparison.OrdinalIgnoreCase)) continue;
                using (var s = assembly.GetManifestResourceStream(name))
                    if (s != null) result.Add(Path.GetFileNameWithoutExtension(name.Substring(prefix.Length)), new SvgImage(s));
            }
            return result;
        }
    }

    /// <summary>The image settings shared by buttons, items and editor buttons.</summary>
    public class ImageOptions
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Images { get; set; }
        public bool AllowGlyphSkinning { get; set; }
        public Image Glyph { get => Image; set => Image = value; }

        /// <summary>The bitmap to show: the Image, else a blank bitmap for an SVG image, else none.</summary>
        public Image GetImage()
        {
            if (Image != null) return Image;
            if (SvgImage != null) return SvgImage.Render(SvgImageSize.IsEmpty ? new Size(16, 16) : SvgImageSize);
            return null;
        }
    }
    public class SvgImageConverter : System.ComponentModel.TypeConverter
    {
        public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
            => sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);

        public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            => value is byte[] bytes ? new SvgImage(new MemoryStream(bytes)) : base.ConvertFrom(context, culture, value);
    }
}
