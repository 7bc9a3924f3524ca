// Stands in for DevExpress (text positions of DevExpress.XtraRichEdit), which no registry serves.
// Maps a .docx body to character positions as the document API counts them: the text of runs, a tab or a
// line break as one character each, and one character for every paragraph end; bookmarks sit between them.
using System.Collections.Generic;
using System.Text;
using DocumentFormat.OpenXml;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DevExpress.XtraRichEdit.Utils
{
    internal enum SegmentKind { Text, Tab, Break, ParagraphEnd }

    internal class Segment
    {
        public SegmentKind Kind;
        public OpenXmlElement Element; // the w:t, w:tab or w:br; the w:p for a paragraph end
        public int Start;
        public int Length => Kind == SegmentKind.Text ? ((W.Text)Element).Text.Length : 1;
        public int End => Start + Length;
    }

    internal class TextMap
    {
        public readonly List<Segment> Segments = new List<Segment>();
        public readonly Dictionary<string, (W.BookmarkStart start, int position)> BookmarkStarts = new Dictionary<string, (W.BookmarkStart, int)>();
        public readonly Dictionary<string, (W.BookmarkEnd end, int position)> BookmarkEnds = new Dictionary<string, (W.BookmarkEnd, int)>();
        public readonly List<string> BookmarkOrder = new List<string>();
        public int Length;

        public TextMap(W.Body body)
        {
            Visit(body);
        }

        private void Visit(OpenXmlElement e)
        {
            switch (e)
            {
                case W.ParagraphProperties _:
                case W.RunProperties _:
                case W.SectionProperties _:
                case W.TableProperties _:
                    return;
                case W.Text t:
                    Add(SegmentKind.Text, t);
                    return;
                case W.TabChar tab:
                    Add(SegmentKind.Tab, tab);
                    return;
                case W.Break br:
                    Add(SegmentKind.Break, br);
                    return;
                case W.BookmarkStart bs:
                    if (bs.Name?.Value != null && bs.Id?.Value != null && !BookmarkStarts.ContainsKey(bs.Id.Value))
                    {
                        BookmarkStarts[bs.Id.Value] = (bs, Length);
                        BookmarkOrder.Add(bs.Id.Value);
                    }
                    return;
                case W.BookmarkEnd be:
                    if (be.Id?.Value != null) BookmarkEnds[be.Id.Value] = (be, Length);
                    return;
            }
            foreach (var child in e.ChildElements) Visit(child);
            if (e is W.Paragraph) Add(SegmentKind.ParagraphEnd, e);
        }

        private void Add(SegmentKind kind, OpenXmlElement element)
        {
            var seg = new Segment { Kind = kind, Element = element, Start = Length };
            Segments.Add(seg);
            Length = seg.End;
        }

        /// <summary>The text between two positions; paragraph ends read as "\r\n".</summary>
        public string GetText(int start, int end)
        {
            var sb = new StringBuilder();
            foreach (var s in Segments)
            {
                if (s.End <= start || s.Start >= end) continue;
                switch (s.Kind)
                {
                    case SegmentKind.Text:
                        var text = ((W.Text)s.Element).Text;
                        int a = System.Math.Max(start, s.Start) - s.Start, b = System.Math.Min(end, s.End) - s.Start;
                        sb.Append(text, a, b - a);
                        break;
                    case SegmentKind.Tab: sb.Append('\t'); break;
                    case SegmentKind.Break: sb.Append('\n'); break;
                    default: sb.Append("\r\n"); break;
                }
            }
            return sb.ToString();
        }
    }
}
