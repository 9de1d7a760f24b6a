/*
 * Moves a comparability report between this form and storage, in both directions. Saving copies
 * the numeric controls and four grid tables, the tables as JSON, into the assay object held by the
 * shared report field. It stores that assay, writes the returned id into the report, then copies
 * the info-panel fields into the report and stores it. Loading runs the same mapping backwards: it
 * creates an empty report when none is held, fills the controls, and deserializes the JSON back
 * into the grids. In both methods any exception goes to ShowFatalError.
 */
using talvania.lib;
using talvania.xnyz.model;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Windows.Forms;

namespace talvania.xnyz
{
    public partial class ComparabilityForm : jBase
    {
        /// <summary>
        /// Writes the assay first and the report second, so the report can point at the assay's
        /// stored id.
        /// </summary>
        private void SaveReport()
        {
            try
            {
                AssayReport assay = (AssayReport)GetMReportKBX(report);
                // Some controls are read through GetNumericValue and others through Value
                // directly; LoadReport writes each one back to the same assay member.
                assay.样本数量 = GetNumericValue(SampleCount);
                SetInstrumentCount(assay, Quality2Requirement.Value);
                SetSample1Count(assay, GetNumericValue(Sample1Count));
                SetSample2Count(assay, GetNumericValue(Sample2Count));
                SetSample3Count(assay, TotalCount.Value);
                SetAnalysis1Quality(assay, GetNumericValue(Analysis1Requirement));
                // The pairing is crossed here: Analysis3Requirement fills the second quality value
                // and Analysis2Requirement fills the third. LoadReport crosses them back, so the
                // values return to the controls they came from.
                SetAnalysis2Quality(assay, Analysis3Requirement.Value);
                SetAnalysis3Quality(assay, Analysis2Requirement.Value);
                // Each grid's source is turned into a DataTable and stored as a JSON string.
                // LoadReport reads these strings back with
                // JsonConvert.DeserializeObject<DataTable>.
                SetInputsData1(assay, JsonConvert.SerializeObject(Inputs1Grid._getDgvSourceAsDataTable()));
                SetInputsData2(assay, JsonConvert.SerializeObject(Inputs2Grid._getDgvSourceAsDataTable()));
                SetInputsData3(assay, SerializeToJson(Inputs3Grid._getDgvSourceAsDataTable()));
                SetInputsDataResult(assay, SerializeToJson(GetGridDataTable(ResultsGrid)));
                // The saved assay that is returned replaces the local one, so GetReportId on the
                // next line reads from the stored object.
                assay = (AssayReport)SaveReport(GetReportStore(), assay);

                // This links the report record to the assay just stored. It has to run before
                // SaveReportInfo, or the report would be saved without that link.
                report.mReportKBXID = GetReportId(assay);
                SetInstrumentId(report, ToInt(GetComboSelectedValue(infoPanel.txtInstrument)));
                SetReportName(report, GetControlText(infoPanel.ItemNameComboBox));
                SetReportMethod(report, GetControlText(infoPanel.txtmethod));
                SetReportUnit(report, GetControlText(infoPanel.txtunit));
                SetReagentLot(report, GetControlText(infoPanel.txtreagent_lot));
                report.reagent_exp = (string)GetControlText(infoPanel.txtreagent_exp);
                report.cal_lot = ((Control)infoPanel.txtcal_lot).Text;
                SetCalExpiry(report, ((Control)infoPanel.txtcal_exp).Text);
                report.mOperator = (string)GetControlText(infoPanel.txtvoperator);
                SetPlanTime(report, GetPickerDate(infoPanel.txtplantime));
                SetPlanStatus(report, GetControlText(infoPanel.txtPlsnSatatus));
                // The type is set on every save, whatever type the report held before.
                report.mType = talvania.xnyz.model.mReport.emType.可比性_均值;
                report.mConclusion = (string)GetControlText(ConclusionBox);
                SetCalManufacturer(report, GetControlText(infoPanel.txtCalManuf));
                report.reagent_manuf = ((Control)infoPanel.txtReagManuF).Text;
                SetReportNameFrom(report, ((Control)infoPanel.txtmName_From).Text);
                SetModule(report, GetControlText(infoPanel.txtMoKuai));
                report.mNameEnglish = ((Control)infoPanel.txtxmEnglish).Text;
                // The stored report replaces the field, so a later save or load uses what came
                // back from storage.
                report = (mReport)SaveReportInfo(GetReportService(), report);
                SaveBasicReportInfo(infoPanel);
            }
            catch (Exception ex)
            {
                // Any failure skips the steps after it. For example, if SaveReportInfo throws, the
                // assay save above has already run.
                ShowFatalError(ex, "", true);
            }
        }


        private void LoadReport()
        {
            try
            {
                // Shows a waiting message while the controls and grids are filled.
                SetWaitingMessage("数据加载中...");
                // With no report held, the form is filled from a new, empty mReport.
                if (report == null)
                {
                    report = new mReport();
                }

                SetComboSelectedValue(infoPanel.txtInstrument, GetInstrumentId(report));
                ((Control)infoPanel.ItemNameComboBox).Text = (string)GetReportName(report);
                SetControlText(infoPanel.txtmethod, report.method);
                SetControlText(infoPanel.txtunit, GetReportUnit(report));
                SetControlText(infoPanel.txtreagent_lot, GetReagentLot(report));
                SetControlText(infoPanel.txtreagent_exp, report.reagent_exp);
                SetControlText(infoPanel.txtcal_lot, GetCalLot(report));
                SetControlText(infoPanel.txtcal_exp, GetCalExpiry(report));
                ((Control)infoPanel.txtvoperator).Text = (string)GetOperator(report);
                SetPickerDate(infoPanel.txtplantime, GetPlanTime(report));
                SetControlText(infoPanel.txtPlsnSatatus, report.planstatus);
                SetControlText(infoPanel.txtmName_From, report.mName_From);
                ((Control)infoPanel.txtReagManuF).Text = (string)GetReagentManufacturer(report);
                SetControlText(infoPanel.txtCalManuf, GetCalManufacturer(report));
                ((Control)infoPanel.txtMoKuai).Text = (string)GetModule(report);
                ((Control)infoPanel.txtxmEnglish).Text = (string)GetEnglishName(report);
                SetControlText(ConclusionBox, GetConclusion(report));

                // This mirrors the assay mapping in SaveReport, including the crossed second and
                // third quality values, so a saved report reloads into the same controls.
                SetNumericValue(SampleCount, GetSampleCount(report.mReportKBX));
                Quality2Requirement.Value = GetInstrumentCount(GetMReportKBX(report));
                SetNumericValue(Sample1Count, ((AssayReport)GetMReportKBX(report)).样本1次数);
                Sample2Count.Value = ((AssayReport)GetMReportKBX(report)).样本2次数;
                TotalCount.Value = GetSample3Count(GetMReportKBX(report));
                Analysis1Requirement.Value = ((AssayReport)GetMReportKBX(report)).分析1质量要求;
                SetNumericValue(Analysis3Requirement, GetAnalysis2Quality(GetMReportKBX(report)));
                Analysis2Requirement.Value = GetAnalysis3Quality(report.mReportKBX);

                // Runs before the saved tables are bound to the four grids.
                BuildComparisonTables();
                Inputs1Grid._bindDatatableToDgv(JsonConvert.DeserializeObject<DataTable>((string)GetInputsData1(report.mReportKBX)));
                BindDataTableToGrid(Inputs2Grid, JsonConvert.DeserializeObject<DataTable>((string)GetInputsData2(GetMReportKBX(report))));
                BindDataTableToGrid(Inputs3Grid, JsonConvert.DeserializeObject<DataTable>(((AssayReport)GetMReportKBX(report)).InputsData3));
                BindDataTableToGrid(ResultsGrid, JsonConvert.DeserializeObject<DataTable>(report.mReportKBX.InputsDataResult));

                // The first column of each grid is recoloured after binding, once the tables are
                // in place.
                SetGridColumnBackColor(Inputs1Grid, 0);
                SetGridColumnBackColor(Inputs2Grid, 0);
                SetGridColumnBackColor(Inputs3Grid, 0);
                ResultsGrid._setColumBackColor(0);
            }
            catch (Exception ex)
            {
                ShowFatalError(ex, "", true);
            }
        }
    }
}
