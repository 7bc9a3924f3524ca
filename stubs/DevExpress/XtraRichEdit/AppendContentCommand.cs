// Stands in for DevExpress (appending document content in DevExpress.XtraRichEdit), which no registry serves.
// Copies another .docx's body to the end of a document: the parts its content points to (pictures, links,
// embedded objects) come along under new ids, missing styles are added, list numbering is carried over with
// fresh numbers, and bookmark ids are renumbered (a bookmark whose name is already taken is dropped).
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraRichEdit.API.Native;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DevExpress.XtraRichEdit.Commands
{
    internal static class AppendContentCommand
    {
        private const string RelNs = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";

        /// <summary>
        /// The source is read only as an OpenXml .docx package, so the format passed to
        /// Document.AppendDocumentContent plays no part. DevExpress also appends content given as
        /// RTF, HTML, plain text and its other supported formats.
        /// </summary>
        public static void Execute(Document target, WordprocessingDocument source)
        {
            var srcMain = source.MainDocumentPart;
            var srcBody = srcMain?.Document?.Body;
            if (srcBody == null) return;
            var dstMain = target.Main;
            var content = srcBody.ChildElements.Where(e => !(e is W.SectionProperties)).Select(e => e.CloneNode(true)).ToList();

            CopyRelationships(srcMain, dstMain, content);
            CopyStyles(srcMain, dstMain);
            CopyNumbering(srcMain, dstMain, content);
            RenumberBookmarks(target, content);

            // A new document's lone empty paragraph gives way to the appended content.
            var body = target.Body;
            var paragraphs = body.Elements<W.Paragraph>().ToList();
            if (body.ChildElements.Count(e => !(e is W.SectionProperties)) == 1 && paragraphs.Count == 1
                && !paragraphs[0].Descendants<W.Run>().Any() && paragraphs[0].ParagraphProperties?.GetFirstChild<W.SectionProperties>() == null)
                paragraphs[0].Remove();

            foreach (var e in content) target.InsertBeforeSection(e);
        }

        private static void CopyRelationships(MainDocumentPart src, MainDocumentPart dst, List<OpenXmlElement> content)
        {
            var map = new Dictionary<string, string>();
            foreach (var e in content.SelectMany(c => new[] { c }.Concat(c.Descendants())))
            {
                foreach (var attr in e.GetAttributes().Where(a => a.NamespaceUri == RelNs).ToList())
                {
                    if (!map.TryGetValue(attr.Value, out var newId))
                    {
                        newId = CopyOne(src, dst, attr.Value);
                        map[attr.Value] = newId;
                    }
                    if (newId != null) e.SetAttribute(new OpenXmlAttribute(attr.Prefix, attr.LocalName, attr.NamespaceUri, newId));
                }
            }
        }

        private static string CopyOne(MainDocumentPart src, MainDocumentPart dst, string id)
        {
            var link = src.HyperlinkRelationships.FirstOrDefault(h => h.Id == id);
            if (link != null) return dst.AddHyperlinkRelationship(link.Uri, link.IsExternal).Id;
            var ext = src.ExternalRelationships.FirstOrDefault(r => r.Id == id);
            if (ext != null) return dst.AddExternalRelationship(ext.RelationshipType, ext.Uri).Id;
            var pair = src.Parts.FirstOrDefault(p => p.RelationshipId == id);
            if (pair.OpenXmlPart == null) return null;
            var copied = dst.AddPart(pair.OpenXmlPart);
            return dst.GetIdOfPart(copied);
        }

        private static void CopyStyles(MainDocumentPart src, MainDocumentPart dst)
        {
            var srcStyles = src.StyleDefinitionsPart?.Styles;
            if (srcStyles == null) return;
            if (dst.StyleDefinitionsPart == null)
            {
                var part = dst.AddNewPart<StyleDefinitionsPart>();
                part.Styles = (W.Styles)srcStyles.CloneNode(true);
                part.Styles.Save();
                return;
            }
            var dstStyles = dst.StyleDefinitionsPart.Styles;
            var have = new HashSet<string>(dstStyles.Elements<W.Style>().Select(s => s.StyleId?.Value).Where(s => s != null));
            foreach (var style in srcStyles.Elements<W.Style>().Where(s => s.StyleId?.Value != null && !have.Contains(s.StyleId.Value)))
                dstStyles.Append(style.CloneNode(true));
            dstStyles.Save();
        }

        private static void CopyNumbering(MainDocumentPart src, MainDocumentPart dst, List<OpenXmlElement> content)
        {
            var srcNumbering = src.NumberingDefinitionsPart?.Numbering;
            if (srcNumbering == null) return;
            var used = content.SelectMany(c => c.Descendants<W.NumberingId>()).ToList();
            if (used.Count == 0) return;
            if (dst.NumberingDefinitionsPart == null)
            {
                var part = dst.AddNewPart<NumberingDefinitionsPart>();
                part.Numbering = new W.Numbering();
            }
            var dstNumbering = dst.NumberingDefinitionsPart.Numbering;
            int nextAbstract = dstNumbering.Elements<W.AbstractNum>().Select(a => a.AbstractNumberId?.Value ?? 0).DefaultIfEmpty(-1).Max() + 1;
            int nextNum = dstNumbering.Elements<W.NumberingInstance>().Select(n => n.NumberID?.Value ?? 0).DefaultIfEmpty(0).Max() + 1;
            var abstractMap = new Dictionary<int, int>();
            var numMap = new Dictionary<int, int>();
            foreach (var a in srcNumbering.Elements<W.AbstractNum>())
            {
                var copy = (W.AbstractNum)a.CloneNode(true);
                abstractMap[a.AbstractNumberId?.Value ?? 0] = nextAbstract;
                copy.AbstractNumberId = nextAbstract++;
                var firstNum = dstNumbering.Elements<W.NumberingInstance>().FirstOrDefault();
                if (firstNum != null) dstNumbering.InsertBefore(copy, firstNum); else dstNumbering.Append(copy);
            }
            foreach (var n in srcNumbering.Elements<W.NumberingInstance>())
            {
                var copy = (W.NumberingInstance)n.CloneNode(true);
                numMap[n.NumberID?.Value ?? 0] = nextNum;
                copy.NumberID = nextNum++;
                var absId = copy.GetFirstChild<W.AbstractNumId>();
                if (absId?.Val?.Value != null && abstractMap.TryGetValue(absId.Val.Value, out var na)) absId.Val = na;
                dstNumbering.Append(copy);
            }
            foreach (var id in used)
                if (id.Val?.Value != null && numMap.TryGetValue(id.Val.Value, out var nn)) id.Val = nn;
            dstNumbering.Save();
        }

        private static void Drop(OpenXmlElement e, List<OpenXmlElement> content)
        {
            if (e.Parent == null) content.Remove(e); else e.Remove();
        }

        private static void RenumberBookmarks(Document target, List<OpenXmlElement> content)
        {
            var existing = target.Body.Descendants<W.BookmarkStart>().ToList();
            var names = new HashSet<string>(existing.Select(b => b.Name?.Value).Where(n => n != null));
            int next = existing.Select(b => int.TryParse(b.Id?.Value, out var n) ? n : 0).DefaultIfEmpty(-1).Max() + 1;
            var starts = content.SelectMany(c => c is W.BookmarkStart s0 ? new[] { s0 } : c.Descendants<W.BookmarkStart>()).ToList();
            var ends = content.SelectMany(c => c is W.BookmarkEnd e0 ? new[] { e0 } : c.Descendants<W.BookmarkEnd>()).ToList();
            foreach (var s in starts)
            {
                var oldId = s.Id?.Value;
                var matching = ends.Where(e => e.Id?.Value == oldId).ToList();
                if (s.Name?.Value == null || names.Contains(s.Name.Value))
                {
                    Drop(s, content);
                    foreach (var e in matching) Drop(e, content);
                    continue;
                }
                names.Add(s.Name.Value);
                var newId = (next++).ToString();
                s.Id = newId;
                foreach (var e in matching) e.Id = newId;
            }
        }
    }
}
