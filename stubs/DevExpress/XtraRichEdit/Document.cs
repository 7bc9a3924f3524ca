// Stands in for DevExpress (DevExpress.XtraRichEdit.API.Native: Document, Section, Bookmark, DocumentRange), which no
// registry serves. The document is a .docx package held in memory and edited through DocumentFormat.OpenXml.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.Drawing.Printing;
using DevExpress.Office;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraRichEdit.Utils;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DevExpress.XtraRichEdit.API.Native
{
    using DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat;

    public class Document
    {
        private readonly RichEditDocumentServer _server;
        private MemoryStream _stream;
        private WordprocessingDocument _package;

        internal Document(RichEditDocumentServer server)
        {
            _server = server;
            CreateNew();
        }

        internal WordprocessingDocument Package => _package;
        internal MainDocumentPart Main => _package.MainDocumentPart;
        internal W.Body Body => Main.Document.Body;

        public DocumentUnit Unit
        {
            get => _server.Unit;
            set => _server.Unit = value;
        }

        /// <summary>A new document: one empty paragraph on a Letter page with 1-inch margins.</summary>
        internal void CreateNew()
        {
            var ms = new MemoryStream();
            using (var wd = WordprocessingDocument.Create(ms, WordprocessingDocumentType.Document))
            {
                var main = wd.AddMainDocumentPart();
                main.Document = new W.Document(new W.Body(
                    new W.Paragraph(),
                    new W.SectionProperties(
                        new W.PageSize { Width = 12240U, Height = 15840U },
                        new W.PageMargin { Left = 1440U, Right = 1440U, Top = 1440, Bottom = 1440, Header = 720U, Footer = 720U, Gutter = 0U })));
                main.Document.Save();
            }
            Open(ms);
        }

        private void Open(MemoryStream ms)
        {
            Close();
            ms.Position = 0;
            _stream = ms;
            _package = WordprocessingDocument.Open(ms, true);
            if (_package.MainDocumentPart.Document.Body == null) _package.MainDocumentPart.Document.Body = new W.Body(new W.Paragraph());
        }

        internal void Close()
        {
            _package?.Dispose();
            _package = null;
            _stream = null;
        }

        public void LoadDocument(string fileName, DocumentFormat format)
        {
            using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                LoadDocument(fs, format);
        }

        /// <summary>
        /// The format argument is not read, and the copied bytes are always opened as a .docx
        /// package. DevExpress instead parses the input in the format given, such as RTF, HTML or
        /// plain text.
        /// </summary>
        public void LoadDocument(Stream stream, DocumentFormat format)
        {
            var ms = new MemoryStream();
            if (stream.CanSeek && stream.Position >= stream.Length) stream.Position = 0;
            stream.CopyTo(ms);
            Open(ms);
        }

        public void SaveDocument(string fileName, DocumentFormat format)
        {
            using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                SaveDocument(fs, format);
        }

        public void SaveDocument(Stream stream, DocumentFormat format)
        {
            // PlainText is the only format handled apart. Every other format, RTF and HTML
            // included, is written as the .docx package, whereas DevExpress writes the format it
            // is given.
            if (format == DocumentFormat.PlainText)
            {
                var writer = new StreamWriter(stream);
                writer.Write(Text);
                writer.Flush();
                return;
            }
            Main.Document.Save();
            var copy = new MemoryStream();
            using (_package.Clone(copy)) { }
            copy.Position = 0;
            copy.CopyTo(stream);
        }

        /// <summary>
        /// BeginUpdate does nothing and keeps no nesting count, since edits go straight into the
        /// OpenXml tree and EndUpdate only saves the main part. Unpaired calls therefore change
        /// nothing here, while DevExpress holds back updates until the matching EndUpdate.
        /// </summary>
        public void BeginUpdate() { }

        public void EndUpdate() => Main.Document.Save();

        internal TextMap Map() => new TextMap(Body);

        /// <summary>Where text typed or inserted at the caret goes; a view sets it, a server leaves it at the end.</summary>
        public DocumentPosition CaretPosition
        {
            get => new DocumentPosition(Math.Min(_caret ?? int.MaxValue, Math.Max(0, Map().Length - 1)));
            set => _caret = value?.ToInt();
        }
        private int? _caret;

        /// <summary>The whole content (without the closing paragraph mark).</summary>
        public DocumentRange Range => new DocumentRange(this, 0, Math.Max(0, Map().Length - 1));

        public string Text => Map().GetText(0, Math.Max(0, Map().Length - 1));

        public string GetText(DocumentRange range) => Map().GetText(range.Start.ToInt(), range.End.ToInt());

        public DocumentPosition CreatePosition(int start) => new DocumentPosition(start);

        public DocumentRange CreateRange(int start, int length) => new DocumentRange(this, start, start + length);

        public DocumentRange CreateRange(DocumentPosition start, int length) => CreateRange(start.ToInt(), length);

        public SectionCollection Sections => new SectionCollection(this);

        public BookmarkCollection Bookmarks => new BookmarkCollection(this);

        /// <summary>Puts the text in place of the range; a bookmark's range keeps the new text inside the bookmark.</summary>
        public void Replace(DocumentRange range, string text)
        {
            int start = range.Start.ToInt();
            DeleteText(start, range.End.ToInt());
            if (string.IsNullOrEmpty(text)) return;
            if (range.BookmarkId != null)
            {
                var map = Map();
                if (map.BookmarkStarts.TryGetValue(range.BookmarkId, out var bs))
                {
                    InsertRunAfter(bs.start, text);
                    return;
                }
            }
            InsertTextAt(start, text);
        }

        public DocumentRange InsertText(DocumentPosition position, string text)
        {
            int start = position.ToInt();
            InsertTextAt(start, text);
            return new DocumentRange(this, start, start + text.Length);
        }

        public void Delete(DocumentRange range) => DeleteText(range.Start.ToInt(), range.End.ToInt());

        /// <summary>Adds the text as a new paragraph at the end.</summary>
        public DocumentRange AppendText(string text)
        {
            int start = Map().Length - 1;
            var paragraph = new W.Paragraph(MakeRun(text, null));
            var last = Body.Elements<W.Paragraph>().LastOrDefault();
            if (last != null && !last.Descendants<W.Text>().Any() && !last.Descendants<W.Drawing>().Any()) last.Append(MakeRun(text, null));
            else InsertBeforeSection(paragraph);
            return new DocumentRange(this, start, start + text.Length);
        }

        /// <summary>Adds another document's body (with its pictures, links, styles and lists) at the end.</summary>
        public DocumentRange AppendDocumentContent(Stream stream, DocumentFormat format)
        {
            // The format argument is not read here either, so the stream must hold a .docx
            // package. DevExpress accepts content in each format it supports.
            int start = Math.Max(0, Map().Length - 1);
            var ms = new MemoryStream();
            if (stream.CanSeek && stream.Position >= stream.Length) stream.Position = 0;
            stream.CopyTo(ms);
            ms.Position = 0;
            using (var source = WordprocessingDocument.Open(ms, false))
                AppendContentCommand.Execute(this, source);
            Main.Document.Save();
            return new DocumentRange(this, start, Math.Max(start, Map().Length - 1));
        }

        public DocumentRange AppendDocumentContent(string fileName, DocumentFormat format)
        {
            using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return AppendDocumentContent(fs, format);
        }

        internal void InsertBeforeSection(OpenXmlElement element)
        {
            var sect = Body.Elements<W.SectionProperties>().LastOrDefault();
            if (sect != null) Body.InsertBefore(element, sect);
            else Body.Append(element);
        }

        // ---- text editing on the OpenXml tree ----

        private void DeleteText(int start, int end)
        {
            if (end <= start) return;
            var map = Map();
            var mergeParagraphs = new List<W.Paragraph>();
            foreach (var s in map.Segments.Where(s => s.End > start && s.Start < end).ToList())
            {
                switch (s.Kind)
                {
                    case SegmentKind.Text:
                        var t = (W.Text)s.Element;
                        int a = Math.Max(start, s.Start) - s.Start, b = Math.Min(end, s.End) - s.Start;
                        t.Text = t.Text.Remove(a, b - a);
                        t.Space = SpaceProcessingModeValues.Preserve;
                        break;
                    case SegmentKind.ParagraphEnd:
                        mergeParagraphs.Add((W.Paragraph)s.Element);
                        break;
                    default:
                        s.Element.Remove();
                        break;
                }
            }
            // A removed paragraph end joins the paragraph with the next one.
            foreach (var p in mergeParagraphs)
            {
                if (!(p.NextSibling() is W.Paragraph next)) continue;
                foreach (var child in next.ChildElements.Where(c => !(c is W.ParagraphProperties)).ToList())
                {
                    child.Remove();
                    p.Append(child);
                }
                next.Remove();
            }
        }

        private void InsertTextAt(int position, string text)
        {
            var map = Map();
            // Text typed at a position continues the run before it (or the run it falls in).
            var seg = map.Segments.FirstOrDefault(s => s.Kind == SegmentKind.Text && s.Start < position && position <= s.End)
                   ?? map.Segments.FirstOrDefault(s => s.Kind == SegmentKind.Text && s.Start == position);
            if (seg != null && !text.Contains("\n"))
            {
                var t = (W.Text)seg.Element;
                t.Text = t.Text.Insert(position - seg.Start, text);
                t.Space = SpaceProcessingModeValues.Preserve;
                return;
            }
            if (seg != null)
            {
                var run = seg.Element.Parent;
                var t = (W.Text)seg.Element;
                int at = position - seg.Start;
                string tail = t.Text.Substring(at);
                t.Text = t.Text.Substring(0, at);
                t.Space = SpaceProcessingModeValues.Preserve;
                var added = MakeRun(text, run.GetFirstChild<W.RunProperties>());
                run.InsertAfterSelf(added);
                if (tail.Length > 0) added.InsertAfterSelf(MakeRun(tail, run.GetFirstChild<W.RunProperties>()));
                return;
            }
            // No text around: put a new run into the paragraph that holds the position.
            var end = map.Segments.FirstOrDefault(s => s.Kind == SegmentKind.ParagraphEnd && s.Start >= position);
            var paragraph = (W.Paragraph)end?.Element ?? Body.Elements<W.Paragraph>().LastOrDefault();
            if (paragraph == null)
            {
                paragraph = new W.Paragraph();
                InsertBeforeSection(paragraph);
            }
            paragraph.Append(MakeRun(text, paragraph.Descendants<W.RunProperties>().FirstOrDefault()));
        }

        private static void InsertRunAfter(OpenXmlElement marker, string text)
        {
            // The new run takes the formatting of the next run in the paragraph, or of the one before.
            var next = marker.ElementsAfter().OfType<W.Run>().FirstOrDefault();
            var prev = marker.ElementsBefore().OfType<W.Run>().LastOrDefault();
            var props = (next ?? prev)?.GetFirstChild<W.RunProperties>();
            marker.InsertAfterSelf(MakeRun(text, props));
        }

        internal static W.Run MakeRun(string text, W.RunProperties props)
        {
            var run = new W.Run();
            if (props != null) run.Append(props.CloneNode(true));
            // Line ends become w:br breaks inside this one run, so inserted or appended text never
            // starts a new paragraph. DevExpress turns "\r\n" and "\n" in inserted text into
            // paragraph breaks.
            var lines = text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                if (i > 0) run.Append(new W.Break());
                run.Append(new W.Text(lines[i]) { Space = SpaceProcessingModeValues.Preserve });
            }
            return run;
        }

        // ---- bookmarks ----

        internal List<Bookmark> ListBookmarks()
        {
            var map = Map();
            return map.BookmarkOrder
                .Where(id => map.BookmarkEnds.ContainsKey(id) && map.BookmarkStarts[id].start.Name.Value != "_GoBack")
                .Select(id => new Bookmark(this, map.BookmarkStarts[id].start.Name.Value, id,
                                           map.BookmarkStarts[id].position, map.BookmarkEnds[id].position))
                .ToList();
        }

        internal Bookmark CreateBookmark(DocumentRange range, string name)
        {
            var map = Map();
            int id = map.BookmarkStarts.Keys.Select(k => int.TryParse(k, out var n) ? n : 0).DefaultIfEmpty(-1).Max() + 1;
            var start = new W.BookmarkStart { Name = name, Id = id.ToString() };
            var end = new W.BookmarkEnd { Id = id.ToString() };
            PlaceAt(range.End.ToInt(), end);
            PlaceAt(range.Start.ToInt(), start);
            return ListBookmarks().First(b => b.Name == name);
        }

        internal void RemoveBookmark(Bookmark bookmark)
        {
            var map = Map();
            if (map.BookmarkStarts.TryGetValue(bookmark.Id, out var s)) s.start.Remove();
            if (map.BookmarkEnds.TryGetValue(bookmark.Id, out var e)) e.end.Remove();
        }

        // Puts a marker element at a character position, splitting a run when the position falls inside it.
        private void PlaceAt(int position, OpenXmlElement marker)
        {
            var map = Map();
            var seg = map.Segments.FirstOrDefault(s => s.Start <= position && position < s.End);
            if (seg == null)
            {
                var lastPara = Body.Elements<W.Paragraph>().LastOrDefault();
                if (lastPara == null) { lastPara = new W.Paragraph(); InsertBeforeSection(lastPara); }
                lastPara.Append(marker);
                return;
            }
            if (seg.Kind == SegmentKind.ParagraphEnd)
            {
                seg.Element.Append(marker);
                return;
            }
            var run = seg.Element.Parent;
            if (seg.Kind == SegmentKind.Text && position > seg.Start)
            {
                var t = (W.Text)seg.Element;
                int at = position - seg.Start;
                var tail = MakeRun(t.Text.Substring(at), run.GetFirstChild<W.RunProperties>());
                t.Text = t.Text.Substring(0, at);
                t.Space = SpaceProcessingModeValues.Preserve;
                // Whatever followed the text inside the run moves to the second half.
                foreach (var after in seg.Element.ElementsAfter().ToList()) { after.Remove(); tail.Append(after); }
                run.InsertAfterSelf(tail);
                run.InsertAfterSelf(marker);
                return;
            }
            run.InsertBeforeSelf(marker);
        }
    }

    public class DocumentPosition
    {
        private readonly int _position;

        internal DocumentPosition(int position) => _position = position;

        public int ToInt() => _position;

        public override string ToString() => _position.ToString();
    }

    public class DocumentRange
    {
        private readonly Document _document;

        internal DocumentRange(Document document, int start, int end, string bookmarkId = null)
        {
            _document = document;
            Start = new DocumentPosition(start);
            End = new DocumentPosition(Math.Max(start, end));
            BookmarkId = bookmarkId;
        }

        public DocumentPosition Start { get; }
        public DocumentPosition End { get; }
        public int Length => End.ToInt() - Start.ToInt();

        internal string BookmarkId { get; }

        public bool Contains(DocumentPosition pos) => pos.ToInt() >= Start.ToInt() && pos.ToInt() <= End.ToInt();
    }

    public class Bookmark
    {
        private readonly Document _document;

        internal Bookmark(Document document, string name, string id, int start, int end)
        {
            _document = document;
            Name = name;
            Id = id;
            Range = new DocumentRange(document, start, end, id);
        }

        public string Name { get; }
        internal string Id { get; }
        public DocumentRange Range { get; }
    }

    public class BookmarkCollection : IEnumerable<Bookmark>
    {
        private readonly Document _document;

        internal BookmarkCollection(Document document) => _document = document;

        public int Count => _document.ListBookmarks().Count;
        public Bookmark this[int index] => _document.ListBookmarks()[index];
        public Bookmark this[string name] => _document.ListBookmarks().FirstOrDefault(b => b.Name == name);

        public Bookmark Create(DocumentRange range, string name)
        {
            var existing = this[name];
            if (existing != null) _document.RemoveBookmark(existing);
            return _document.CreateBookmark(range, name);
        }

        public void Remove(Bookmark bookmark) => _document.RemoveBookmark(bookmark);

        public IEnumerator<Bookmark> GetEnumerator() => _document.ListBookmarks().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SectionCollection : IEnumerable<Section>
    {
        private readonly Document _document;

        internal SectionCollection(Document document) => _document = document;

        // Every section ends with its properties: inside a paragraph, and the last at the end of the body.
        private List<W.SectionProperties> All()
        {
            var list = _document.Body.Elements<W.Paragraph>().Select(p => p.ParagraphProperties?.GetFirstChild<W.SectionProperties>())
                                .Where(s => s != null).ToList();
            var last = _document.Body.Elements<W.SectionProperties>().LastOrDefault();
            if (last == null)
            {
                last = new W.SectionProperties();
                _document.Body.Append(last);
            }
            list.Add(last);
            return list;
        }

        public int Count => All().Count;
        public Section this[int index] => new Section(_document, All()[index]);

        public IEnumerator<Section> GetEnumerator() => All().Select(s => new Section(_document, s)).ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Section
    {
        internal Section(Document document, W.SectionProperties props)
        {
            Page = new SectionPage(document, props);
            Margins = new SectionMargins(document, props);
        }

        public SectionPage Page { get; }
        public SectionMargins Margins { get; }
    }

    public class SectionPage
    {
        private readonly Document _document;
        private readonly W.SectionProperties _props;

        internal SectionPage(Document document, W.SectionProperties props)
        {
            _document = document;
            _props = props;
        }

        private W.PageSize Size
        {
            get
            {
                var size = _props.GetFirstChild<W.PageSize>();
                if (size == null)
                {
                    size = new W.PageSize { Width = 12240U, Height = 15840U };
                    _props.PrependChild(size);
                }
                return size;
            }
        }

        public bool Landscape
        {
            get => Size.Orient?.Value == W.PageOrientationValues.Landscape;
            set
            {
                var s = Size;
                if (Landscape == value) return;
                uint w = s.Width?.Value ?? 12240U, h = s.Height?.Value ?? 15840U;
                s.Width = h;
                s.Height = w;
                s.Orient = value ? W.PageOrientationValues.Landscape : W.PageOrientationValues.Portrait;
            }
        }

        public DXPaperKind PaperKind
        {
            get => PageGeometry.Kind((int)(Size.Width?.Value ?? 0), (int)(Size.Height?.Value ?? 0));
            set
            {
                var wh = PageGeometry.Size(value);
                if (wh == null) return;
                bool landscape = Landscape;
                Size.Width = (uint)(landscape ? wh.Value.h : wh.Value.w);
                Size.Height = (uint)(landscape ? wh.Value.w : wh.Value.h);
            }
        }

        public float Width
        {
            get => PageGeometry.FromTwips(Size.Width?.Value ?? 0, _document.Unit);
            set => Size.Width = (uint)PageGeometry.ToTwips(value, _document.Unit);
        }

        public float Height
        {
            get => PageGeometry.FromTwips(Size.Height?.Value ?? 0, _document.Unit);
            set => Size.Height = (uint)PageGeometry.ToTwips(value, _document.Unit);
        }
    }

    public class SectionMargins
    {
        private readonly Document _document;
        private readonly W.SectionProperties _props;

        internal SectionMargins(Document document, W.SectionProperties props)
        {
            _document = document;
            _props = props;
        }

        private W.PageMargin Margin
        {
            get
            {
                var m = _props.GetFirstChild<W.PageMargin>();
                if (m == null)
                {
                    m = new W.PageMargin { Left = 1440U, Right = 1440U, Top = 1440, Bottom = 1440, Header = 720U, Footer = 720U, Gutter = 0U };
                    var size = _props.GetFirstChild<W.PageSize>();
                    if (size != null) size.InsertAfterSelf(m); else _props.PrependChild(m);
                }
                return m;
            }
        }

        private DocumentUnit Unit => _document.Unit;

        public float Left
        {
            get => PageGeometry.FromTwips(Margin.Left?.Value ?? 0, Unit);
            set => Margin.Left = (uint)Math.Max(0, PageGeometry.ToTwips(value, Unit));
        }

        public float Right
        {
            get => PageGeometry.FromTwips(Margin.Right?.Value ?? 0, Unit);
            set => Margin.Right = (uint)Math.Max(0, PageGeometry.ToTwips(value, Unit));
        }

        public float Top
        {
            get => PageGeometry.FromTwips(Margin.Top?.Value ?? 0, Unit);
            set => Margin.Top = PageGeometry.ToTwips(value, Unit);
        }

        public float Bottom
        {
            get => PageGeometry.FromTwips(Margin.Bottom?.Value ?? 0, Unit);
            set => Margin.Bottom = PageGeometry.ToTwips(value, Unit);
        }
    }
}
