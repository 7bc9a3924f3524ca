// Stands in for DevExpress (DevExpress.XtraRichEdit.RichEditDocumentServer and DocumentFormat), which no registry
// serves. A document server without a window: it loads, edits and saves a .docx through DocumentFormat.OpenXml.
using System;
using System.IO;
using DevExpress.Office;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html, OpenXml, Doc }

    public class RichEditDocumentServer : IDisposable
    {
        public RichEditDocumentServer()
        {
            Document = new Document(this);
        }

        public Document Document { get; }

        /// <summary>The unit of sizes read and written through the API (default: 1/300 inch).</summary>
        public DocumentUnit Unit { get; set; } = DocumentUnit.Document;

        public float DpiX => 96f;
        public float DpiY => 96f;

        public string Text
        {
            get => Document.Text;
            set
            {
                Document.CreateNew();
                Document.AppendText(value);
            }
        }

        public void CreateNewDocument() => Document.CreateNew();

        /// <summary>
        /// The one-argument overload always reads the file as OpenXml in this stub, whatever its
        /// extension, while DevExpress picks the format from the file extension.
        /// </summary>
        public bool LoadDocument(string fileName) => LoadDocument(fileName, DocumentFormat.OpenXml);

        public bool LoadDocument(string fileName, DocumentFormat format)
        {
            Document.LoadDocument(fileName, format);
            // Always true here, so a failed load can only surface as an exception; in DevExpress
            // the result tells whether loading succeeded.
            return true;
        }

        public bool LoadDocument(Stream stream) => LoadDocument(stream, DocumentFormat.OpenXml);

        public bool LoadDocument(Stream stream, DocumentFormat format)
        {
            Document.LoadDocument(stream, format);
            return true;
        }

        public bool LoadDocument(byte[] buffer, DocumentFormat format) => LoadDocument(new MemoryStream(buffer), format);

        public void SaveDocument(string fileName, DocumentFormat format) => Document.SaveDocument(fileName, format);

        public void SaveDocument(Stream stream, DocumentFormat format) => Document.SaveDocument(stream, format);

        public byte[] OpenXmlBytes
        {
            get
            {
                using (var ms = new MemoryStream())
                {
                    Document.SaveDocument(ms, DocumentFormat.OpenXml);
                    return ms.ToArray();
                }
            }
        }

        public void Dispose() => Document.Close();
    }
}
