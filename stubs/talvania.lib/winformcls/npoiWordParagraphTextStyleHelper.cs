// Stand-in for the maker's talvania.lib (not available): builds the styled paragraphs that the
// program's Word reports are made of, over NPOI.
using NPOI.OpenXmlFormats.Wordprocessing;
using NPOI.XWPF.UserModel;

namespace talvania.lib.winformcls
{
    public class npoiWordParagraphTextStyleHelper
    {
        public static npoiWordParagraphTextStyleHelper _ { get; } = new npoiWordParagraphTextStyleHelper();

        /// <summary>
        /// A new paragraph at the end of the document holding the text in the given style; with
        /// isStatement, the second text follows in a plain run.
        /// </summary>
        public XWPFParagraph ParagraphInstanceSetting(XWPFDocument document, string fillContent, bool isBold, int fontSize, string fontFamily,
            ParagraphAlignment paragraphAlign = ParagraphAlignment.LEFT, bool isStatement = false, string secondFillContent = "", string fontColor = "000000", bool isItalic = false)
        {
            var paragraph = document.CreateParagraph();
            paragraph.Alignment = paragraphAlign;
            AddRun(paragraph, fillContent, isBold, fontSize, fontFamily, fontColor, isItalic);
            if (isStatement) AddRun(paragraph, secondFillContent, false, fontSize, fontFamily, fontColor, isItalic);
            return paragraph;
        }

        /// <summary>A paragraph for a table cell (the cell takes it with SetParagraph).</summary>
        public XWPFParagraph SetTableParagraphInstanceSetting(XWPFDocument document, XWPFTable table, string fillContent, ParagraphAlignment paragraphAlign,
            int rowsHeight, bool isBold = false, int fontSize = 10, string fontColor = "000000", bool isItalic = false, string fontFamily = "宋体")
        {
            var paragraph = new XWPFParagraph(new CT_P(), table.Body);
            paragraph.Alignment = paragraphAlign;
            AddRun(paragraph, fillContent, isBold, fontSize, fontFamily, fontColor, isItalic);
            return paragraph;
        }

        public XWPFParagraph SetTableParagraphInstanceSetting(XWPFDocument document, XWPFTable table, string fillContent, string fontFamily)
        {
            return SetTableParagraphInstanceSetting(document, table, fillContent, ParagraphAlignment.CENTER, 22, false, 10, "000000", false, fontFamily);
        }

        static void AddRun(XWPFParagraph paragraph, string text, bool bold, int size, string font, string color, bool italic)
        {
            var run = paragraph.CreateRun();
            var fonts = run.GetCTR().AddNewRPr().AddNewRFonts();
            fonts.ascii = fonts.hAnsi = fonts.eastAsia = font;
            run.SetText(text ?? "");
            run.IsBold = bold;
            run.IsItalic = italic;
            run.FontSize = size;
            run.SetColor(color);
        }
    }
}
