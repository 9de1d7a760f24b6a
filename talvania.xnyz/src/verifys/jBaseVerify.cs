/*
 * Shared helpers for report classes that build NPOI Word documents: they add blank or signature
 * paragraphs in one style (12-point 楷体, left-aligned, black), then save the document to disk and
 * open the folder that holds it. Building any instance reloads the static Config, so later reads
 * of Config see the most recent load.
 */
using System.Windows.Forms; 
using System.IO; 
using talvania.lib.winformcls; 
using NPOI.XWPF.UserModel; 
using talvania.xnyz.model; 
using models = talvania.xnyz.model; 
using talvania.lib; 
namespace talvania.xnyz.verifys 
{ 
    public class jBaseVerify 
    { 
        public jBaseVerify() 
        { 
            // Reassigns the shared static field, so every new instance replaces the value all
            // other instances read.
            Config = config.Load(); 
        } 
        public static talvania.xnyz.model.config.configmodel Config = new talvania.xnyz.model.config.configmodel(); 

        // 添加空行 
        public void SetNewParagraph (XWPFDocument doc) 
        { 
            doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting (doc,"",false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false),doc.Paragraphs.Count-1); 
        } 

        // 导出 
        public void ToReport (string fullPath, XWPFDocument doc) 
        { 
            FileInfo fileInfo = new FileInfo(fullPath); 
            filehelper.CreateDirectory (fileInfo.DirectoryName); 
            // FileMode.Create overwrites a report that already exists at the same path instead of
            // failing.
            FileStream fs = new FileStream(fullPath,FileMode.Create); 
            //写入 
            doc.Write(fs); 
            //关闭 
            fs.Close(); 

            //打开所在文件夹 
            processhelper.openUrl (fileInfo.DirectoryName); 
            // The check runs after the file is written, so a missing office suite only produces a
            // message and the saved report stays on disk.
            if (installedhelper.checkOffice ()<=0) {
                echohelper.cmdError ("您的系统中,未检测到办公软件,请下载word或者wps"); return;
            }
        } 

        /// <summary>
        /// 验证信息签名
        /// </summary>
        public void Sign(XWPFDocument doc)
        {
            // Three blank paragraphs in the same style leave space above the signature line.
            doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
            doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
            doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
            doc.SetParagraph(npoiWordParagraphTextStyleHelper._.ParagraphInstanceSetting(doc, "操作者:_____________ 审核者:_____________", false, 12, "楷体", ParagraphAlignment.LEFT, false, "", "000000", false), doc.Paragraphs.Count - 1);
        }

    }

} 
