/*
 * Lets the user pick one or more clients, either through a picker dialog opened by the button or
 * by typing a name or code and pressing Enter. Both paths end the same way: the chosen client
 * names, joined with commas, go into Text, and their IDs, joined with commas, go to SetValue, then
 * the base select handling runs. The Enter search runs on a new thread. It builds a filter from
 * the logged-in user, calls the service and returns to the UI thread through Invoke to show or
 * auto-pick the results. The control is read-only while the search runs and becomes editable again
 * in the finally block. ClientType and IsMultiSelect are copied to every picker dialog this
 * control opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using AlriVik.Model;
using AlriVik.Model.Enums;
using AlriVik.Client.Utility;
using AlriVik.RestWrapper;
using AlriVik.Client.CommonUI;
using System.Drawing;

namespace AlriVik.Client.UserControls
{
    /// <summary>
    /// 客户选择控件
    /// </summary>
    public class ctrlClientSelector : ctrlTextButton
    {
        /// <summary>
        /// Starts as 客户, so a new control searches that client type. Setting None makes SearchProc
        /// leave out the type condition.
        /// </summary>
        private EnumClientType _ClientType = EnumClientType.客户;

        public ctrlClientSelector()
        {
            this.PlaceHolder = "输入名称/拼音码敲回车";
        }

        /// <summary>
        /// 获取或设置客户类型
        /// </summary>
        public EnumClientType ClientType
        {
            get { return _ClientType; }
            set { _ClientType = value; }
        }

        public bool IsMultiSelect { get; set; }

        #region End Edit

        /// <summary>
        /// A Cancel result or an empty selection returns early, which leaves Text and the value
        /// unchanged and skips base.OnSelect.
        /// </summary>
        protected override void OnSelect()
        {
            Frm客户选择 frm = new Frm客户选择();
            frm.ClientType = this._ClientType;
            frm.IsMultiSelect = this.IsMultiSelect;
            if (frm.ShowDialog(this) == DialogResult.Cancel)
                return;
            if (frm.SelectedItems == null || frm.SelectedItems.Count == 0)
                return;
            string clientId = string.Empty;
            string clientName = string.Empty;
            // Each item adds a leading comma, and Trim(',') removes it. For example, clients A and
            // B with IDs 3 and 7 build ",A,B" and ",3,7", which become "A,B" and "3,7".
            foreach (VIEW_Client item in frm.SelectedItems)
            {
                clientId += "," + item.ClientID;
                clientName += "," + item.ClientName;
            }
            this.Text = clientName.Trim(',');
            this.SetValue(clientId.Trim(','));

            base.OnSelect();
        }

        /// <summary>
        /// Resets both the shown names and the stored ID value, so the two never disagree after a
        /// clear.
        /// </summary>
        protected override void OnClear()
        {
            this.Text = string.Empty;
            this.SetValue(string.Empty);

            base.OnClear();
        }

        /// <summary>
        /// Only Return starts a search. The current text is captured here and passed to the thread
        /// as its argument.
        /// </summary>
        protected override void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Making the field read-only stops edits while the search runs. SearchProc's
                // finally block turns it back on whatever the outcome.
                this.EnabledControl(false);
                object objValue = this.Text;
                Thread thread = new Thread(new ParameterizedThreadStart(this.SearchProc));
                thread.Start(objValue);
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// 启用或禁用控件
        /// 在线程中调用
        /// </summary>
        /// <param name="value"></param>
        private void EnabledControl(bool value)
        {
            this.ReadOnly = !value;
        }

        /// <summary>
        /// Runs on the background thread started by OnKeyDown. objValue is the text captured when
        /// Return was pressed.
        /// </summary>
        private void SearchProc(object objValue)
        {
            FilterInfo filter = new FilterInfo();
            filter.OrgID = Constant.LoginUser.OrgID;
            filter.UserName = Constant.LoginUser.UserName;
            filter.Paras = new List<FilterPara>();
            // The fuzzy condition is added only when there is text. An empty box searches by
            // client type alone, or with no conditions at all when ClientType is None.
            if (!string.IsNullOrEmpty(this.Text))
                filter.Paras.Add(new FilterPara() { ParaName = "FuzzyValue", Column = string.Empty,
                    Oper = EnumFilterOper.Equal, Value = objValue, OrderNo = 1 });
            // The enum is sent as its short value.
            if (this.ClientType != EnumClientType.None)
                filter.Paras.Add(new FilterPara() { ParaName = "ClientType", Column = "ClientType",
                    Oper = EnumFilterOper.Equal, Value = (short)this.ClientType, OrderNo = 2 });

            try
            {
                ResultInfoExt<List<VIEW_Client>> resultList
                   = new AlriVikService().VIEW_Client_GetModelList(filter);
                // When nothing matches, the method returns without changing Text or the value. The
                // finally block still re-enables the field.
                if (resultList == null || resultList.DataExt == null || resultList.DataExt.Count == 0)
                    return;
                this.Invoke(new InvokeHandler(() =>
                {
                    List<VIEW_Client> selectedList = new List<VIEW_Client>();
                    // A single match is taken at once, with no dialog.
                    if (resultList.DataExt.Count == 1)
                    {
                        //自动选择
                        selectedList.AddRange(resultList.DataExt);
                    }
                    else
                    { 
                        //多条记录时，弹出选择窗口
                        Frm客户选择 frm = new Frm客户选择();
                        frm.ClientType = this._ClientType;
                        frm.IsMultiSelect = this.IsMultiSelect;
                        // The dialog is preloaded with the typed text and the rows already
                        // fetched, so it shows these results instead of an empty grid.
                        frm.FuzzyValue = this.Text;
                        frm.GridDataSource = resultList.DataExt;
                        if (frm.ShowDialog(this) == DialogResult.Cancel)
                            return;
                       
                        if (frm.SelectedItems == null || frm.SelectedItems.Count == 0)
                            return;
                        selectedList.AddRange(frm.SelectedItems);
                    }
                    //选择控件
                    string clientId = string.Empty;
                    string clientName = string.Empty;
                    foreach (VIEW_Client item in selectedList)
                    {
                        clientId += "," + item.ClientID;
                        clientName += "," + item.ClientName;
                    }
                    this.Text = clientName.Trim(',');
                    this.SetValue(clientId.Trim(','));

                    // base.OnSelect is called directly instead of OnSelect, because this class's
                    // override would open the picker dialog a second time.
                    base.OnSelect();
                }));
            }
            catch (Exception ex)
            {
                // Errors from the service call or from the Invoke body are reported through
                // MessageThread.
                MessageThread(this, ex, MessageBoxIcon.Exclamation);
            }
            finally
            {
                // Passes true to EnabledControl through InvokeIfOpen after success, no match,
                // cancel or error alike.
                InvokeIfOpen(this, new InvokeHandler<bool>(this.EnabledControl), true);
            }
        }

        #endregion

        private IContainer components;
        private ToolTip toolTip1;
        private Label lblLoading;

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblLoading = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 30000;
            this.toolTip1.InitialDelay = 1000;
            this.toolTip1.ReshowDelay = 0;
            this.toolTip1.ShowAlways = true;
            // 
            // lblLoading
            // 
            this.lblLoading.AutoSize = true;
            this.lblLoading.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLoading.ForeColor = System.Drawing.Color.Blue;
            this.lblLoading.Location = new System.Drawing.Point(73, 4);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(65, 12);
            this.lblLoading.TabIndex = 3;
            this.lblLoading.Text = "检索中...";
            this.lblLoading.Visible = false;
            // 
            // ctrlClientSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblLoading);
            this.Name = "ctrlClientSelector";
            this.Size = new System.Drawing.Size(243, 21);
            this.Controls.SetChildIndex(this.lblLoading, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
  }
}
