using NPOI.XWPF.UserModel;
namespace talvania.lib.winformcls
{
    public class npoiWordParagraphTextStyleHelper
    {
        public static npoiWordParagraphTextStyleHelper _ { get; } = new npoiWordParagraphTextStyleHelper();
    }
    public class npoiDocumenthelper
    {
        public static npoiDocumenthelper _ { get; } = new npoiDocumenthelper();
    }
}
