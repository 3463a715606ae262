/*
 * Edits one salary settlement bill: it loads the bill from the service, shows its detail lines in
 * a grid, and saves, audits, unaudits or deletes it through the same service. The salary-item
 * columns are not fixed. They are rebuilt at run time from the bill's comma-separated
 * SalaryItemNames, both in the grid (IniGridView) and in the printed report (SetReport). Each bill
 * operation is split in two. A first method calls the service and keeps the result in a field
 * (modelResult, saveResult, deleteResultList). A matching ...Invoke method then reports that
 * result and calls the base class. _ViewModel is the state all of these share, and its Details
 * list is the grid's data source. GenerateSalaryData fetches fresh lines on a background thread
 * and hands them to the UI thread through salaryDataInfo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using grproLib;
using AlriVik.Client.AccessControl;
using AlriVik.Client.BaseUI;
using AlriVik.Client.BasicData;
using AlriVik.Client.CommonUI;
using AlriVik.Client.Utility;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.RestWrapper;
using YCMIS.Controls;

namespace AlriVik.Client.HR
{
    /// <summary>
    /// 工资结算单
    /// </summary>
    [UIACModule("工资提成")]
    public partial class FrmHR_SalaryBalanceEdit : FrmBillEditBase
    {
        #region Variables
        /// <summary>
        /// Field name of the grid column whose footer sum GenBillModel copies into Amount, when
        /// such a column exists.
        /// </summary>
        private readonly string COL_SUM = "Sum"; //实发
        /// <summary>
        /// Same text as the FieldName of the designer column dynTemp.
        /// </summary>
        private readonly string COL_BASIC = "BasicSalary"; //基本工资
        /// <summary>
        /// Every run-time salary-item column is named with this prefix. IniGridView uses it to
        /// remove old item columns. The unbound-data and cell-changing handlers use it to tell item
        /// columns from fixed ones.
        /// </summary>
        private readonly string COL_PREFIX = "COL_";
        /// <summary>
        /// The bill being edited. It is replaced on load and in AddNew, and created on demand by
        /// GenBillModel and ShowSalaryData. Its Details list is bound to the grid, so row removals
        /// and cell edits act on this list directly.
        /// </summary>
        public HR_SalaryBalance _ViewModel;
        private List<string> listAccItem;
        /// <summary>
        /// Filled by GetModelByID and read afterwards by GetModelByIDInvoke.
        /// </summary>
        private ResultInfoExt<HR_SalaryBalance> modelResult;
        /// <summary>
        /// A one-element array so that WaitHandle.WaitAll in CheckSaveProcess can block until the
        /// month-check thread signals.
        /// </summary>
        private AutoResetEvent[] myResetEvent = new AutoResetEvent[1];

        /// <summary>
        /// Shared by Save, Audit and UnAudit. Each overwrites it, and the matching ...Invoke method
        /// reports it.
        /// </summary>
        private ResultInfoExt<HR_SalaryBalance> saveResult;
        /// <summary>
        /// Delete stores the per-bill results here; DeleteInvoke reads only the first entry.
        /// </summary>
        private List<ResultInfoExt<HR_SalaryBalance>> deleteResultList;

        /// <summary>
        /// State of the select-all box drawn in the check column header. A header click toggles it,
        /// DrawCheckBox paints it, and ClearView resets it to unchecked.
        /// </summary>
        private bool checkStatus = false;

        //最终的加上备注和单据日期的工资单数据
        private HR_SalaryBalance salaryDataInfo;
        #endregion

        public FrmHR_SalaryBalanceEdit()
        {
            InitializeComponent();
            // The report pulls its detail rows from Report_FetchRecord instead of from a bound
            // data source.
            this.Report.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(Report_FetchRecord);
            // Salary bills have no business type of their own.
            this.BizType = EnumBizType.Null;
            this.MasterFormType = typeof(FrmHR_SalaryBalanceList);
        }

        #region 自定义方法

        private void FrmHR_SalaryBalanceEdit_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The handler and salary account lists are bound before base.ViewLoadEvent runs, so both
        /// combo boxes already have items when the base class continues.
        /// </summary>
        protected override void ViewLoadEvent()
        {
            cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
            cboSalaryAccount.DataSource = DictionaryBind.SalaryAccountBindList(true);
            base.ViewLoadEvent();
        }

        /// <summary>
        /// The controls, grid, add and delete buttons, and the first editor button of btnSNo all
        /// follow the same flag, with the buttons enabled exactly when the form is not read-only.
        /// </summary>
        protected override void SetReadOnly(bool readOnly)
        {
            ControlUtility.Lock(this, new string[] {txtSalaryBalanceID.Name}, readOnly);
            GridViewHelper.ReadOnly(gridViewDetail, readOnly);
            btnAddDetail.Enabled = !readOnly;
            btnDelDetail.Enabled = !readOnly;
            btnSNo.Buttons[0].Visible = !readOnly;
            base.SetReadOnly(readOnly);
        }

        /// <summary>
        /// Puts the form into a blank new-bill state. The handler defaults to the logged-in
        /// employee, the bill maker to the user name, and the bill date to today. The grid is
        /// unbound and the header select-all box is shown unchecked again.
        /// </summary>
        protected override void ClearView()
        {
            ControlUtility.ClearUI(this);
            checkStatus = false;
            cboHandler.SelectedValue = Constant.LoginUser.EmployID;
            txtBarChecker.Text = string.Empty;
            txtBarBillMaker.Text = Constant.LoginUser.UserName;
            txtBarStatus.Text = BillStatus.ToString();
            txtBarModifyTime.Text = string.Empty;

            dtpBillDate.Value = DateTime.Now.Date;
            dtpBillDate.Checked = true;

            gridInfoDetail.DataSource = null;
            base.ClearView();
        }
        public override void SetReport()
        {
            // Hands the current bill to the base class field before base.SetReport runs at the end
            // of this method.
            curBillInfo = _ViewModel;
            //打印报告的数据
            Report.ParameterByName("结算月份").Value = _ViewModel.SalaryMonth;
            Report.ParameterByName("工资帐套").Value = _ViewModel.SalaryAccount;
            //设置扩展列
            if (_ViewModel != null && !string.IsNullOrEmpty(_ViewModel.SalaryItemNames))
            {
                // Each item name becomes the field name, DB field name, display text and column
                // name in the report. This way Report_FetchRecord can look the same name up with
                // GetSalaryValue. Example: "BasicSalary,Bonus" adds two currency fields and two
                // columns.
                string[] names = _ViewModel.SalaryItemNames.Split(',');
                foreach (string str in names)
                {
                    //类型确定后不能再修改,对于二进制基本上是不使用的,对于其他String和memo都可以
                    Report.DetailGrid.Recordset.AddField(str, GRFieldType.grftCurrency); 
                    //不知道是做啥的,但是得设置成fieldname一样 这也是数据库使用的名称
                    Report.FieldByDBName(str).DBFieldName = str;
                    //显示在打印预览时
                    Report.FieldByDBName(str).DisplayText = str; 
                    // Thousands separator with two decimals: 1234.5 prints as 1,234.50.
                    Report.FieldByDBName(str).Format = "#,##0.00";
                    //这里也要设置,否则用插入字段时出错,比如字段打印一片空白
                    Report.DetailGrid.AddColumn(str, str, str, 2.3);
                    //居中对齐
                    Report.ColumnByName(str).ContentCell.Font.Weight = 400;
                    Report.ColumnByName(str).ContentCell.TextAlign = GRTextAlign.grtaMiddleCenter;
                    Report.ColumnByName(str).TitleCell.Font.Weight = 400;
                    Report.ColumnByName(str).TitleCell.TextAlign = GRTextAlign.grtaMiddleCenter;
                    Report.DetailGrid.ColumnMoveToEnd((object)4);
                }
            }
            base.SetReport();
        }

        /// <summary>
        /// 详细的信息
        /// </summary>
        private void Report_FetchRecord()
        {
            // Nothing is appended when there is no bill or no detail list, so the report prints no
            // detail rows.
            if (_ViewModel == null || _ViewModel.Details == null)
            {
                return;
            }
            // One report record per detail line, filled field by field and committed by Post.
            foreach (HR_SalaryBalanceDetail detalInfo in _ViewModel.Details)
            {
                Report.DetailGrid.Recordset.Append();
                foreach (IGRField field in Report.DetailGrid.Recordset.Fields)
                {
                    string strName = field.DBFieldName;
                    if (!string.IsNullOrEmpty(strName))
                    {
                        // A field whose name matches a public property of the detail is read by
                        // reflection. Any other field is treated as a salary item.
                        PropertyInfo objProperty = detalInfo.GetType().GetProperty(strName);
                        //扩展的字段
                        if (objProperty == null)
                        {
                            decimal value = 0;
                            // Item values are stored as text. A value is written only when it
                            // parses as a decimal, rounded to two places ("3.456" becomes 3.46). A
                            // non-numeric value leaves the field unset.
                            if (decimal.TryParse(detalInfo.GetSalaryValue(strName), out value))
                            {
                                field.Value = Math.Round(value,2);
                            }

                        }
                        else
                        {
                            object objVal = objProperty.GetValue(detalInfo, null);
                            if (objVal != null)
                            {
                                // The match is case-insensitive and on a substring, so every field
                                // whose name contains SerialNoList gets its commas turned into
                                // line breaks: "A1,A2" prints on two lines.
                                if (strName.IndexOf("SerialNoList", StringComparison.CurrentCultureIgnoreCase) >= 0)
                                {
                                    field.Value =
                                        objVal.ToString().Replace(",", Environment.NewLine);
                                }
                                else
                                {
                                    field.Value = objVal;
                                }
                            }
                        }
                    }
                }
                // Commits the record just appended before the next detail line starts a new one.
                Report.DetailGrid.Recordset.Post();
            }
        }

        protected override void GetModelByID()
        {
            // Loads the bill with the ID in ModelID for the logged-in organisation and user. The
            // result is only stored here and is applied in GetModelByIDInvoke.
            modelResult = new AlriVikService().HR_SalaryBalance_GetModel(Constant.LoginUser.OrgID.Value,
                                                    (long) ModelID,
                                                    Constant.LoginUser.UserName,
                                                    true);
            base.GetModelByID();
        }

        protected override void GetModelByIDInvoke()
        {
            // The bill is bound, and the base step runs, only when ProcResultMsg accepts the
            // stored result.
            if (ProcResultMsg(modelResult))
            {
                if (modelResult.DataExt != null)
                {
                    _ViewModel = modelResult.DataExt;
                    // A bill with no status is treated as the enum value 0.
                    BillStatus = (EnumBillStatus) (_ViewModel.Status != null ? _ViewModel.Status : 0);
                    BindData();
                }
                base.GetModelByIDInvoke();
            }
        }

        /// <summary>
        /// Copies the loaded bill into the header controls, status bar and grid.
        /// </summary>
        private void BindData()
        {
            //绑定支持基本数据类型的字段
            ControlUtility.BindData(this, _ViewModel);
            //特殊的控件
            dtpSalaryMonth.Value = DateTime.Parse(_ViewModel.SalaryMonth + "-1");
            // The month string is stored as yyyy-MM, so appending "-1" makes it parseable as the
            // first day of that month.
            cboHandler.SelectedValue = _ViewModel.HandlerID;

            //状态栏数据
            txtBarChecker.Text = _ViewModel.Auditor;
            txtBarBillMaker.Text = _ViewModel.BillMaker;
            txtBarStatus.Text = BillStatus.ToString();
            // A bill with no ModifyTime shows the current time instead.
            txtBarModifyTime.Text = (_ViewModel.ModifyTime ?? DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss");
            //单据明细列表
            IniGridView();
            gridInfoDetail.DataSource = _ViewModel.Details;
            GridViewHelper.BestFit(gridViewDetail, colMemo.Name);
        }

        /// <summary>
        /// 执行保存操作之前，检查各项必须条件是否已经达成
        /// </summary>
        /// <returns>布尔值</returns>
        protected override bool CheckSaveProcess()
        {
            // Checks run in order: field validation on the bound controls, then at least one
            // detail row, then the month must not already belong to another bill. The first
            // failure returns false.
            string strInvalidMsg = string.Empty;
            if (!ControlUtility.CheckBaseProc(this, null, ref strInvalidMsg))
            {
                Message(strInvalidMsg, MessageBoxIcon.Warning);
                return false;
            }

            if (!CheckDetailProcess())
            {
                return false;
            }
            // A fresh unsignalled event for each check, so a signal left from an earlier save
            // cannot release the wait.
            myResetEvent[0] = new AutoResetEvent(false); //耗时任务1
            bool isExist = false;
            new Thread((delegate()
                            {
                                string salaryMonth = dtpSalaryMonth.Value.ToString("yyyy-MM");
                                isExist = IsExistMonth(salaryMonth);
                                myResetEvent[0].Set();
                            })).Start();
            // Blocks this thread until the worker thread has set isExist and signalled.
            WaitHandle.WaitAll(myResetEvent);

            // A month taken by another bill stops the save and puts focus on the month picker when
            // it is enabled.
            if (isExist)
            {
                MessageThread(this, "当前工资结算月份已经存在，不能继续保存!", MessageBoxIcon.Warning);
                if (dtpSalaryMonth.Enabled)
                {
                    dtpSalaryMonth.Focus();
                }
                return false;
            }
            return base.CheckSaveProcess();
        }

        private bool CheckDetailProcess()
        {
            // Fails with a warning when the grid has no rows, and puts focus on the generate
            // button if it is enabled.
            if (gridViewDetail.RowCount == 0)
            {
                MessageThread(this, "请生成工资表数据", MessageBoxIcon.Warning);
                if (btnAddDetail.Enabled)
                {
                    btnAddDetail.Focus();
                }
                return false;
            }
            //外面会验证基本属性是否为空
            return true;
        }

        /// <summary>
        /// 是否已经存在工资结算月份单了
        /// </summary>
        /// <param name="salaryMonth"></param>
        /// <returns></returns>
        private bool IsExistMonth(string salaryMonth)
        {
            // Queries bills whose SalaryMonth equals the given yyyy-MM text.
            FilterInfo filter = new FilterInfo();
            filter.OrgID = Constant.LoginUser.OrgID;
            filter.UserName = Constant.LoginUser.UserName;
            filter.Paras = new List<FilterPara>();
            filter.Paras.Add(new FilterPara()
            {
                ParaName = "SalaryMonth",
                Column = "SalaryMonth",
                Oper = EnumFilterOper.Equal,
                Value = salaryMonth,
                OrderNo = 1
            });
            ResultInfoExt<List<HR_SalaryBalance>> filterModelResult =
                new AlriVikService().HR_SalaryBalance_GetModelList(filter);
            // Only the first returned bill is compared. It counts as a duplicate when its ID text
            // differs from the ID box. For a new bill the box is empty, so any match counts. When
            // re-saving bill 15 and the query returns 15, the result is false. A null ID compares
            // as "0".
            if (filterModelResult != null && filterModelResult.DataExt != null && filterModelResult.DataExt.Count > 0)
            {
                return (filterModelResult.DataExt[0].SalaryBalanceID ?? 0).ToString() !=
                       txtSalaryBalanceID.Text.Trim();
            }
            return false;
        }

        /// <summary>
        /// 生成Model
        /// </summary>
        private void GenBillModel()
        {
            // Builds the bill to send from the screen. It is used by Save and Audit, which both
            // send the whole screen state.
            if (_ViewModel == null)
            {
                _ViewModel = new HR_SalaryBalance();
                _ViewModel.OrgID = Constant.LoginUser.OrgID;
            }
            _ViewModel.BizType = (int) BizType;
            _ViewModel.User = Constant.LoginUser.UserName;

            //GetValue
            this.Invoke(new InvokeHandler(delegate()
                                              {
                                                  // Control reads run through Invoke on the UI thread.
                                                  ControlUtility.ViewToModel(this, ref _ViewModel);
                                                  // The month picker has an empty DataField, so the
                                                  // month is written here as yyyy-MM text, the same
                                                  // form IsExistMonth and GenSalaryData use.
                                                  _ViewModel.SalaryMonth = dtpSalaryMonth.Value.ToString("yyyy-MM");
                                                  GridColumn colSum =
                                                      gridViewDetail.Columns.ColumnByFieldName(COL_SUM);
                                                  // Amount is overwritten only when a column with
                                                  // field name COL_SUM exists and has a footer value.
                                                  // Otherwise it keeps its earlier value, for example
                                                  // the one set by ShowSalaryData.
                                                  if ((colSum != null) && (colSum.SummaryItem != null) &&
                                                      (colSum.SummaryItem.SummaryValue != null))
                                                  {
                                                      _ViewModel.Amount =
                                                          decimal.
                                                              Parse(colSum.SummaryItem.SummaryValue + string.Empty);
                                                  }
                                                  // An empty ID box sends -1. A loaded bill keeps the
                                                  // ID taken from the box, which is bound to
                                                  // SalaryBalanceID.
                                                  if(string.IsNullOrEmpty(txtSalaryBalanceID.Text.Trim()))
                                                  {
                                                      _ViewModel.SalaryBalanceID = -1;
                                                  }
                                                  // The handler is stored as one string joined from
                                                  // the selected key and the displayed text.
                                                  _ViewModel.Handler =
                                                      Constant.JoinEmployeeStr(cboHandler.SelectedValue,
                                                                               cboHandler.Text);
                                                  _ViewModel.Status = (int) BillStatus;
                                                  _ViewModel.BillMaker = txtBarBillMaker.Text;
                                                  _ViewModel.Disabled = (false);
                                              })
                );
        }
        /// <summary>
        /// 执行具体的保存操作
        /// </summary>
        /// <returns>布尔值</returns>
        protected override bool Save()
        {
            GenBillModel();
            // Save sends the Update action. It reports success only when a result came back, its
            // ID is 0 and base.Save also succeeds.
            saveResult = new AlriVikService().HR_SalaryBalance_Save(_ViewModel, EnumOperationAction.Update);
            return saveResult != null && saveResult.ID == 0 && base.Save();
        }

        protected override void SaveInvoke()
        {
            if (ProcResultMsg(saveResult))
            {
                // Keeps the ID the service assigned, so later reloads fetch the saved bill.
                ModelID = saveResult.DataExt.BillID.Value;
                base.SaveInvoke();
            }
        }

        #endregion

        #region Override Methods
        /// <summary>
        /// 审核前的检查拦截程序
        /// </summary>
        /// <returns>布尔值</returns>
        protected override bool AuditCheckProcess()
        {
            // A bill that was never saved has no SalaryBalanceID and cannot be audited. A saved
            // one must also pass the full save checks again, including the month query.
            if (_ViewModel == null || _ViewModel.SalaryBalanceID == null)
            {
                MessageThread(this, "没保存的单据是不能被审核的!", MessageBoxIcon.Warning);
                return false;
            }
            if (!CheckSaveProcess())
            {
                return false;
            }
            return base.AuditCheckProcess();
        }

        protected override bool Audit()
        {

            // The bill is rebuilt from the screen before auditing, so unsaved edits are sent with
            // the Check action. Success is judged later in AuditInvoke.
            GenBillModel();
            _ViewModel.Auditor = Constant.LoginUser.UserName;
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            saveResult = new AlriVikService().HR_SalaryBalance_Save(_ViewModel, EnumOperationAction.Check);
            return base.Audit();
        }

        protected override void AuditInvoke()
        {
            if (ProcResultMsg(saveResult, "--- 审核未完成 ---"))
            {
                base.AuditInvoke();
            }
        }

        /// <summary>
        /// Needs a loaded bill and a Yes to the confirmation question.
        /// </summary>
        protected override bool UnAuditCheckProcess()
        {
            if (_ViewModel == null || _ViewModel.SalaryBalanceID == null)
            {
                MessageThread(this, "当前没有要反审核的单据信息!", MessageBoxIcon.Warning);
                return false;
            }
            if (MessageThread(this, "你确信要反审核吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }
            return base.UnAuditCheckProcess();
        }

        protected override bool UnAudit()
        {
            // Unlike Audit, this sends the bill as last loaded or built, without rereading the
            // screen.
            _ViewModel.Modifier = Constant.LoginUser.UserName;
            _ViewModel.BizType = (int) BizType;
            saveResult = new AlriVikService().HR_SalaryBalance_Save(_ViewModel, EnumOperationAction.UnCheck);
            return base.UnAudit();
        }

        protected override void UnAuditInvoke()
        {
            if (ProcResultMsg(saveResult, "--- 反审核未完成 ---"))
            {
                base.UnAuditInvoke();
            }
        }

        protected override void AddNew()
        {
            // Starts with an empty Details list so the grid handlers and the delete button find a
            // list rather than null.
            _ViewModel = new HR_SalaryBalance();
            _ViewModel.OrgID = Constant.LoginUser.OrgID;
            _ViewModel.User = Constant.LoginUser.UserName;
            _ViewModel.Details = new List<HR_SalaryBalanceDetail>();
            base.AddNew();
        }

        protected override void AddInvoke()
        {
            base.AddInvoke();
        }

        protected override bool CheckDelProcess()
        {
            // Deleting needs an ID in the box and a Yes to the confirmation. This guarantees that
            // Delete can parse the box text.
            if (txtSalaryBalanceID.Text.Trim() == string.Empty)
            {
                Message("当前没有要删除的信息!", MessageBoxIcon.Warning);
                if (txtSalaryBalanceID.Enabled)
                {
                    txtSalaryBalanceID.Focus();
                }
                return false;
            }
            if (Message("你确信要删除吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }
            return base.CheckDelProcess();
        }

        protected override void Delete()
        {
            // Only the organisation and ID are sent. The service returns one result per bill in
            // the array.
            HR_SalaryBalance[] models = new HR_SalaryBalance[] {new HR_SalaryBalance
                {
                    OrgID = Constant.LoginUser.OrgID,
                    SalaryBalanceID = Int64.Parse(txtSalaryBalanceID.Text.Trim())
                }};
            deleteResultList = new AlriVikService().HR_SalaryBalance_Delete(models);
            base.Delete();
        }

        protected override void DeleteInvoke()
        {
            // The base delete step runs only when the first result is accepted.
            if ((deleteResultList != null) && deleteResultList.Count > 0 &&
                ProcResultMsg(deleteResultList[0]))
            {
                base.DeleteInvoke();
            }
        }
        #endregion

        #region 表格事件
        //只处理扩展部分，其他连动的在BilDetailInfo中处理
        private void gridViewDetail_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Fills the unbound columns. Row numbers are 1-based with a dot, so row handle 0 shows
            // "1.". Item values are looked up by column FieldName and rounded to two places; text
            // that does not parse leaves the cell empty. dynTemp is not named with COL_PREFIX, so
            // this handler does not fill it.
            if (_ViewModel == null || _ViewModel.Details == null)
            {
                return;
            }
            if (e.Column == colSeqNo)
            {
                //显示行号
                e.Value = string.Format("{0}.",e.RowHandle + 1);
            }
            HR_SalaryBalanceDetail detailInfo =
                gridViewDetail.GetRow(e.RowHandle) as HR_SalaryBalanceDetail;
            if (detailInfo == null)
            {
                return;
            }
            if (e.Column.Name.StartsWith(COL_PREFIX))
            {
                decimal value = 0;
                string strVal = detailInfo.GetSalaryValue(e.Column.FieldName);
                if (!string.IsNullOrEmpty(strVal) && decimal.TryParse(strVal, out value))
                {
                    e.Value = Math.Round(value, 2);
                }
            }
        }
        private void gridViewDetail_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Writes an edit in an item column straight back to the detail line as text while it is
        /// being typed. The data-source index is used, so the index addresses Details. A null value
        /// is stored as an empty string.
        /// </summary>
        private void gridViewDetail_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            int iRow = gridViewDetail.GetFocusedDataSourceRowIndex();
            if (iRow < 0)
            {
                return;
            }
            if (e.Column.Name.StartsWith(COL_PREFIX))
            {
                _ViewModel.Details[iRow].SetSalaryValue(e.Column.FieldName, e.Value + string.Empty);
            }
        }
         
        //绘制多选列
        private void gridViewDetail_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            // Only the check column header is custom drawn. Its caption and inner elements are
            // cleared, the plain header is painted, and the check box is drawn on top. Handled
            // stops the default drawing.
            if ((e.Column != null) && (e.Column == colCheckBox))
            {
                ((HeaderObjectInfoArgs)e.Info).InnerElements.Clear();
                ((CustomDrawObjectEventArgs)e).Painter.DrawObject(e.Info);
                DrawCheckBox(e);
                e.Handled = true;
            }
        }

        /// <summary>
        /// 点击表头的多选框时全选或全不选
        /// </summary> 
        private void gridViewDetail_Click(object sender, EventArgs e)
        {
            // A left click on the header of an editable check column flips checkStatus and copies
            // it to every detail line. Clicks anywhere else do nothing.
            if (((MouseEventArgs) e).Button != MouseButtons.Left)
            {
                return;
            }
            Point point = ((MouseEventArgs) e).Location;
            GridHitInfo hchkInfo = gridViewDetail.CalcHitInfo(point);
            if (hchkInfo.InColumn && (hchkInfo.Column == colCheckBox) && (!colCheckBox.OptionsColumn.ReadOnly))
            {
                checkStatus = !checkStatus;
                for (int i = 0; i < _ViewModel.Details.Count; i++)
                {
                    _ViewModel.Details[i].Checked = checkStatus;
                }
                // RefreshData redraws both the rows and the header box.
                gridViewDetail.RefreshData();
            }
        }

        /// <summary>
        /// Paints the check column's own editor, set to checkStatus, over the whole header bounds.
        /// Nothing is drawn if the column has no check editor.
        /// </summary>
        private void DrawCheckBox(ColumnHeaderCustomDrawEventArgs e)
        {
            RepositoryItemCheckEdit chkEdit = e.Column.ColumnEdit as RepositoryItemCheckEdit;
            if (chkEdit != null)
            {
                Graphics gp = e.Graphics;
                Rectangle bounds = e.Bounds;
                CheckEditViewInfo chkInfo = chkEdit.CreateViewInfo() as CheckEditViewInfo;
                CheckEditPainter chkPainter = chkEdit.CreatePainter() as CheckEditPainter;
                chkInfo.EditValue = checkStatus;
                chkInfo.Bounds = bounds;
                chkInfo.CalcViewInfo(gp);
                ControlGraphicsInfoArgs chkPaintInfo =
                    new ControlGraphicsInfoArgs(chkInfo, new GraphicsCache(gp), bounds);
                chkPainter.Draw(chkPaintInfo);
                // The GraphicsCache made for this one paint is disposed straight after drawing.
                chkPaintInfo.Cache.Dispose();
            }
        }
        /// <summary>
        /// 点击串号按钮
        /// </summary> 
        private void btnSNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Frm商品串号 opens only for a focused row inside Details whose IsSerialNo is true. A null
            // IsSerialNo counts as false.
            int iRow = gridViewDetail.GetFocusedDataSourceRowIndex();
            if (((iRow < 0) || (iRow >= _ViewModel.Details.Count)))
            {
                return;
            }
            //提示窗口
            if (!(_ViewModel.Details[iRow].IsSerialNo ?? false))
            {
                return;
            }
            Frm商品串号 frm = new Frm商品串号();
            frm.ShowDialog(this);
        }
        #endregion

        #region 按钮点击事件
        /// <summary>
        /// 生成工资表 根据条件进行生成
        /// </summary> 
        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            //覆盖不确认的话,直接返回
            if (gridViewDetail.RowCount > 0 &&
                Message("表格中已经存在工资表数据，是否操作覆盖已有数据？", MessageBoxIcon.Question) ==
                DialogResult.No)
            {
                return;
            }
            // The button stays disabled, and the progress picture visible, until GenSalaryData's
            // finally block re-enables them.
            EnabledControl(false);
            new Thread(GenSalaryData).Start();
        }

        /// <summary>
        /// 进度条展示
        /// </summary>
        /// <param name="value"></param>
        private void EnabledControl(bool value)
        {
            // Centres the progress picture on the form: a width of 968 and a picture 100 wide give
            // Left = 434.
            btnAddDetail.Enabled = value;
            picProgress.Left = (Width - picProgress.Width) / 2;
            picProgress.Top = (Height - picProgress.Height) / 2;
            picProgress.Visible = !value;
        }

        /// <summary>
        /// 按工资月份和工资账套生成工资表数据(后台线程)
        /// </summary>
        private void GenSalaryData()
        {
            try
            {
                // Runs on a background thread. An exception is reported through MessageThread, and
                // the finally block restores the controls in every case.
                HR_SalaryBalance model = new HR_SalaryBalance();
                model.OrgID = Constant.LoginUser.OrgID;
                model.User = Constant.LoginUser.UserName;
                // The month and the salary account are read on the UI thread.
                this.Invoke(new InvokeHandler(delegate()
                {
                    model.SalaryMonth = dtpSalaryMonth.Value.ToString("yyyy-MM");
                    model.SalaryAccount = cboSalaryAccount.SelectedValue + string.Empty;
                }));
                // The service call runs off the UI thread. Its result is kept in salaryDataInfo
                // and shown by ShowSalaryData through Invoke.
                salaryDataInfo = new AlriVikService().HR_SalaryBalance_GenSalary(model);
                this.Invoke(new InvokeHandler(ShowSalaryData));
            }
            catch (Exception ex)
            {
                MessageThread(this, ex, MessageBoxIcon.Error);
            }
            finally
            {
                this.Invoke(new InvokeHandler(delegate() { EnabledControl(true); }));
            }
        }

        /// <summary>
        /// 显示生成的工资表数据
        /// </summary>
        private void ShowSalaryData()
        {
            // The existing lines are replaced by a new list even when the service returned
            // nothing. Item names and Amount are copied only when detail lines came back.
            if (_ViewModel == null)
            {
                _ViewModel = new HR_SalaryBalance();
                _ViewModel.OrgID = Constant.LoginUser.OrgID;
            }
            _ViewModel.Details = new List<HR_SalaryBalanceDetail>();
            if (salaryDataInfo != null && salaryDataInfo.Details != null)
            {
                _ViewModel.SalaryItemNames = salaryDataInfo.SalaryItemNames;
                // The total comes with the lines; no grid column is named COL_SUM to sum it here.
                _ViewModel.Amount = salaryDataInfo.Amount;
                _ViewModel.Details.AddRange(salaryDataInfo.Details);
            }
            IniGridView();
            gridInfoDetail.DataSource = _ViewModel.Details;
            GridViewHelper.BestFit(gridViewDetail, colMemo.Name);
        }

        /// <summary>
        /// 根据工资项列表生成
        /// </summary>
        private void IniGridView()
        {
            // With no item names the method returns early and any item columns already present
            // stay in the grid.
            if (_ViewModel == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(_ViewModel.SalaryItemNames))
            {
                return;
            }
            //先删除 工资项列
            for (int i = gridViewDetail.Columns.Count - 1; i >= 0; i--)
            {
                if (gridViewDetail.Columns[i].Name.StartsWith(COL_PREFIX))
                {
                    gridViewDetail.Columns.RemoveAt(i);
                }
            }
            //添加工资项列
            string[] names = _ViewModel.SalaryItemNames.Split(',');
            // Each item becomes an unbound, right-aligned currency column with a summed footer,
            // placed after colEmployName. With colEmployName at index 2, the items "A,B" land at 3
            // and 4, pushing later columns right.
            for (int i = 0; i < names.Length; i++)
            {
                GridColumn col = new GridColumn();
                col.AppearanceCell.BackColor = Color.White;
                col.AppearanceCell.Options.UseBackColor = true;
                col.AppearanceCell.Options.UseTextOptions = true;
                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                col.AppearanceHeader.Font = new Font("Tahoma", 9F, FontStyle.Bold);
                col.AppearanceHeader.ForeColor = Color.Blue;
                col.AppearanceHeader.Options.UseFont = true;
                col.AppearanceHeader.Options.UseForeColor = true;
                col.AppearanceHeader.Options.UseTextOptions = true;
                col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                col.Caption = names[i];
                col.DisplayFormat.FormatString = "{0:C2}";
                col.DisplayFormat.FormatType = FormatType.Custom;
                col.FieldName = names[i]; 
                col.Name = COL_PREFIX + names[i];
                col.SummaryItem.DisplayFormat = "{0:C2}";
                col.SummaryItem.SummaryType = SummaryItemType.Sum;
                col.UnboundType = UnboundColumnType.Object;
                col.Width = 70;
                col.VisibleIndex = colEmployName.VisibleIndex + i + 1;
                gridViewDetail.Columns.Add(col);
            }
        }

        /// <summary>
        /// 导出表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExportDetail_Click(object sender, EventArgs e)
        {
            // Exports the grid as it is shown, including the run-time item columns.
            GridViewHelper.Export(gridViewDetail);
        }

        /// <summary>
        /// 删除选择的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelDetail_Click(object sender, EventArgs e)
        {
            // Prompts only when at least one line is checked. It then removes checked lines from
            // the end so that removal does not skip a line.
            if (_ViewModel == null || _ViewModel.Details == null)
            {
                return;
            }
            if (_ViewModel.Details.Count == 0)
            {
                return;
            }
            int index = _ViewModel.Details.FindIndex(((HR_SalaryBalanceDetail model) =>
                                                       {
                                                           if (model.Checked)
                                                           {
                                                               return true;
                                                           }
                                                           return false;
                                                       }));
            if (index < 0)
            {
                return;
            }
            if (MessageThread(this, "确信要删除选择的明细数据吗？", MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            for (int i = _ViewModel.Details.Count - 1; i >= 0; i--)
            {
                if (_ViewModel.Details[i].Checked)
                {
                    _ViewModel.Details.RemoveAt(i);
                }
            }
            gridViewDetail.RefreshData();
        }
        #endregion

        #region 选择窗口

        /// <summary>
        /// 选择经手人
        /// </summary>
        private void lblHandler_Click(object sender, EventArgs e)
        {
            // The list is rebound only when the employee dialog reports a change. The previously
            // selected key is put back afterwards.
            FrmINFO_EmployeeList frm = new FrmINFO_EmployeeList();
            frm.ShowingMode = EnumShowingMode.EditDialog;
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {

                object keyValue = cboHandler.SelectedValue;
                cboHandler.DataSource = DictionaryBind.EmployeeBindList(true);
                cboHandler.SelectedValue = keyValue;
            }
        }

        //管理分类
        private void lblSalaryZT_Click(object sender, EventArgs e)
        {
            // Same refresh as for the handler, but for the salary account list.
            FrmHR_SalaryAccountList frm = new FrmHR_SalaryAccountList();
            frm.ShowDialog(this);
            if (frm.IsChanged)
            {
                object keyValue = cboSalaryAccount.SelectedValue;
                cboSalaryAccount.DataSource = DictionaryBind.SalaryAccountBindList(true);
                cboSalaryAccount.SelectedValue = keyValue;
            }
        }
        #endregion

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
            this.lblSalaryBalanceID = new System.Windows.Forms.Label();
            this.txtSalaryBalanceID = new YCMIS.Controls.YCTextBox();
            this.lblSalaryMonth = new System.Windows.Forms.Label();
            this.lblBillDate = new System.Windows.Forms.Label();
            this.dtpBillDate = new YCMIS.Controls.YCDateTimePicker();
            this.lblHandler = new System.Windows.Forms.Label();
            this.cboHandler = new YCMIS.Controls.YCComboBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.txtMemo = new YCMIS.Controls.YCTextBox();
            this.btnAddDetail = new System.Windows.Forms.Button();
            this.btnExportDetail = new System.Windows.Forms.Button();
            this.gridInfoDetail = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSeqNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckBox = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkCellCheckBox = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.keySalaryBalanceID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dynTemp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.lblSalaryZT = new System.Windows.Forms.Label();
            this.cboSalaryAccount = new YCMIS.Controls.YCComboBox();
            this.dtpSalaryMonth = new YCMIS.Controls.YCDateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnDelDetail = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSNo)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProgress
            // 
            this.picProgress.Location = new System.Drawing.Point(718, 223);
            //
            // lblSalaryBalanceID
            //
            this.lblSalaryBalanceID.AutoSize = true;
            this.lblSalaryBalanceID.Location = new System.Drawing.Point(636, 24);
            this.lblSalaryBalanceID.Name = "lblSalaryBalanceID";
            this.lblSalaryBalanceID.Size = new System.Drawing.Size(59, 12);
            this.lblSalaryBalanceID.TabIndex = 41;
            this.lblSalaryBalanceID.Text = "单据编号:";
            // 
            // txtSalaryBalanceID
            // 
            this.txtSalaryBalanceID.AllowNull = true;
            this.txtSalaryBalanceID.DataField = "SalaryBalanceID";
            this.txtSalaryBalanceID.DataName = "单据编号";
            this.txtSalaryBalanceID.DataType = System.TypeCode.Int64;
            this.txtSalaryBalanceID.IsLock = true;
            this.txtSalaryBalanceID.IsPrimaryKey = false;
            this.txtSalaryBalanceID.IsReadOnlyPlaceHolder = true;
            this.txtSalaryBalanceID.Location = new System.Drawing.Point(698, 21);
            this.txtSalaryBalanceID.Name = "txtSalaryBalanceID";
            this.txtSalaryBalanceID.PlaceHolder = "系统自动生成";
            this.txtSalaryBalanceID.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtSalaryBalanceID.ReadOnly = true;
            this.txtSalaryBalanceID.Size = new System.Drawing.Size(140, 21);
            this.txtSalaryBalanceID.TabIndex = 2;
            // 
            // lblSalaryMonth
            // 
            this.lblSalaryMonth.AutoSize = true;
            this.lblSalaryMonth.Location = new System.Drawing.Point(21, 24);
            this.lblSalaryMonth.Name = "lblSalaryMonth";
            this.lblSalaryMonth.Size = new System.Drawing.Size(59, 12);
            this.lblSalaryMonth.TabIndex = 43;
            this.lblSalaryMonth.Text = "工资月份:";
            // 
            // lblBillDate
            // 
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.Location = new System.Drawing.Point(21, 56);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(59, 12);
            this.lblBillDate.TabIndex = 45;
            this.lblBillDate.Text = "单据日期:";
            // 
            // dtpBillDate
            // 
            this.dtpBillDate.AllowNull = true;
            this.dtpBillDate.CustomFormat = "";
            this.dtpBillDate.DataField = "BillDate";
            this.dtpBillDate.DataName = "单据日期";
            this.dtpBillDate.DataType = System.TypeCode.DateTime;
            this.dtpBillDate.IsLock = false;
            this.dtpBillDate.IsPrimaryKey = false;
            this.dtpBillDate.Location = new System.Drawing.Point(82, 53);
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.ShowCheckBox = true;
            this.dtpBillDate.Size = new System.Drawing.Size(140, 21);
            this.dtpBillDate.TabIndex = 3;
            // 
            // lblHandler
            // 
            this.lblHandler.AutoSize = true;
            this.lblHandler.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHandler.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHandler.ForeColor = System.Drawing.Color.Blue;
            this.lblHandler.Location = new System.Drawing.Point(292, 56);
            this.lblHandler.Name = "lblHandler";
            this.lblHandler.Size = new System.Drawing.Size(59, 12);
            this.lblHandler.TabIndex = 46;
            this.lblHandler.Text = "经 手 人:";
            this.lblHandler.Click += new System.EventHandler(this.lblHandler_Click);
            // 
            // cboHandler
            // 
            this.cboHandler.AllowNull = false;
            this.cboHandler.DataField = "Handler";
            this.cboHandler.DataName = "经手人";
            this.cboHandler.DataType = System.TypeCode.String;
            this.cboHandler.DisplayMember = "Value";
            this.cboHandler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHandler.IsLock = false;
            this.cboHandler.IsPrimaryKey = false;
            this.cboHandler.Location = new System.Drawing.Point(354, 53);
            this.cboHandler.MaxLength = 100;
            this.cboHandler.Name = "cboHandler";
            this.cboHandler.Size = new System.Drawing.Size(207, 20);
            this.cboHandler.TabIndex = 4;
            this.cboHandler.ValueMember = "Key";
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(45, 88);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(35, 12);
            this.lblMemo.TabIndex = 50;
            this.lblMemo.Text = "备注:";
            // 
            // txtMemo
            // 
            this.txtMemo.AllowNull = true;
            this.txtMemo.DataField = "Memo";
            this.txtMemo.DataName = "备注";
            this.txtMemo.DataType = System.TypeCode.String;
            this.txtMemo.IsLock = false;
            this.txtMemo.IsPrimaryKey = false;
            this.txtMemo.IsReadOnlyPlaceHolder = false;
            this.txtMemo.Location = new System.Drawing.Point(82, 85);
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.PlaceHolder = "";
            this.txtMemo.PlaceHolderColor = System.Drawing.Color.Gray;
            this.txtMemo.Size = new System.Drawing.Size(756, 49);
            this.txtMemo.TabIndex = 5;
            // 
            // btnAddDetail
            // 
            this.btnAddDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddDetail.Location = new System.Drawing.Point(7, 187);
            this.btnAddDetail.Name = "btnAddDetail";
            this.btnAddDetail.Size = new System.Drawing.Size(89, 23);
            this.btnAddDetail.TabIndex = 1;
            this.btnAddDetail.Text = "生成工资表";
            this.btnAddDetail.UseVisualStyleBackColor = true;
            this.btnAddDetail.Click += new System.EventHandler(this.btnAddDetail_Click);
            // 
            // btnExportDetail
            // 
            this.btnExportDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExportDetail.Location = new System.Drawing.Point(154, 187);
            this.btnExportDetail.Name = "btnExportDetail";
            this.btnExportDetail.Size = new System.Drawing.Size(75, 23);
            this.btnExportDetail.TabIndex = 2;
            this.btnExportDetail.Text = "导出明细";
            this.btnExportDetail.UseVisualStyleBackColor = true;
            this.btnExportDetail.Click += new System.EventHandler(this.btnExportDetail_Click);
            // 
            // gridInfoDetail
            // 
            this.gridInfoDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridInfoDetail.Location = new System.Drawing.Point(1, 216);
            this.gridInfoDetail.MainView = this.gridViewDetail;
            this.gridInfoDetail.Name = "gridInfoDetail";
            this.gridInfoDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkCellCheckBox,
            this.btnSNo});
            this.gridInfoDetail.Size = new System.Drawing.Size(965, 388);
            this.gridInfoDetail.TabIndex = 4;
            this.gridInfoDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetail});
            // 
            // gridViewDetail
            // 
            this.gridViewDetail.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridViewDetail.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridViewDetail.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(216)))));
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(216)))));
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(245)))));
            this.gridViewDetail.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(227)))), ((int)(((byte)(245)))));
            this.gridViewDetail.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridViewDetail.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridViewDetail.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(136)))), ((int)(((byte)(122)))));
            this.gridViewDetail.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(171)))), ((int)(((byte)(177)))));
            this.gridViewDetail.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridViewDetail.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(221)))), ((int)(((byte)(208)))));
            this.gridViewDetail.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(209)))), ((int)(((byte)(188)))));
            this.gridViewDetail.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(209)))), ((int)(((byte)(188)))));
            this.gridViewDetail.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(234)))), ((int)(((byte)(221)))));
            this.gridViewDetail.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(234)))), ((int)(((byte)(221)))));
            this.gridViewDetail.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(234)))), ((int)(((byte)(221)))));
            this.gridViewDetail.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(234)))), ((int)(((byte)(221)))));
            this.gridViewDetail.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(216)))));
            this.gridViewDetail.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(226)))), ((int)(((byte)(216)))));
            this.gridViewDetail.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(211)))), ((int)(((byte)(215)))));
            this.gridViewDetail.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(130)))), ((int)(((byte)(134)))));
            this.gridViewDetail.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(197)))), ((int)(((byte)(180)))));
            this.gridViewDetail.Appearance.HorzLine.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(136)))), ((int)(((byte)(122)))));
            this.gridViewDetail.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.HorzLine.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewDetail.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(240)))));
            this.gridViewDetail.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridViewDetail.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(104)))), ((int)(((byte)(130)))), ((int)(((byte)(134)))));
            this.gridViewDetail.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.Preview.Options.UseFont = true;
            this.gridViewDetail.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.Row.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.Row.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gridViewDetail.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(201)))), ((int)(((byte)(207)))));
            this.gridViewDetail.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewDetail.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewDetail.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(197)))), ((int)(((byte)(180)))));
            this.gridViewDetail.Appearance.VertLine.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(136)))), ((int)(((byte)(122)))));
            this.gridViewDetail.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewDetail.Appearance.VertLine.Options.UseBorderColor = true;
            this.gridViewDetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.gridViewDetail.ColumnPanelRowHeight = 25;
            this.gridViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSeqNo,
            this.colCheckBox,
            this.keySalaryBalanceID,
            this.colEmployID,
            this.colEmployName,
            this.dynTemp,
            this.colMemo});
            this.gridViewDetail.GridControl = this.gridInfoDetail;
            this.gridViewDetail.Name = "gridViewDetail";
            this.gridViewDetail.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewDetail.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewDetail.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gridViewDetail.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewDetail.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewDetail.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewDetail.OptionsSelection.MultiSelect = true;
            this.gridViewDetail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewDetail.OptionsView.ColumnAutoWidth = false;
            this.gridViewDetail.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewDetail.OptionsView.ShowFooter = true;
            this.gridViewDetail.OptionsView.ShowGroupPanel = false;
            this.gridViewDetail.OptionsView.ShowIndicator = false;
            this.gridViewDetail.PaintStyleName = "MixedXP";
            this.gridViewDetail.RowHeight = 25;
            this.gridViewDetail.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridViewDetail.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridViewDetail_CustomDrawColumnHeader);
            this.gridViewDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewDetail_CellValueChanged);
            this.gridViewDetail.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewDetail_CellValueChanging);
            this.gridViewDetail.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewDetail_CustomUnboundColumnData);
            this.gridViewDetail.Click += new System.EventHandler(this.gridViewDetail_Click);
            // 
            // colSeqNo
            // 
            this.colSeqNo.AppearanceCell.Options.UseTextOptions = true;
            this.colSeqNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSeqNo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSeqNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colSeqNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSeqNo.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSeqNo.Caption = "序号";
            this.colSeqNo.FieldName = "SeqNo";
            this.colSeqNo.Name = "colSeqNo";
            this.colSeqNo.OptionsColumn.AllowEdit = false;
            this.colSeqNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSeqNo.OptionsColumn.AllowIncrementalSearch = false;
            this.colSeqNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSeqNo.OptionsColumn.ReadOnly = true;
            this.colSeqNo.OptionsColumn.ShowInCustomizationForm = false;
            this.colSeqNo.OptionsFilter.AllowAutoFilter = false;
            this.colSeqNo.OptionsFilter.AllowFilter = false;
            this.colSeqNo.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colSeqNo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colSeqNo.Visible = true;
            this.colSeqNo.VisibleIndex = 0;
            this.colSeqNo.Width = 35;
            // 
            // colCheckBox
            // 
            this.colCheckBox.ColumnEdit = this.chkCellCheckBox;
            this.colCheckBox.FieldName = "Checked";
            this.colCheckBox.Name = "colCheckBox";
            this.colCheckBox.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCheckBox.OptionsColumn.ShowCaption = false;
            this.colCheckBox.OptionsFilter.AllowAutoFilter = false;
            this.colCheckBox.OptionsFilter.AllowFilter = false;
            this.colCheckBox.Width = 30;
            // 
            // chkCellCheckBox
            // 
            this.chkCellCheckBox.AutoHeight = false;
            this.chkCellCheckBox.Name = "chkCellCheckBox";
            this.chkCellCheckBox.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // keySalaryBalanceID
            // 
            this.keySalaryBalanceID.Caption = "单据编号";
            this.keySalaryBalanceID.FieldName = "SalaryBalanceID";
            this.keySalaryBalanceID.MinWidth = 15;
            this.keySalaryBalanceID.Name = "keySalaryBalanceID";
            this.keySalaryBalanceID.OptionsColumn.AllowEdit = false;
            this.keySalaryBalanceID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.keySalaryBalanceID.OptionsColumn.ReadOnly = true;
            this.keySalaryBalanceID.OptionsFilter.AllowAutoFilter = false;
            this.keySalaryBalanceID.OptionsFilter.AllowFilter = false;
            this.keySalaryBalanceID.Width = 76;
            // 
            // colEmployID
            // 
            this.colEmployID.Caption = "职员编号";
            this.colEmployID.FieldName = "EmployID";
            this.colEmployID.MinWidth = 15;
            this.colEmployID.Name = "colEmployID";
            this.colEmployID.OptionsColumn.AllowEdit = false;
            this.colEmployID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colEmployID.OptionsColumn.ReadOnly = true;
            this.colEmployID.OptionsFilter.AllowAutoFilter = false;
            this.colEmployID.OptionsFilter.AllowFilter = false;
            this.colEmployID.Visible = true;
            this.colEmployID.VisibleIndex = 1;
            this.colEmployID.Width = 84;
            // 
            // colEmployName
            // 
            this.colEmployName.Caption = "姓名";
            this.colEmployName.FieldName = "EmployName";
            this.colEmployName.MinWidth = 15;
            this.colEmployName.Name = "colEmployName";
            this.colEmployName.OptionsColumn.AllowEdit = false;
            this.colEmployName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colEmployName.OptionsColumn.ReadOnly = true;
            this.colEmployName.OptionsFilter.AllowAutoFilter = false;
            this.colEmployName.OptionsFilter.AllowFilter = false;
            this.colEmployName.Visible = true;
            this.colEmployName.VisibleIndex = 2;
            this.colEmployName.Width = 108;
            // 
            // dynTemp
            // 
            this.dynTemp.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.dynTemp.AppearanceCell.Options.UseBackColor = true;
            this.dynTemp.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.dynTemp.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.dynTemp.AppearanceHeader.Options.UseFont = true;
            this.dynTemp.AppearanceHeader.Options.UseForeColor = true;
            this.dynTemp.Caption = "基本工资";
            this.dynTemp.DisplayFormat.FormatString = "{0:C2}";
            this.dynTemp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dynTemp.FieldName = "BasicSalary";
            this.dynTemp.Name = "dynTemp";
            this.dynTemp.SummaryItem.DisplayFormat = "{0:C2}";
            this.dynTemp.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.dynTemp.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.dynTemp.Visible = true;
            this.dynTemp.VisibleIndex = 3;
            // 
            // colMemo
            // 
            this.colMemo.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colMemo.AppearanceCell.Options.UseBackColor = true;
            this.colMemo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colMemo.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.colMemo.AppearanceHeader.Options.UseFont = true;
            this.colMemo.AppearanceHeader.Options.UseForeColor = true;
            this.colMemo.Caption = "备注";
            this.colMemo.FieldName = "Memo";
            this.colMemo.MinWidth = 15;
            this.colMemo.Name = "colMemo";
            this.colMemo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMemo.OptionsFilter.AllowAutoFilter = false;
            this.colMemo.OptionsFilter.AllowFilter = false;
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 4;
            this.colMemo.Width = 148;
            // 
            // btnSNo
            // 
            this.btnSNo.AutoHeight = false;
            this.btnSNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSNo.Name = "btnSNo";
            this.btnSNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnSNo_ButtonClick);
            // 
            // lblSalaryZT
            // 
            this.lblSalaryZT.AutoSize = true;
            this.lblSalaryZT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSalaryZT.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSalaryZT.ForeColor = System.Drawing.Color.Blue;
            this.lblSalaryZT.Location = new System.Drawing.Point(292, 24);
            this.lblSalaryZT.Name = "lblSalaryZT";
            this.lblSalaryZT.Size = new System.Drawing.Size(59, 12);
            this.lblSalaryZT.TabIndex = 51;
            this.lblSalaryZT.Text = "工资帐套:";
            this.lblSalaryZT.Click += new System.EventHandler(this.lblSalaryZT_Click);
            // 
            // cboSalaryAccount
            // 
            this.cboSalaryAccount.AllowNull = false;
            this.cboSalaryAccount.DataField = "SalaryAccount";
            this.cboSalaryAccount.DataName = "工资帐套";
            this.cboSalaryAccount.DataType = System.TypeCode.String;
            this.cboSalaryAccount.DisplayMember = "Value";
            this.cboSalaryAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSalaryAccount.FormattingEnabled = true;
            this.cboSalaryAccount.IsLock = false;
            this.cboSalaryAccount.IsPrimaryKey = false;
            this.cboSalaryAccount.Items.AddRange(new object[] {
            "未婚",
            "已婚",
            "离婚"});
            this.cboSalaryAccount.Location = new System.Drawing.Point(354, 21);
            this.cboSalaryAccount.MaxLength = 40;
            this.cboSalaryAccount.Name = "cboSalaryAccount";
            this.cboSalaryAccount.Size = new System.Drawing.Size(207, 20);
            this.cboSalaryAccount.TabIndex = 1;
            this.cboSalaryAccount.ValueMember = "Key";
            // 
            // dtpSalaryMonth
            // 
            this.dtpSalaryMonth.AllowNull = true;
            this.dtpSalaryMonth.CustomFormat = "yyyy-MM";
            this.dtpSalaryMonth.DataField = "";
            this.dtpSalaryMonth.DataName = "工资月份";
            this.dtpSalaryMonth.DataType = System.TypeCode.Empty;
            this.dtpSalaryMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSalaryMonth.IsLock = false;
            this.dtpSalaryMonth.IsPrimaryKey = false;
            this.dtpSalaryMonth.Location = new System.Drawing.Point(82, 21);
            this.dtpSalaryMonth.Name = "dtpSalaryMonth";
            this.dtpSalaryMonth.Size = new System.Drawing.Size(140, 21);
            this.dtpSalaryMonth.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboSalaryAccount);
            this.groupBox1.Controls.Add(this.dtpSalaryMonth);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.lblSalaryZT);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Controls.Add(this.cboHandler);
            this.groupBox1.Controls.Add(this.lblHandler);
            this.groupBox1.Controls.Add(this.dtpBillDate);
            this.groupBox1.Controls.Add(this.lblBillDate);
            this.groupBox1.Controls.Add(this.lblSalaryMonth);
            this.groupBox1.Controls.Add(this.txtSalaryBalanceID);
            this.groupBox1.Controls.Add(this.lblSalaryBalanceID);
            this.groupBox1.Location = new System.Drawing.Point(7, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(856, 145);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "单据主信息";
            // 
            // btnDelDetail
            // 
            this.btnDelDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDelDetail.Location = new System.Drawing.Point(286, 187);
            this.btnDelDetail.Name = "btnDelDetail";
            this.btnDelDetail.Size = new System.Drawing.Size(75, 23);
            this.btnDelDetail.TabIndex = 3;
            this.btnDelDetail.Text = "删除明细";
            this.btnDelDetail.UseVisualStyleBackColor = true;
            this.btnDelDetail.Visible = false;
            // 
            // FrmHR_SalaryBalanceEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 634);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnExportDetail);
            this.Controls.Add(this.btnDelDetail);
            this.Controls.Add(this.btnAddDetail);
            this.Controls.Add(this.gridInfoDetail);
            this.Name = "FrmHR_SalaryBalanceEdit";
            this.TabText = "工资结算单";
            this.Text = "工资结算单";
            this.Load += new System.EventHandler(this.FrmHR_SalaryBalanceEdit_Load);
            this.Controls.SetChildIndex(this.gridInfoDetail, 0);
            this.Controls.SetChildIndex(this.btnAddDetail, 0);
            this.Controls.SetChildIndex(this.btnDelDetail, 0);
            this.Controls.SetChildIndex(this.btnExportDetail, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.picProgress, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInfoDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCellCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSNo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblSalaryBalanceID;
        private YCMIS.Controls.YCTextBox txtSalaryBalanceID;
        private System.Windows.Forms.Label lblSalaryMonth;
        private System.Windows.Forms.Label lblBillDate;
        private YCMIS.Controls.YCDateTimePicker dtpBillDate;
        private System.Windows.Forms.Label lblHandler;
        private YCMIS.Controls.YCComboBox cboHandler;
        private System.Windows.Forms.Label lblMemo;
        private YCMIS.Controls.YCTextBox txtMemo;
        private System.Windows.Forms.Button btnAddDetail;
        private System.Windows.Forms.Button btnExportDetail;
        private DevExpress.XtraGrid.GridControl gridInfoDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        /// <summary>
        /// Bound to each detail's Checked property; its header is drawn as the select-all box.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCheckBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCellCheckBox;
        /// <summary>
        /// Repository button editor whose click handler opens Frm商品串号.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnSNo;
        /// <summary>
        /// Unbound string column filled with row numbers by the unbound-data handler.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSeqNo;
        private DevExpress.XtraGrid.Columns.GridColumn keySalaryBalanceID;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployID;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployName;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private System.Windows.Forms.Label lblSalaryZT;
        private YCMIS.Controls.YCComboBox cboSalaryAccount;
        private YCMIS.Controls.YCDateTimePicker dtpSalaryMonth;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Fixed designer column on BasicSalary with a summed footer. Its name lacks COL_PREFIX, so
        /// IniGridView never removes it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn dynTemp;
        private System.Windows.Forms.Button btnDelDetail;
    }
}
