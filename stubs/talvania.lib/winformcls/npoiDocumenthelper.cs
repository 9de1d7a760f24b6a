// Stand-in for the maker's talvania.lib (not available): fills the Word template's placeholders
// and puts a picture where a key paragraph stands, over NPOI.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NPOI.Util;
using NPOI.XWPF.UserModel;

namespace talvania.lib.winformcls
{
    public class npoiDocumenthelper
    {
        public static npoiDocumenthelper _ { get; } = new npoiDocumenthelper();

        static IEnumerable<XWPFParagraph> Paragraphs(XWPFDocument doc)
        {
            IEnumerable<XWPFParagraph> InTables(IEnumerable<XWPFTable> tables) =>
                tables.SelectMany(t => t.Rows).SelectMany(r => r.GetTableCells()).SelectMany(c => c.Paragraphs.Concat(InTables(c.Tables)));
            return doc.Paragraphs.Concat(InTables(doc.Tables))
                .Concat(doc.HeaderList.SelectMany(h => h.Paragraphs.Concat(InTables(h.Tables))))
                .Concat(doc.FooterList.SelectMany(f => f.Paragraphs.Concat(InTables(f.Tables))));
        }

        /// <summary>
        /// Each public property of the replacement names a placeholder: wherever its name stands
        /// in the document (body, tables, headers and footers), its value takes its place.
        /// </summary>
        public void RepDocument(ref XWPFDocument doc, object replacement)
        {
            foreach (var property in replacement.GetType().GetProperties())
            {
                string key = property.Name, value = property.GetValue(replacement)?.ToString() ?? "";
                foreach (var paragraph in Paragraphs(doc).Where(p => p.Text.Contains(key)).ToList())
                    paragraph.ReplaceText(key, value);
            }
        }

        /// <summary>
        /// The paragraph whose text is the key loses its text and takes the picture instead,
        /// width × height pixels.
        /// </summary>
        public void InsertImgToKey(XWPFDocument doc, string key, string imagePath, PictureType type, int width, int height)
        {
            var paragraph = doc.Paragraphs.FirstOrDefault(p => p.Text.Trim() == key);
            if (paragraph == null) return;
            foreach (var run in paragraph.Runs) run.SetText("", 0);
            if (!File.Exists(imagePath))
            {
                echohelper.cmdError("图片不存在：" + imagePath);
                return;
            }
            using (var image = File.OpenRead(imagePath))
                paragraph.CreateRun().AddPicture(image, (int)type, Path.GetFileName(imagePath), Units.PixelToEMU(width), Units.PixelToEMU(height));
        }
    }

    /// <summary>The hospital, for the template's 验证单位.</summary>
    public class HospitalReplacement<T>
    {
        public HospitalReplacement(T value) { 验证单位 = value; }
        public T 验证单位 { get; }
    }

    /// <summary>The verification date, for the template's 验证日期.</summary>
    public class DateReplacement<T>
    {
        public DateReplacement(T value) { 验证日期 = value; }
        public T 验证日期 { get; }
    }

    /// <summary>The time the report was made, for the template's 报告生成时间.</summary>
    public class TimeReplacement<T>
    {
        public TimeReplacement(T value) { 报告生成时间 = value; }
        public T 报告生成时间 { get; }
    }
}
