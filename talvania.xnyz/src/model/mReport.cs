/*
 * Describes one evaluation report row mapped by FreeSql, holding an identity key, the owning
 * instrument, descriptive text, reagent and calibrator details, planning fields and a conclusion.
 * The mType value says which kind of evaluation the report is, and each kind has its own detail
 * entity, reached through an integer foreign key paired with a Navigate property. Every navigation
 * property starts as a fresh empty object, so code reading a newly constructed report does not
 * meet null on them.
 */
using System;
using FreeSql.DataAnnotations;

namespace talvania.xnyz.model
{
    public class mReport : mBase
    {
        /// <summary>
        /// The database assigns this value on insert, so a report built in code holds the default
        /// zero until it is inserted.
        /// </summary>
        [Column(IsPrimary = true, IsIdentity = true)]
        public int id { get; set; }

        public int mInstrumentID { get; set; }
        [Navigate(nameof(mInstrumentID))]
        public mInstrument mInstrument { get; set; } = new mInstrument();

        public string MoKuai { get; set; } = "";
        public string mName { get; set; }
        public string mNameEnglish { get; set; }
        public string mName_From { get; set; }//返回实验已选择项目时需要的项目名称
        /// <summary>
        /// Members take values from zero in declaration order, so if the column stores that number,
        /// adding or reordering members changes what existing rows mean.
        /// </summary>
        public enum emType
        {
            精密度,

            正确度_参考物质,
            正确度_比对,
            正确度_PTP,

            线性,
            可报告范围,
            可比性_均值,
            符合率,
            检出限,
            参考区间,
            可比性_参比,
            可比性_POCT,
            检出能力LOBLOD
        }
        public emType mType { get; set; }
        public string mOperator { get; set; }
        public string method { get; set; }
        public string mUnit { get; set; }
        public string reagent_lot { get; set; }
        public string reagent_exp { get; set; }
        public string reagent_manuf { get; set; }
        public string cal_lot { get; set; }
        public string cal_exp { get; set; }
        public string cal_manuf { get; set; }

        /// <summary>
        /// Filled in local time when the object is constructed, not when it is saved.
        /// </summary>
        public DateTime plantime { get; set; } = DateTime.Now;
        public string planstatus { get; set; } = "计划中";

        /// <summary>
        /// Marks this column for long text rather than the default bounded string length.
        /// </summary>
        [Column(StringLength = -2)]
        public string mConclusion { get; set; } = "暂无";

        //各个表，外键
        public int mReportJMDID { get; set; }//精密度
        /// <summary>
        /// Navigate uses the integer property above as the key, so the report links to a detail row
        /// only when this id holds that row's key. Saving the detail object alone does not set it,
        /// and the same holds for every key and navigation pair below.
        /// </summary>
        [Navigate(nameof(mReportJMDID))]
        public mReportJMD mReportJMD { get; set; } = new mReportJMD();

        public int mReportZQDAID { get; set; }//正确度A
        [Navigate(nameof(mReportZQDAID))]
        public ReferenceMaterialReport mReportZQDA { get; set; } = new ReferenceMaterialReport();

        public int mReportZQDBID { get; set; }//正确度B
        [Navigate(nameof(mReportZQDBID))]
        public ReportZqdbRecord mReportZQDB { get; set; } = new ReportZqdbRecord();

        public int mReportZQDCID { get; set; }//正确度C
        [Navigate(nameof(mReportZQDCID))]
        public QcReport mReportZQDC { get; set; } = new QcReport();

        public int mReportXXID { get; set; }//线性
        [Navigate(nameof(mReportXXID))]
        public mReportXX mReportXX { get; set; } = new mReportXX();

        public int mReportKBGFWID { get; set; }//可报告范围
        [Navigate(nameof(mReportKBGFWID))]
        public DilutionReport mReportKBGFW { get; set; } = new DilutionReport();

        public int mReportFHLID { get; set; }//符合率
        [Navigate(nameof(mReportFHLID))]
        public mReportFHL mReportFHL { get; set; } = new mReportFHL();

        public int mReportKBXID { get; set; }
        [Navigate(nameof(mReportKBXID))]
        public AssayReport mReportKBX { get; set; } = new AssayReport();

        public int mReportKBX2ID { get; set; }
        [Navigate(nameof(mReportKBX2ID))]
        public SecondaryAssayReport mReportKBX2 { get; set; } = new SecondaryAssayReport();

        public int mReportJCXID { get; set; }//检出下限
        [Navigate(nameof(mReportJCXID))]
        public mReportJCX mReportJCX { get; set; } = new mReportJCX();

        public int mReportCKQJID { get; set; }//参考区间
        [Navigate(nameof(mReportCKQJID))]
        public mReportCKQJ mReportCKQJ { get; set; } = new mReportCKQJ();

        public int mReportPOCTID { get; set; }//可比性_POCT
        [Navigate(nameof(mReportPOCTID))]
        public mReportPOCT mReportPOCT { get; set; } = new mReportPOCT();

        public int mReportLOBLODID { get; set; }//检出能力LOBLOD
        [Navigate(nameof(mReportLOBLODID))]
        public mReportLOBLOD mReportLOBLOD { get; set; } = new mReportLOBLOD();
    }
}
