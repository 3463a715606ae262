/*
 * Base user control for dictionary editing screens. It holds the tab title, an optional
 * organisation ID and the grid with its view. It offers virtual Search, Add, Save and Delete
 * hooks, plus CheckSaveProcess and CheckDeleteProcess guards, for subclasses to override. The base
 * hooks only maintain IsChanged: Search clears it, while Add, Save and Delete set it.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using AlriVik.Model;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlriVik.Client.DataDict
{
    public class ctrlDictionaryBase : AlriVik.Client.BaseUI.BaseControl
    {
        public string TabText { get; set; }

        public long? OrgID { get; set; }

        public GridControl Grid { set; get; }

        private GridView _GridView;
        public GridView GridView
        {
            // Assigning a view also subscribes to its CellValueChanged event, so each edited
            // column is refit to its content.
            set 
            {
                _GridView = value;
                this._GridView.CellValueChanged += new CellValueChangedEventHandler(_GridView_CellValueChanged);
            }
            get
            {
                return _GridView;
            }
        }

        void _GridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            e.Column.BestFit();
        }
        /// <summary>
        /// 界面是否发生更改
        /// </summary>
        /// <remarks>
        /// app框架定时需要检查判断界面是否发生更改决定重新加载数据，
        /// 因界面的编辑和常规流程不一样，根据这个设置判断
        /// 在需要显示刷新是
        /// </remarks>
        public virtual bool IsChanged { get; set; }

        /// <summary>
        /// 查找
        /// </summary>
        /// <param name="filter"></param>
        public virtual void Search(FilterInfo filter)
        {
            // An override that does not call base leaves IsChanged as it was, so the flag is not
            // reset after a reload.
            IsChanged = false;
        }
        /// <summary>
        /// 检查是否可删除
        /// </summary>
        /// <returns>true:可删除，false:不可删除</returns>
        public virtual bool CheckDeleteProcess()
        {
            // The base guard always permits deletion; a subclass returns false to signal that the
            // delete must not proceed.
            return true;
        }
        /// <summary>
        /// 删除
        /// </summary>
        public virtual void Delete()
        {
            IsChanged = true;
        }
        /// <summary>
        /// 检查是否可保存
        /// </summary>
        /// <returns>true:可保存，false:不可保存</returns>
        public virtual bool CheckSaveProcess()
        {
            return true;
        }
        /// <summary>
        /// 保存
        /// </summary>
        public virtual void Save()
        {
            IsChanged = true;
        }
        /// <summary>
        /// 增加
        /// </summary>
        public virtual void Add()
        {
            IsChanged = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose call, not on the
            // finalizer path, and only when the container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ctrlDictionaryBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ctrlDictionaryBase";
            this.Size = new System.Drawing.Size(420, 339);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
