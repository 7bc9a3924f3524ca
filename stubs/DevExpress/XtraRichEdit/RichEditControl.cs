// Stands in for DevExpress (DevExpress.XtraRichEdit.RichEditControl), which no registry serves.
// A view of a RichEditDocumentServer document: it shows the document's text, and the caret placed
// in that text is the document's CaretPosition.
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public class RichEditControl : UserControl
    {
        private readonly RichEditDocumentServer server = new RichEditDocumentServer();
        private readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = true };

        public RichEditControl()
        {
            Controls.Add(view);
            view.Click += (s, e) => SyncCaret();
            view.KeyUp += (s, e) => SyncCaret();
            server.CreateNewDocument();
        }

        public Document Document => server.Document;
        public bool ReadOnly { get; set; }
        private bool modified;
        /// <summary>Set when the code changed the document; the view then shows the new text.</summary>
        public bool Modified { get => modified; set { modified = value; if (value) RefreshView(); } }
        public override string Text { get => Document.Text; set { server.Text = value; RefreshView(); } }

        public void CreateNewDocument() { server.CreateNewDocument(); Modified = false; RefreshView(); }
        public void LoadDocument(Stream stream, DocumentFormat format) { server.LoadDocument(stream, format); Modified = false; RefreshView(); }
        public void LoadDocument(string fileName) { server.LoadDocument(fileName); Modified = false; RefreshView(); }
        public void SaveDocument(Stream stream, DocumentFormat format) => server.SaveDocument(stream, format);
        public void SaveDocument(string fileName, DocumentFormat format) => server.SaveDocument(fileName, format);

        /// <summary>Shows the document's text again (after the code changed the document).</summary>
        public void RefreshView()
        {
            view.Text = (Document.Text ?? "").Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
        }

        /// <summary>The text box counts a line break as two characters where the document counts one.</summary>
        private void SyncCaret()
        {
            var shown = view.Text.Substring(0, Math.Min(view.SelectionStart, view.Text.Length));
            var breaks = Environment.NewLine.Length - 1;
            Document.CaretPosition = Document.CreatePosition(shown.Length - breaks * CountBreaks(shown));
        }

        private static int CountBreaks(string text)
        {
            int n = 0, i = 0;
            while ((i = text.IndexOf(Environment.NewLine, i, StringComparison.Ordinal)) >= 0) { n++; i += Environment.NewLine.Length; }
            return n;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) server.Dispose();
            base.Dispose(disposing);
        }
    }
}
