/*
 * Hosts a report-editing form built on jBase that keeps the mReport passed to its constructor and
 * lays its controls out across navigator pages. On load it selects navigator index 1, refreshes
 * the tab layout and queues RunStartupSequence on a WorkQueue. The clear button rebuilds the
 * measurement grid from the reference value and repeat count once the user confirms. Validation
 * checks two name fields on ReportInfoPanel before SaveReport and then GenerateReport run.
 * Exceptions in these handlers go to ShowFatalError.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Docking;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using talvania.lib.winformctr;
using talvania.xnyz.model;

namespace talvania.xnyz
{
	public partial class ReportForm : jBase
	{
		/// <summary>
		/// Report model handed to the constructor; it is assigned only after config and user have
		/// been read.
		/// </summary>
		private talvania.xnyz.model.mReport ReportData;

		private IContainer components;

		private KryptonPanel mainPanel;

		private KryptonLabel titleLabel;

		private KryptonDockableNavigator navigator;

		private KryptonPage pageInput;

		private KryptonPage pageSettings;

		private KryptonPage pageResults;

		private KryptonPage pageAnalysis;

		private KryptonGroup groupParameters;

		private KryptonGroup groupSettings;

		private talvania.xnyz.ctr.ucReportInfo ReportInfoPanel;

		private KryptonGroup groupData;

		private KryptonGroup groupSummary;

		private qGridDataView MeasurementGrid;

		private KryptonNumericUpDown RepeatCountInput;

		private KryptonLabel countLabel;

		private KryptonNumericUpDown ReferenceValueInput;

		private KryptonLabel ratioLabel;

		private HelpTip tipPrimary;

		private HelpTip tipSecondary;

		private KryptonButton clearButton;

		private KryptonLabel instructionLabel;

		private qGridDataView SummaryGrid;

		private KryptonPage pageNotes;

		private KryptonGroup groupNotes;

		private KryptonButton applyButton;

		private DataGridViewTextBoxColumn columnFirst;

		private DataGridViewTextBoxColumn columnSecond;

		private KryptonTextBox IdentifierTextBox;

		private DataGridViewTextBoxColumn columnThird;

		private DataGridViewTextBoxColumn columnFourth;

		private DataGridViewTextBoxColumn columnFifth;

		private DataGridViewTextBoxColumn columnSixth;

		private DataGridViewTextBoxColumn columnSeventh;

		private DataGridViewTextBoxColumn columnEighth;

		private DataGridViewTextBoxColumn columnNinth;

		private KryptonPage pageCharts;

		private KryptonGroup groupChart;

		private qChart chart;

		private KryptonLabel chartLabel;

		private qCSharpBox previewBox;

		private KryptonLinkLabel helpLink;

		private KryptonTextBox LinearRangeBox;

		private KryptonLabel valueLabel;

		private KryptonLabel unitLabel;

		private HelpTip helpTip;

		private KryptonNumericUpDown ErrorTargetInput;

		private KryptonLabel thresholdLabel;

		private KryptonLabel sigmaLabel;

		private HelpTip thresholdTip;

		private KryptonLinkLabel linkDetails;

		private KryptonLinkLabel linkReset;

		public ReportForm(talvania.xnyz.model.mReport mr)
		{
			// Must run first, because every control field is null until InitializeComponent
			// creates it.
			InitializeComponent();
			ShowWaiting(null);
			SetWaitingMessage("验证方案加载中，请稍后...");
			Config = (config.configmodel)GetConfig();
			// _user is read from the Config just loaded, so these two lines depend on this order.
			_user = (User)ReadConfigValueU(Config);
			Text = (string)ConcatStrings("线性可报告范围", myversion);
			ReportData = mr;
		}

		private void OnFormLoad(object sender, EventArgs e)
		{
			// Index 1 is also where ValidateInputs sends the user when a name field is empty.
			SetNavigatorSelectedIndex(navigator, 1);
			RefreshTabs(sender, e);
			try
			{
				// The try only covers creating the queue and the Enqueue call.
				new WorkQueue<Action>().Enqueue(RunStartupSequence);
			}
			catch (Exception ex)
			{
				ShowFatalError(ex, "", true);
			}
		}

		private void RefreshTabs(object sender, EventArgs e)
		{
			// Passes the main panel, the navigator and the six page groups, with the last two
			// arguments null.
			TabSelectedPageChanged(mainPanel, navigator, groupParameters, groupSettings, groupData, groupSummary, groupChart, groupNotes, null, null);
		}

		private void ConfirmAndClear(object sender, EventArgs e)
		{
			// Any result other than OK returns early and leaves the grid unchanged.
			if (ShowOkCancelDialog("确认？", "录入的数据会被清空。是否继续？") != DialogResult.OK)
			{
				return;
			}
			// The reference value is read through GetNumericValue, the repeat count straight from
			// Value, and both become ints a and b.
			ResetMeasurementGrid(ConvertToInt((object)GetNumericValue(ReferenceValueInput)), ConvertToInt((object)RepeatCountInput.Value));
		}

		/// <summary>
		/// Column order example: with a repeat count of 3 the headers are 推荐比例, x, 检测1, 检测2 and
		/// 检测3, because the x column is created first but added second.
		/// </summary>
		private void ResetMeasurementGrid(int a, int b)
		{
			try
			{
				ClearColumns(GetGridColumns(MeasurementGrid));
				DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
				SetColumnHeaderText(dataGridViewTextBoxColumn, "x");
				SetColumnWidth(dataGridViewTextBoxColumn, 60);
				DataGridViewTextBoxColumn dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
				dataGridViewTextBoxColumn2.HeaderText = "推荐比例";
				SetColumnWidth(dataGridViewTextBoxColumn2, 90);
				AddColumn(MeasurementGrid.Columns, dataGridViewTextBoxColumn2);
				AddColumn(MeasurementGrid.Columns, dataGridViewTextBoxColumn);
				// The bound re-reads RepeatCountInput on every pass, so it is compared against the
				// control's current value rather than against b.
				for (int i = 0; DecimalLessThan(i, GetNumericValue(RepeatCountInput)); i++)
				{
					DataGridViewTextBoxColumn dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
					SetColumnHeaderText(dataGridViewTextBoxColumn3, ConcatStrings("检测", (i + 1).ToString()));
					SetColumnWidth(dataGridViewTextBoxColumn3, 63);
					AddColumn(MeasurementGrid.Columns, dataGridViewTextBoxColumn3);
				}
				// The table built from the verifier with a and b is bound only after the columns
				// are in place, and column 0 is then given its back color.
				DataTable dataTable = (DataTable)GetVerifyTable(GetVerifier(), a, b);
				BindDataTableToGrid(MeasurementGrid, dataTable);
				SetGridColumnBackColor(MeasurementGrid, 0);
			}
			catch (Exception ex)
			{
				ShowFatalError(ex, "", true);
			}
		}

		private double getTtest4(dynamic a)
		{
			// The implicit conversion from dynamic happens at run time, so an argument that cannot
			// convert to double throws here.
			double value = a;
			// The value is passed to ConvertToDouble with Config.DecimalDigits, and the absolute
			// value of that result is returned.
			return AbsoluteValue(ConvertToDouble(ToDouble(value), Config.DecimalDigits));
		}

		private void ValidateInputs(object sender, EventArgs e)
		{
			try
			{
				if (IsNullOrEmpty(GetControlText(ReportInfoPanel.txtInstrument)))
				{
					// Both empty-name checks show the same warning and go back to navigator index
					// 1.
					ShowOkDialog("仪器或项目名称不能为空。", talvania.lib.winformcls.echohelper.MessageType.警告);
					SetNavigatorSelectedIndex(navigator, 1);
				}
				else if (IsNullOrEmpty(GetControlText(ReportInfoPanel.ItemNameComboBox)))
				{
					ShowOkDialog("仪器或项目名称不能为空。", talvania.lib.winformcls.echohelper.MessageType.警告);
					SetNavigatorSelectedIndex(navigator, 1);
				}
				else
				{
					// The report is saved before it is generated, and an exception in either call
					// goes to ShowFatalError.
					SaveReport();
					GenerateReport();
				}
			}
			catch (Exception ex)
			{
				ShowFatalError(ex, "", true);
			}
		}
	}
}
