namespace talvania.xnyz.ctr
{
    partial class ucReportInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblCalExp = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblReagentExp = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblCalLot = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblReagentLot = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblUnit = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblMethod = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblItemName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcal_exp = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtreagent_exp = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtcal_lot = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtreagent_lot = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblInstrument = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtInstrument = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.txtvoperator = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblOperator = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblPlanTime = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblPlanStatus = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtplantime = new System.Windows.Forms.DateTimePicker();
            this.lblSampleSource = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblReagentManuf = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblCalManuf = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtPlsnSatatus = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.lblModule = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbxmEnglish = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnLoadLastResult = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtxmEnglish = new talvania.xnyz.ctr.qComboBox(this.components);
            this.txtMoKuai = new talvania.xnyz.ctr.qComboBox(this.components);
            this.ItemNameComboBox = new talvania.xnyz.ctr.qComboBox(this.components);
            this.txtmethod = new talvania.xnyz.ctr.qComboBox(this.components);
            this.txtmName_From = new talvania.xnyz.ctr.qComboBox(this.components);
            this.txtReagManuF = new talvania.xnyz.ctr.qComboBox(this.components);
            this.txtCalManuf = new talvania.xnyz.ctr.qComboBox(this.components);
            this.txtunit = new talvania.xnyz.ctr.qComboBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtInstrument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlsnSatatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtxmEnglish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoKuai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemNameComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmName_From)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReagManuF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalManuf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtunit)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCalExp
            // 
            this.lblCalExp.Location = new System.Drawing.Point(277, 165);
            this.lblCalExp.Name = "kryptonLabel23";
            this.lblCalExp.Size = new System.Drawing.Size(88, 20);
            this.lblCalExp.TabIndex = 17;
            this.lblCalExp.Values.Text = "定标液效期：";
            // 
            // lblReagentExp
            // 
            this.lblReagentExp.Location = new System.Drawing.Point(278, 109);
            this.lblReagentExp.Name = "kryptonLabel22";
            this.lblReagentExp.Size = new System.Drawing.Size(88, 20);
            this.lblReagentExp.TabIndex = 18;
            this.lblReagentExp.Values.Text = "试剂有效期：";
            // 
            // lblCalLot
            // 
            this.lblCalLot.Location = new System.Drawing.Point(22, 165);
            this.lblCalLot.Name = "kryptonLabel21";
            this.lblCalLot.Size = new System.Drawing.Size(75, 20);
            this.lblCalLot.TabIndex = 19;
            this.lblCalLot.Values.Text = "定标批号：";
            // 
            // lblReagentLot
            // 
            this.lblReagentLot.Location = new System.Drawing.Point(23, 109);
            this.lblReagentLot.Name = "kryptonLabel20";
            this.lblReagentLot.Size = new System.Drawing.Size(75, 20);
            this.lblReagentLot.TabIndex = 20;
            this.lblReagentLot.Values.Text = "试剂批号：";
            // 
            // lblUnit
            // 
            this.lblUnit.Location = new System.Drawing.Point(316, 81);
            this.lblUnit.Name = "kryptonLabel19";
            this.lblUnit.Size = new System.Drawing.Size(49, 20);
            this.lblUnit.TabIndex = 21;
            this.lblUnit.Values.Text = "单位：";
            // 
            // lblMethod
            // 
            this.lblMethod.Location = new System.Drawing.Point(36, 54);
            this.lblMethod.Name = "kryptonLabel18";
            this.lblMethod.Size = new System.Drawing.Size(62, 20);
            this.lblMethod.TabIndex = 22;
            this.lblMethod.Values.Text = "方法学：";
            // 
            // lblItemName
            // 
            this.lblItemName.Location = new System.Drawing.Point(-3, 27);
            this.lblItemName.Name = "kryptonLabel17";
            this.lblItemName.Size = new System.Drawing.Size(101, 20);
            this.lblItemName.StateNormal.ShortText.Color1 = System.Drawing.Color.Red;
            this.lblItemName.TabIndex = 23;
            this.lblItemName.Values.Text = "项目中文名称：";
            // 
            // txtcal_exp
            // 
            this.txtcal_exp.Location = new System.Drawing.Point(371, 164);
            this.txtcal_exp.Name = "txtcal_exp";
            this.txtcal_exp.Size = new System.Drawing.Size(168, 23);
            this.txtcal_exp.TabIndex = 13;
            // 
            // txtreagent_exp
            // 
            this.txtreagent_exp.Location = new System.Drawing.Point(372, 108);
            this.txtreagent_exp.Name = "txtreagent_exp";
            this.txtreagent_exp.Size = new System.Drawing.Size(168, 23);
            this.txtreagent_exp.TabIndex = 10;
            // 
            // txtcal_lot
            // 
            this.txtcal_lot.Location = new System.Drawing.Point(103, 164);
            this.txtcal_lot.Name = "txtcal_lot";
            this.txtcal_lot.Size = new System.Drawing.Size(168, 23);
            this.txtcal_lot.TabIndex = 12;
            // 
            // txtreagent_lot
            // 
            this.txtreagent_lot.Location = new System.Drawing.Point(104, 108);
            this.txtreagent_lot.Name = "txtreagent_lot";
            this.txtreagent_lot.Size = new System.Drawing.Size(168, 23);
            this.txtreagent_lot.TabIndex = 9;
            // 
            // lblInstrument
            // 
            this.lblInstrument.Location = new System.Drawing.Point(23, 0);
            this.lblInstrument.Name = "kryptonLabel1";
            this.lblInstrument.Size = new System.Drawing.Size(75, 20);
            this.lblInstrument.StateNormal.ShortText.Color1 = System.Drawing.Color.Red;
            this.lblInstrument.TabIndex = 9;
            this.lblInstrument.Values.Text = "选择仪器：";
            // 
            // txtInstrument
            // 
            this.txtInstrument.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtInstrument.DropDownWidth = 363;
            this.txtInstrument.Location = new System.Drawing.Point(104, 0);
            this.txtInstrument.Name = "txtInstrument";
            this.txtInstrument.Size = new System.Drawing.Size(168, 21);
            this.txtInstrument.TabIndex = 0;
            // 
            // txtvoperator
            // 
            this.txtvoperator.Location = new System.Drawing.Point(103, 220);
            this.txtvoperator.Name = "txtvoperator";
            this.txtvoperator.Size = new System.Drawing.Size(125, 23);
            this.txtvoperator.TabIndex = 15;
            // 
            // lblOperator
            // 
            this.lblOperator.Location = new System.Drawing.Point(35, 221);
            this.lblOperator.Name = "txt";
            this.lblOperator.Size = new System.Drawing.Size(62, 20);
            this.lblOperator.TabIndex = 19;
            this.lblOperator.Values.Text = "验证人：";
            // 
            // lblPlanTime
            // 
            this.lblPlanTime.Location = new System.Drawing.Point(22, 249);
            this.lblPlanTime.Name = "kryptonLabel3";
            this.lblPlanTime.Size = new System.Drawing.Size(75, 20);
            this.lblPlanTime.TabIndex = 25;
            this.lblPlanTime.Values.Text = "计划日期：";
            // 
            // lblPlanStatus
            // 
            this.lblPlanStatus.Location = new System.Drawing.Point(234, 249);
            this.lblPlanStatus.Name = "kryptonLabel4";
            this.lblPlanStatus.Size = new System.Drawing.Size(75, 20);
            this.lblPlanStatus.TabIndex = 24;
            this.lblPlanStatus.Values.Text = "报告状态：";
            // 
            // txtplantime
            // 
            this.txtplantime.Location = new System.Drawing.Point(103, 249);
            this.txtplantime.Name = "txtplantime";
            this.txtplantime.Size = new System.Drawing.Size(125, 21);
            this.txtplantime.TabIndex = 16;
            this.txtplantime.ValueChanged += new System.EventHandler(this.txtplantime_ValueChanged);
            // 
            // lblSampleSource
            // 
            this.lblSampleSource.Location = new System.Drawing.Point(23, 81);
            this.lblSampleSource.Name = "kryptonLabel2";
            this.lblSampleSource.Size = new System.Drawing.Size(75, 20);
            this.lblSampleSource.TabIndex = 27;
            this.lblSampleSource.Values.Text = "血清来源：";
            // 
            // lblReagentManuf
            // 
            this.lblReagentManuf.Location = new System.Drawing.Point(23, 137);
            this.lblReagentManuf.Name = "kryptonLabel5";
            this.lblReagentManuf.Size = new System.Drawing.Size(75, 20);
            this.lblReagentManuf.TabIndex = 18;
            this.lblReagentManuf.Values.Text = "试剂厂家：";
            // 
            // lblCalManuf
            // 
            this.lblCalManuf.Location = new System.Drawing.Point(22, 193);
            this.lblCalManuf.Name = "kryptonLabel6";
            this.lblCalManuf.Size = new System.Drawing.Size(75, 20);
            this.lblCalManuf.TabIndex = 17;
            this.lblCalManuf.Values.Text = "定标厂家：";
            // 
            // txtPlsnSatatus
            // 
            this.txtPlsnSatatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtPlsnSatatus.DropDownWidth = 121;
            this.txtPlsnSatatus.Items.AddRange(new object[] {
            "计划中",
            "实验进行中",
            "数据整理中",
            "已完成"});
            this.txtPlsnSatatus.Location = new System.Drawing.Point(315, 249);
            this.txtPlsnSatatus.Name = "txtPlsnSatatus";
            this.txtPlsnSatatus.Size = new System.Drawing.Size(121, 21);
            this.txtPlsnSatatus.TabIndex = 17;
            this.txtPlsnSatatus.Text = "计划中";
            // 
            // lblModule
            // 
            this.lblModule.Location = new System.Drawing.Point(291, 0);
            this.lblModule.Name = "kryptonLabel7";
            this.lblModule.Size = new System.Drawing.Size(75, 20);
            this.lblModule.TabIndex = 18;
            this.lblModule.Values.Text = "模块单元：";
            // 
            // lbxmEnglish
            // 
            this.lbxmEnglish.Location = new System.Drawing.Point(372, 27);
            this.lbxmEnglish.Name = "lbxmEnglish";
            this.lbxmEnglish.Size = new System.Drawing.Size(75, 20);
            this.lbxmEnglish.TabIndex = 29;
            this.lbxmEnglish.Values.Text = "项目英文：";
            // 
            // btnLoadLastResult
            // 
            this.btnLoadLastResult.Location = new System.Drawing.Point(559, 66);
            this.btnLoadLastResult.Name = "btnLoadLastResult";
            this.btnLoadLastResult.Orientation = ComponentFactory.Krypton.Toolkit.VisualOrientation.Right;
            this.btnLoadLastResult.Size = new System.Drawing.Size(24, 195);
            this.btnLoadLastResult.TabIndex = 30;
            this.btnLoadLastResult.Values.Text = "加载上一次录入";
            this.btnLoadLastResult.Click += new System.EventHandler(this.btnLoadLastResult_Click);
            // 
            // txtxmEnglish
            // 
            this.txtxmEnglish.AutoCompleteCustomSource.AddRange(new string[] {
            "WBC",
            "UREAL",
            "UMalb",
            "UA",
            "TSH",
            "TPSA",
            "TnT-HSST",
            "TnT-HS",
            "tHb",
            "TG",
            "TESTO",
            "TEST",
            "TBIL",
            "T4",
            "T3",
            "syphilis",
            "SAA",
            "rT3",
            "RBC",
            "PROG",
            "PRL",
            "PO2",
            "PH",
            "PGII",
            "PGI",
            "PG I",
            "PCT",
            "PCO2",
            "P",
            "NT-proBNP",
            "NSE",
            "Na+",
            "Na",
            "MYO",
            "Mg",
            "Malb",
            "LPS",
            "LH",
            "LDL ",
            "LAC",
            "K+",
            "K",
            "IGM",
            "IGG",
            "IGA",
            "hsTNI",
            "HIV combi PT",
            "HDL",
            "HCV",
            "HCG+β",
            "HBsAg",
            "HBsAb",
            "HBeAg",
            "HBeAb",
            "HBcAb",
            "HAV",
            "Glu",
            "GGT",
            "G17",
            "FT4",
            "FT3",
            "FSH",
            "fPSA",
            "E2",
            "DBIL",
            "CYFRA21-1",
            "CY21-1",
            "CREA",
            "Cl-",
            "Cl",
            "CKMBmass",
            "CKMB",
            "CK",
            "CHOL",
            "CEA",
            "CA199",
            "CA153",
            "CA15-3",
            "CA125",
            "Ca++",
            "Ca",
            "C4",
            "C3",
            "C-P",
            "BNP",
            "BGP",
            "AST",
            "APOB",
            "anti-TP",
            "AMY",
            "AMH",
            "ALT",
            "ALP",
            "ALB",
            "AII",
            "AFP",
            "25-OH Vit D",
            "2019-nCoV-IgM",
            "2019-nCoV-IgG",
            "2019-ncov"});
            this.txtxmEnglish.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtxmEnglish.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtxmEnglish.DropDownWidth = 121;
            this.txtxmEnglish.Items.AddRange(new object[] {
            "WBC",
            "UREAL",
            "UMalb",
            "UA",
            "TSH",
            "TPSA",
            "TnT-HSST",
            "TnT-HS",
            "tHb",
            "TG",
            "TESTO",
            "TEST",
            "TBIL",
            "T4",
            "T3",
            "syphilis",
            "SAA",
            "rT3",
            "RBC",
            "PROG",
            "PRL",
            "PO2",
            "PH",
            "PGII",
            "PGI",
            "PG I",
            "PCT",
            "PCO2",
            "P",
            "NT-proBNP",
            "NSE",
            "Na+",
            "Na",
            "MYO",
            "Mg",
            "Malb",
            "LPS",
            "LH",
            "LDL ",
            "LAC",
            "K+",
            "K",
            "IGM",
            "IGG",
            "IGA",
            "hsTNI",
            "HIV combi PT",
            "HDL",
            "HCV",
            "HCG+β",
            "HBsAg",
            "HBsAb",
            "HBeAg",
            "HBeAb",
            "HBcAb",
            "HAV",
            "Glu",
            "GGT",
            "G17",
            "FT4",
            "FT3",
            "FSH",
            "fPSA",
            "E2",
            "DBIL",
            "CYFRA21-1",
            "CY21-1",
            "CREA",
            "Cl-",
            "Cl",
            "CKMBmass",
            "CKMB",
            "CK",
            "CHOL",
            "CEA",
            "CA199",
            "CA153",
            "CA15-3",
            "CA125",
            "Ca++",
            "Ca",
            "C4",
            "C3",
            "C-P",
            "BNP",
            "BGP",
            "AST",
            "APOB",
            "anti-TP",
            "AMY",
            "AMH",
            "ALT",
            "ALP",
            "ALB",
            "AII",
            "AFP",
            "25-OH Vit D",
            "2019-nCoV-IgM",
            "2019-nCoV-IgG",
            "2019-ncov"});
            this.txtxmEnglish.Location = new System.Drawing.Point(452, 27);
            this.txtxmEnglish.Name = "txtxmEnglish";
            this.txtxmEnglish.Size = new System.Drawing.Size(146, 21);
            this.txtxmEnglish.TabIndex = 3;
            this.txtxmEnglish.ItemType = talvania.xnyz.ctr.mComboBox.emType.项目名称英文;
            // 
            // txtMoKuai
            // 
            this.txtMoKuai.AutoCompleteCustomSource.AddRange(new string[] {
            "迈克",
            "希森美康",
            "乐普",
            "snibe",
            "S-96",
            "P1",
            "M1",
            "ISE",
            "IFlash3000-H",
            "HT3500",
            "EX9600",
            "e801",
            "e602",
            "e601",
            "e 411",
            "caris200",
            "C702",
            "C701",
            "C502",
            "AU5821",
            "AU5800",
            "AU2",
            "AU1",
            "96",
            "775-2",
            "775-1",
            "7180",
            "5821"});
            this.txtMoKuai.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtMoKuai.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtMoKuai.DropDownWidth = 121;
            this.txtMoKuai.Items.AddRange(new object[] {
            "迈克",
            "希森美康",
            "乐普",
            "snibe",
            "S-96",
            "P1",
            "M1",
            "ISE",
            "IFlash3000-H",
            "HT3500",
            "EX9600",
            "e801",
            "e602",
            "e601",
            "e 411",
            "caris200",
            "C702",
            "C701",
            "C502",
            "AU5821",
            "AU5800",
            "AU2",
            "AU1",
            "96",
            "775-2",
            "775-1",
            "7180",
            "5821"});
            this.txtMoKuai.Location = new System.Drawing.Point(372, 0);
            this.txtMoKuai.Name = "txtMoKuai";
            this.txtMoKuai.Size = new System.Drawing.Size(105, 21);
            this.txtMoKuai.TabIndex = 1;
            this.txtMoKuai.ItemType = talvania.xnyz.ctr.mComboBox.emType.模块单元;
            // 
            // ItemNameComboBox
            // 
            this.ItemNameComboBox.AutoCompleteCustomSource.AddRange(new string[] {
            "高敏肌钙蛋白T",
            "高密度脂蛋白胆固醇",
            "骨钙素",
            "雌二醇",
            "降钙素原",
            "镁",
            "铁",
            "钾离子",
            "钾",
            "钠离子",
            "钠",
            "钙离子",
            "钙",
            "迈克试剂检测限验证",
            "迈克新冠试剂检测限验证",
            "载脂蛋白B",
            "载脂蛋白APOB",
            "超敏肌钙蛋白T",
            "超敏肌钙蛋白I",
            "超敏肌钙蛋白",
            "谷氨基酰转肽酶",
            "补体C4",
            "补体C3",
            "血糖",
            "血管紧张素II",
            "葡萄糖",
            "脂肪酶",
            "胃蛋白酶原II",
            "胃蛋白酶原I",
            "胃泌素G17",
            "肿瘤相关抗原199",
            "肿瘤相关抗原153",
            "肿瘤相关抗原125",
            "肌酸激酶同工酶",
            "肌酸激酶",
            "肌酐CREA",
            "肌酐",
            "肌红蛋白",
            "细胞角质蛋白21-1片段",
            "细胞角蛋白21-1片段",
            "细胞角蛋白19的可溶性片段",
            "细胞角蛋白19片段",
            "纳磁提取仪靶机参比2号机参比3号机参比4号机",
            "纳磁提取仪靶机参比2号机",
            "纳磁提取仪靶机VS 2号机",
            "红细胞",
            "糖链抗原153",
            "糖链抗原15-3",
            "糖链抗原125",
            "糖类抗原199",
            "糖化血红蛋白",
            "第三方质控VS国家质控",
            "神经元特异性烯醇化酶",
            "磷",
            "碱性磷酸酶",
            "睾酮",
            "直接胆红素",
            "白蛋白",
            "白细胞",
            "癌胚抗原",
            "甲胎蛋白",
            "甲状腺素",
            "甲型肝炎抗体",
            "甘油三酯",
            "游离甲状腺素",
            "游离前列腺特异性抗原",
            "游离三碘甲状腺原氨酸",
            "测试项目",
            "泌乳素",
            "氯离子",
            "氯",
            "氨基末端脑利钠肽前体",
            "氧分压PO2",
            "氧分压",
            "梅毒螺旋体抗体",
            "无机磷",
            "新型冠状病毒核酸检测",
            "新冠核酸检测",
            "新冠抗体IgM",
            "新冠抗体IgG",
            "新冠",
            "抗苗勒氏管激素",
            "总血红蛋白",
            "总蛋白",
            "总胆红素",
            "总胆固醇",
            "总淀粉酶",
            "总前列腺特异性抗原",
            "尿酸",
            "尿素",
            "尿微量白蛋白",
            "孕酮",
            "天门冬氨酸氨基转移酶",
            "反三碘甲状腺原氨酸",
            "卵泡刺激素",
            "前蛋白转化酶枯草杆菌蛋白酶9",
            "准确度",
            "免疫球蛋白M",
            "免疫球蛋白G",
            "免疫球蛋白A",
            "促甲状腺激素",
            "促卵泡生成激素",
            "低密度脂蛋白胆固醇",
            "仪器准确度",
            "人绒毛膜促性腺激素B亚基",
            "人绒毛膜促性腺激素",
            "人类免疫缺陷病毒抗体和抗原(P24)检测（）",
            "人类免疫缺陷病毒抗体和抗原(P24)检测",
            "二氧化碳分压",
            "乳酸",
            "乙肝表面抗原",
            "乙型肝炎表面抗原",
            "乙型肝炎病毒表面抗体",
            "乙型肝炎核心抗体",
            "乙型肝炎E抗原",
            "乙型肝炎E抗体",
            "乐普靶机VS宏石（1号机）",
            "丙氨酸氨基转移酶",
            "丙型肝炎病毒抗体",
            "三碘甲状腺原氨酸",
            "TP",
            "PH值",
            "ORF1ab",
            "MPO",
            "jm",
            "IgG4",
            "IgG",
            "HCG",
            "HBV-DNA 病毒载量",
            "HBJK",
            "fib",
            "FA",
            "C-肽",
            "B型钠尿肽",
            "25-羟基维生素D",
            "2021年第二次省室间质评标本",
            "2019-nCoV-IgM"});
            this.ItemNameComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ItemNameComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.ItemNameComboBox.DropDownWidth = 329;
            this.ItemNameComboBox.Items.AddRange(new object[] {
            "高敏肌钙蛋白T",
            "高密度脂蛋白胆固醇",
            "骨钙素",
            "雌二醇",
            "降钙素原",
            "镁",
            "铁",
            "钾离子",
            "钾",
            "钠离子",
            "钠",
            "钙离子",
            "钙",
            "迈克试剂检测限验证",
            "迈克新冠试剂检测限验证",
            "载脂蛋白B",
            "载脂蛋白APOB",
            "超敏肌钙蛋白T",
            "超敏肌钙蛋白I",
            "超敏肌钙蛋白",
            "谷氨基酰转肽酶",
            "补体C4",
            "补体C3",
            "血糖",
            "血管紧张素II",
            "葡萄糖",
            "脂肪酶",
            "胃蛋白酶原II",
            "胃蛋白酶原I",
            "胃泌素G17",
            "肿瘤相关抗原199",
            "肿瘤相关抗原153",
            "肿瘤相关抗原125",
            "肌酸激酶同工酶",
            "肌酸激酶",
            "肌酐CREA",
            "肌酐",
            "肌红蛋白",
            "细胞角质蛋白21-1片段",
            "细胞角蛋白21-1片段",
            "细胞角蛋白19的可溶性片段",
            "细胞角蛋白19片段",
            "纳磁提取仪靶机参比2号机参比3号机参比4号机",
            "纳磁提取仪靶机参比2号机",
            "纳磁提取仪靶机VS 2号机",
            "红细胞",
            "糖链抗原153",
            "糖链抗原15-3",
            "糖链抗原125",
            "糖类抗原199",
            "糖化血红蛋白",
            "第三方质控VS国家质控",
            "神经元特异性烯醇化酶",
            "磷",
            "碱性磷酸酶",
            "睾酮",
            "直接胆红素",
            "白蛋白",
            "白细胞",
            "癌胚抗原",
            "甲胎蛋白",
            "甲状腺素",
            "甲型肝炎抗体",
            "甘油三酯",
            "游离甲状腺素",
            "游离前列腺特异性抗原",
            "游离三碘甲状腺原氨酸",
            "测试项目",
            "泌乳素",
            "氯离子",
            "氯",
            "氨基末端脑利钠肽前体",
            "氧分压PO2",
            "氧分压",
            "梅毒螺旋体抗体",
            "无机磷",
            "新型冠状病毒核酸检测",
            "新冠核酸检测",
            "新冠抗体IgM",
            "新冠抗体IgG",
            "新冠",
            "抗苗勒氏管激素",
            "总血红蛋白",
            "总蛋白",
            "总胆红素",
            "总胆固醇",
            "总淀粉酶",
            "总前列腺特异性抗原",
            "尿酸",
            "尿素",
            "尿微量白蛋白",
            "孕酮",
            "天门冬氨酸氨基转移酶",
            "反三碘甲状腺原氨酸",
            "卵泡刺激素",
            "前蛋白转化酶枯草杆菌蛋白酶9",
            "准确度",
            "免疫球蛋白M",
            "免疫球蛋白G",
            "免疫球蛋白A",
            "促甲状腺激素",
            "促卵泡生成激素",
            "低密度脂蛋白胆固醇",
            "仪器准确度",
            "人绒毛膜促性腺激素B亚基",
            "人绒毛膜促性腺激素",
            "人类免疫缺陷病毒抗体和抗原(P24)检测（）",
            "人类免疫缺陷病毒抗体和抗原(P24)检测",
            "二氧化碳分压",
            "乳酸",
            "乙肝表面抗原",
            "乙型肝炎表面抗原",
            "乙型肝炎病毒表面抗体",
            "乙型肝炎核心抗体",
            "乙型肝炎E抗原",
            "乙型肝炎E抗体",
            "乐普靶机VS宏石（1号机）",
            "丙氨酸氨基转移酶",
            "丙型肝炎病毒抗体",
            "三碘甲状腺原氨酸",
            "TP",
            "PH值",
            "ORF1ab",
            "MPO",
            "jm",
            "IgG4",
            "IgG",
            "HCG",
            "HBV-DNA 病毒载量",
            "HBJK",
            "fib",
            "FA",
            "C-肽",
            "B型钠尿肽",
            "25-羟基维生素D",
            "2021年第二次省室间质评标本",
            "2019-nCoV-IgM"});
            this.ItemNameComboBox.Location = new System.Drawing.Point(104, 27);
            this.ItemNameComboBox.Name = "txtxmname";
            this.ItemNameComboBox.Size = new System.Drawing.Size(261, 21);
            this.ItemNameComboBox.TabIndex = 2;
            this.ItemNameComboBox.ItemType = talvania.xnyz.ctr.mComboBox.emType.项目名称;
            // 
            // txtmethod
            // 
            this.txtmethod.AutoCompleteCustomSource.AddRange(new string[] {
            "麦芽七糖底物法",
            "高效液相层析法",
            "重氮法",
            "酶法比色",
            "酶法",
            "酶比色法",
            "邻甲酚酞络合铜比色法",
            "速率法",
            "透射比浊法",
            "胶乳免疫比浊法",
            "离子选择电极法",
            "磁微粒化学发光法",
            "直接电极法",
            "直接法",
            "电阻抗法",
            "电极法",
            "电化学发光免疫",
            "电化学发光",
            "溴甲酚绿法",
            "比色法",
            "己糖激酶法",
            "实时荧光PCR法",
            "图像识别",
            "双缩脲法",
            "化学法",
            "化学发光法",
            "免疫透射比浊法",
            "免疫荧光法",
            "免疫电泳",
            "免疫比浊法",
            "免疫比做法",
            "二甲苯胺蓝比色法",
            "上海临检中心"});
            this.txtmethod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtmethod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtmethod.DropDownWidth = 121;
            this.txtmethod.Items.AddRange(new object[] {
            "麦芽七糖底物法",
            "高效液相层析法",
            "重氮法",
            "酶法比色",
            "酶法",
            "酶比色法",
            "邻甲酚酞络合铜比色法",
            "速率法",
            "透射比浊法",
            "胶乳免疫比浊法",
            "离子选择电极法",
            "磁微粒化学发光法",
            "直接电极法",
            "直接法",
            "电阻抗法",
            "电极法",
            "电化学发光免疫",
            "电化学发光",
            "溴甲酚绿法",
            "比色法",
            "己糖激酶法",
            "实时荧光PCR法",
            "图像识别",
            "双缩脲法",
            "化学法",
            "化学发光法",
            "免疫透射比浊法",
            "免疫荧光法",
            "免疫电泳",
            "免疫比浊法",
            "免疫比做法",
            "二甲苯胺蓝比色法",
            "上海临检中心"});
            this.txtmethod.Location = new System.Drawing.Point(104, 54);
            this.txtmethod.Name = "txtmethod";
            this.txtmethod.Size = new System.Drawing.Size(206, 21);
            this.txtmethod.TabIndex = 4;
            this.txtmethod.ItemType = talvania.xnyz.ctr.mComboBox.emType.方法学;
            // 
            // txtmName_From
            // 
            this.txtmName_From.AutoCompleteCustomSource.AddRange(new string[] {
            "高值样本",
            "门诊",
            "质控品",
            "第三方质控品",
            "稀释高值样本",
            "标准物质",
            "患者样本",
            "患者",
            "卫生部室间质控品",
            "其他批号校准品",
            "体检样本",
            "上海市临检中心"});
            this.txtmName_From.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtmName_From.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtmName_From.DropDownWidth = 121;
            this.txtmName_From.Items.AddRange(new object[] {
            "高值样本",
            "门诊",
            "质控品",
            "第三方质控品",
            "稀释高值样本",
            "标准物质",
            "患者样本",
            "患者",
            "卫生部室间质控品",
            "其他批号校准品",
            "体检样本",
            "上海市临检中心"});
            this.txtmName_From.Location = new System.Drawing.Point(104, 81);
            this.txtmName_From.Name = "txtmName_From";
            this.txtmName_From.Size = new System.Drawing.Size(168, 21);
            this.txtmName_From.TabIndex = 5;
            this.txtmName_From.ItemType = talvania.xnyz.ctr.mComboBox.emType.血清来源;
            // 
            // txtReagManuF
            // 
            this.txtReagManuF.AutoCompleteCustomSource.AddRange(new string[] {
            "雅培",
            "郑州标源",
            "郑州安图生物工程股份有限公司",
            "西门子",
            "罗氏诊断",
            "武汉纳磁",
            "柏荣",
            "康彻斯坦",
            "北京安图",
            "北京九强",
            "佳能东芝",
            "伯杰",
            "亚辉龙",
            "九强生物",
            "中翰盛泰生物有限公司技术股份",
            "东曹",
            "上海透景",
            "上海柏荣",
            "上海惠中",
            "上海之江",
            "万泰凯瑞",
            "/",
            "-"});
            this.txtReagManuF.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtReagManuF.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtReagManuF.DropDownWidth = 262;
            this.txtReagManuF.Items.AddRange(new object[] {
            "雅培",
            "郑州标源",
            "郑州安图生物工程股份有限公司",
            "西门子",
            "罗氏诊断",
            "武汉纳磁",
            "柏荣",
            "康彻斯坦",
            "北京安图",
            "北京九强",
            "佳能东芝",
            "伯杰",
            "亚辉龙",
            "九强生物",
            "中翰盛泰生物有限公司技术股份",
            "东曹",
            "上海透景",
            "上海柏荣",
            "上海惠中",
            "上海之江",
            "万泰凯瑞",
            "/",
            "-"});
            this.txtReagManuF.Location = new System.Drawing.Point(103, 137);
            this.txtReagManuF.Name = "txtReagManuF";
            this.txtReagManuF.Size = new System.Drawing.Size(262, 21);
            this.txtReagManuF.TabIndex = 11;
            this.txtReagManuF.ItemType = talvania.xnyz.ctr.mComboBox.emType.厂家;
            // 
            // txtCalManuf
            // 
            this.txtCalManuf.AutoCompleteCustomSource.AddRange(new string[] {
            "雅培",
            "郑州标源",
            "郑州安图生物工程股份有限公司",
            "西门子",
            "罗氏诊断",
            "武汉纳磁",
            "柏荣",
            "康彻斯坦",
            "北京安图",
            "北京九强",
            "佳能东芝",
            "伯杰",
            "亚辉龙",
            "九强生物",
            "中翰盛泰生物有限公司技术股份",
            "东曹",
            "上海透景",
            "上海柏荣",
            "上海惠中",
            "上海之江",
            "万泰凯瑞",
            "/",
            "-"});
            this.txtCalManuf.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtCalManuf.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtCalManuf.DropDownWidth = 261;
            this.txtCalManuf.Items.AddRange(new object[] {
            "雅培",
            "郑州标源",
            "郑州安图生物工程股份有限公司",
            "西门子",
            "罗氏诊断",
            "武汉纳磁",
            "柏荣",
            "康彻斯坦",
            "北京安图",
            "北京九强",
            "佳能东芝",
            "伯杰",
            "亚辉龙",
            "九强生物",
            "中翰盛泰生物有限公司技术股份",
            "东曹",
            "上海透景",
            "上海柏荣",
            "上海惠中",
            "上海之江",
            "万泰凯瑞",
            "/",
            "-"});
            this.txtCalManuf.Location = new System.Drawing.Point(103, 193);
            this.txtCalManuf.Name = "txtCalManuf";
            this.txtCalManuf.Size = new System.Drawing.Size(261, 21);
            this.txtCalManuf.TabIndex = 14;
            this.txtCalManuf.ItemType = talvania.xnyz.ctr.mComboBox.emType.厂家;
            // 
            // txtunit
            // 
            this.txtunit.AutoCompleteCustomSource.AddRange(new string[] {
            "umol/L",
            "uIU/ml",
            "ug/l",
            "U/ml",
            "U/L",
            "S/CO",
            "pmol/L",
            "pg/ml",
            "nmol/l",
            "ng/ml",
            "ng/L",
            "ng/dl",
            "NCu/ml",
            "mmol/L",
            "mmHg",
            "mIU/ml",
            "mg/L",
            "mg/dl",
            "md/dl",
            "IU/mL",
            "IU/L",
            "g/L",
            "cp/ml",
            "cop/ml",
            "COI",
            "10^9/L"});
            this.txtunit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtunit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtunit.DropDownWidth = 60;
            this.txtunit.Items.AddRange(new object[] {
            "umol/L",
            "uIU/ml",
            "ug/l",
            "U/ml",
            "U/L",
            "S/CO",
            "pmol/L",
            "pg/ml",
            "nmol/l",
            "ng/ml",
            "ng/L",
            "ng/dl",
            "NCu/ml",
            "mmol/L",
            "mmHg",
            "mIU/ml",
            "mg/L",
            "mg/dl",
            "md/dl",
            "IU/mL",
            "IU/L",
            "g/L",
            "cp/ml",
            "cop/ml",
            "COI",
            "10^9/L"});
            this.txtunit.Location = new System.Drawing.Point(372, 81);
            this.txtunit.Name = "txtunit";
            this.txtunit.Size = new System.Drawing.Size(137, 21);
            this.txtunit.TabIndex = 6;
            this.txtunit.ItemType = talvania.xnyz.ctr.mComboBox.emType.单位;
            // 
            // ucReportInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            // Scaled by its host form: Mono scales a user control that scales itself, but keeps
            // the smaller size the host's designer then gives it.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnLoadLastResult);
            this.Controls.Add(this.txtxmEnglish);
            this.Controls.Add(this.lbxmEnglish);
            this.Controls.Add(this.txtMoKuai);
            this.Controls.Add(this.ItemNameComboBox);
            this.Controls.Add(this.txtmethod);
            this.Controls.Add(this.txtmName_From);
            this.Controls.Add(this.txtReagManuF);
            this.Controls.Add(this.txtCalManuf);
            this.Controls.Add(this.txtunit);
            this.Controls.Add(this.txtPlsnSatatus);
            this.Controls.Add(this.lblSampleSource);
            this.Controls.Add(this.lblPlanTime);
            this.Controls.Add(this.lblPlanStatus);
            this.Controls.Add(this.txtplantime);
            this.Controls.Add(this.lblCalManuf);
            this.Controls.Add(this.lblReagentManuf);
            this.Controls.Add(this.lblCalExp);
            this.Controls.Add(this.lblModule);
            this.Controls.Add(this.lblReagentExp);
            this.Controls.Add(this.lblOperator);
            this.Controls.Add(this.lblCalLot);
            this.Controls.Add(this.lblReagentLot);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.lblMethod);
            this.Controls.Add(this.lblItemName);
            this.Controls.Add(this.txtcal_exp);
            this.Controls.Add(this.txtreagent_exp);
            this.Controls.Add(this.txtvoperator);
            this.Controls.Add(this.txtcal_lot);
            this.Controls.Add(this.txtreagent_lot);
            this.Controls.Add(this.lblInstrument);
            this.Controls.Add(this.txtInstrument);
            this.Name = "ucReportInfo";
            this.Size = new System.Drawing.Size(598, 283);
            ((System.ComponentModel.ISupportInitialize)(this.txtInstrument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlsnSatatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtxmEnglish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoKuai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemNameComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmName_From)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReagManuF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalManuf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtunit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblCalExp;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblReagentExp;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblCalLot;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblReagentLot;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblUnit;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMethod;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblItemName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblInstrument;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblOperator;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblPlanTime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblPlanStatus;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcal_exp;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtreagent_exp;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcal_lot;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtreagent_lot;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox txtInstrument;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtvoperator;
        public System.Windows.Forms.DateTimePicker txtplantime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblSampleSource;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblReagentManuf;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblCalManuf;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox txtPlsnSatatus;
        public talvania.xnyz.ctr.qComboBox txtunit;
        public talvania.xnyz.ctr.qComboBox txtCalManuf;
        public talvania.xnyz.ctr.qComboBox txtReagManuF;
        public talvania.xnyz.ctr.qComboBox txtmName_From;
        public talvania.xnyz.ctr.qComboBox txtmethod;
        public talvania.xnyz.ctr.qComboBox ItemNameComboBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblModule;
        public talvania.xnyz.ctr.qComboBox txtMoKuai;
        public talvania.xnyz.ctr.qComboBox txtxmEnglish;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbxmEnglish;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnLoadLastResult;
    }
}
