/*
 * A barcode entry box that looks up what was scanned or typed and hands the match to its host
 * form. Pressing Enter checks the filter properties, clears the previous result, locks the box and
 * starts one of three background searches: products, in-stock serial numbers, or serials on past
 * sales. Each search calls a service off the UI thread, then marshals to an *Invoke method that
 * picks one result (directly, through a picker dialog, or by newest outbound record), stores it in
 * CurProduct or CurSNo and raises GotBarCode. The host can then call UpdateDetail to merge that
 * result into a bill's detail lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using AlriVik.RestWrapper;
using AlriVik.Model;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using RestAPI.Wrapper;
using AlriVik.Model.Reports;


namespace AlriVik.Client.UserControls
{
    public partial class ctrlBarCodeTextBox : BaseControl
    {
        public ctrlBarCodeTextBox()
        {
            InitializeComponent();
        }

        #region 属性
        /// <summary>
        /// Set when a product search ends with exactly one match or a pick from the dialog; cleared
        /// before each new search.
        /// </summary>
        private INFO_Product _CurProduct;
        public INFO_Product CurProduct
        {
            get { return _CurProduct; }
            set { _CurProduct = value; }
        }

        /// <summary>
        /// Set by the serial and sold-serial searches; UpdateDetail prefers it over CurProduct when
        /// both are set.
        /// </summary>
        private WM_StorageSerialNo _CurSNo;
        public WM_StorageSerialNo CurSNo
        {
            get { return _CurSNo; }
            set { _CurSNo = value; }
        }

        #endregion

        #region 筛选条件
        /// <summary>
        /// Warehouse sent as the "WHID" parameter of the product search, only when NeedWHID is
        /// true.
        /// </summary>
        private string _WHID = string.Empty;
        public string WHID
        {
            get { return _WHID; }
            set { _WHID = value; }
        }

        /// <summary>
        /// Null counts as false in every check below; when true, Enter is refused without a WHID
        /// and the product search adds the storage and warehouse parameters.
        /// </summary>
        private bool? _NeedWHID = null;
        public bool? NeedWHID
        {
            get { return _NeedWHID; }
            set { _NeedWHID = value; }
        }

        /// <summary>
        /// When true, Enter is refused until ClientID is filled.
        /// </summary>
        public bool? NeedClient { get; set; }

        /// <summary>
        /// Cleared by the sold-serial search and then filled from the newest matching sales row, so
        /// the host can read the buyer back after GotBarCode.
        /// </summary>
        private string _ClientID = string.Empty;
        public string ClientID
        {
            get { return _ClientID; }
            set { _ClientID = value; }
        }

        public string ClientName { get; set; }

        /// <summary>
        /// Only the date part is sent, as an inclusive lower bound of the sold-serial search;
        /// BillDateEnd works the same way as the upper bound.
        /// </summary>
        public DateTime? BillDateBegin { get; set; }


        public DateTime? BillDateEnd { get; set; }


        /// <summary>
        /// True switches Enter from the product search to a serial search, which also requires at
        /// least 4 typed characters.
        /// </summary>
        private bool? _IsSearchSNo = null;
        public bool? IsSearchSNo
        {
            get { return _IsSearchSNo; }
            set { _IsSearchSNo = value; }
        }


        /// <summary>
        /// 按销售单据查询
        /// </summary>
        public bool? IsSearchSaledSNo { get; set; }

        /// <summary>
        /// 开单明细
        /// </summary>
        public List<BillProdDetail> Detail
        {
            // Backed by _Detail; nothing else in this control reads or writes it.
            get { return _Detail; }
            set { _Detail = value; }
        }

        #endregion

        #region 事件
        /// <summary>
        /// Raised on the UI thread with null event args, after CurProduct or CurSNo has been set.
        /// </summary>
        public event EventHandler GotBarCode;

        /// <summary>
        /// Raised before the WHID, client and length checks, so a handler can fill WHID or ClientID
        /// in time for those checks to see them.
        /// </summary>
        public event EventHandler BeforeSearch;
        #endregion

        #region 用户事件

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            // The box is read-only while a search runs, so this guard also keeps a second Enter
            // from starting a parallel search thread.
            if (txtCode.ReadOnly || string.IsNullOrEmpty(txtCode.Text.Trim()))
            {
                return;
            }

            if (e.KeyCode == Keys.Enter)
            {
                if (BeforeSearch != null)
                {
                    BeforeSearch(this, null);
                }

                if (NeedWHID.HasValue && NeedWHID.Value && string.IsNullOrEmpty(WHID))
                {
                    MessageThread(this, "请指定相关仓库!", MessageBoxIcon.Exclamation);
                    return;
                }

                if (NeedClient.HasValue && NeedClient.Value && string.IsNullOrEmpty(ClientID))
                {
                    MessageThread(this, "请指定相关往来客户!", MessageBoxIcon.Exclamation);
                    return;
                }

                if (IsSearchSNo.HasValue && IsSearchSNo.Value && txtCode.Text.Length < 4)
                {
                    MessageThread(this, "序列号长度不能小于4位!", MessageBoxIcon.Exclamation);
                    return;
                }


                // Cleared first so a failed or empty search leaves no stale result for the host to
                // read.
                CurProduct = null;
                CurSNo = null;

                // Locks the box and shows the loading label; each search thread unlocks it again
                // in its finally block.
                EnabelControl(false);

                // Choice of search: IsSearchSNo false or null gives the product search; true gives
                // the sold-serial search when IsSearchSaledSNo is also true, otherwise the
                // in-stock serial search.
                if (IsSearchSNo.HasValue && IsSearchSNo.Value)
                {
                    if (IsSearchSaledSNo.HasValue && IsSearchSaledSNo.Value)
                    {
                        Thread _thread = new Thread(new ThreadStart(SearchSaledSNoProc));
                        _thread.Start();
                    }
                    else
                    {
                        Thread _thread = new Thread(new ThreadStart(SearchSNoProc));
                        _thread.Start();
                    }
                }
                else
                {
                    Thread _thread = new Thread(new ThreadStart(SearchProc));
                    _thread.Start();
                }
            }
        }

        /// <summary>
        /// Passing false makes the text read-only and shows the "loading" label over it; true
        /// reverses both.
        /// </summary>
        private void EnabelControl(bool value)
        {
            txtCode.ReadOnly = !value;
            lblMessage.Visible = !value;
        }

        #endregion

        #region 过程调用
        /// <summary>
        /// Runs on a worker thread: builds the product filter from the login user and typed text,
        /// calls the service, then hands the result to SearchInvoke on the UI thread.
        /// </summary>
        protected void SearchProc()
        {
            FilterInfo filter = new FilterInfo();
            filter.OrgID = Constant.LoginUser.OrgID;
            filter.UserName = Constant.LoginUser.UserName;

            filter.WithCache = true;

            try
            {
                filter.Paras.Add(new FilterPara()
                {
                    ParaName = "FuzzyValue",
                    Column = string.Empty,
                    Oper = EnumFilterOper.Equal,
                    Value = txtCode.Text,
                    OrderNo = 0
                });
                // With NeedWHID set, the search is narrowed to stock in the chosen warehouse
                // through the WithStorage and WHID parameters.
                if (NeedWHID.HasValue && NeedWHID.Value)
                {
                    filter.Paras.Add(new FilterPara()
                    {
                        ParaName = "WithStorage",
                        Column = "",
                        Oper = EnumFilterOper.Equal,
                        Value = true,
                        OrderNo = 1
                    });

                    filter.Paras.Add(new FilterPara()
                    {
                        ParaName = "WHID",
                        Column = "",
                        Oper = EnumFilterOper.Equal,
                        Value = _WHID,
                        OrderNo = 2
                    });
                }

                searchResult = null;
                listGrid = null;
                
                _CurProduct = null;

                searchResult = new AlriVikService().INFO_Product_GetModelList(filter);

                // Invoke blocks this thread until SearchInvoke returns, including any picker
                // dialog, so the finally block unlocks the box only after the user has chosen.
                this.Invoke(new InvokeHandler(SearchInvoke));
            }
            catch (Exception ex)
            {
                // Errors from the service or from SearchInvoke are shown as a message; the finally
                // block still unlocks the box.
                MessageThread(this, ex, MessageBoxIcon.Exclamation);
            }
            finally
            {
                InvokeIfOpen(this, new InvokeHandler<bool>(EnabelControl), true);
            }
        }

        /// <summary>
        /// On the UI thread: one match is taken directly, several open the quick-pick dialog and a
        /// cancel leaves CurProduct null.
        /// </summary>
        protected void SearchInvoke()
        {
            // A false result from ProcResultMsg stops here with the typed text kept, as do the
            // no-match case below.
            if (!ProcResultMsg(searchResult))
            {
                return;
            }

            listGrid = searchResult.DataExt;
            if (listGrid == null || listGrid.Count == 0)
            {
                MessageThread(this, "没有找到对应的商品！", MessageBoxIcon.Exclamation);
                return;
            }

            if (listGrid.Count == 1)
            {
                CurProduct = listGrid[0];
                if (GotBarCode != null)
                {
                    GotBarCode(this, null);
                }
            }
            else
            {
                frmSecProduct = new Frm商品快捷选择();
                frmSecProduct.GridDataSource = listGrid;
                if (frmSecProduct.ShowDialog(this.ParentForm) == DialogResult.OK
                    && frmSecProduct.CurProduct != null)
                {
                    CurProduct = frmSecProduct.CurProduct;
                    if (GotBarCode != null)
                    {
                        GotBarCode(this, null);
                    }
                }
            }
            // The text is cleared only after a result list came back, so the box is ready for the
            // next scan even when the dialog was cancelled.
            txtCode.Text = string.Empty;
        }

        /// <summary>
        /// Same pattern as SearchProc, but searches serial-number stock for serials ending in the
        /// trimmed text with quantity above zero.
        /// </summary>
        protected void SearchSNoProc()
        {
            FilterInfo filter = new FilterInfo();
            filter.OrgID = Constant.LoginUser.OrgID;
            filter.UserName = Constant.LoginUser.UserName;

            filter.WithCache = true;

            try
            {
                // EndsWith lets a short entry match: typing "12345" finds a serial such as
                // "ABC0012345".
                filter.Paras.Add(new FilterPara() { ParaName = "SerialNo", Column = "SerialNo", Oper = EnumFilterOper.EndsWith, Value = txtCode.Text.Trim(), OrderNo = 1 });
                filter.Paras.Add(new FilterPara() { ParaName = "Quantity", Column = "Quantity", Oper = EnumFilterOper.Greater, Value = 0, OrderNo = 2 });
                
                searchSNoResult = null;
                listSNoGrid = null;

                _CurProduct = null;

                searchSNoResult = new AlriVikService().WM_StorageSerialNo_GetModelList(filter);

                this.Invoke(new InvokeHandler(SearchSNoInvoke));
            }
            catch (Exception ex)
            {
                MessageThread(this, ex, MessageBoxIcon.Exclamation);
            }
            finally
            {
                InvokeIfOpen(this, new InvokeHandler<bool>(EnabelControl), true);
            }
        }

        /// <summary>
        /// Same selection rule as SearchInvoke, but fills CurSNo and uses the serial picker when
        /// several stock serials end with the same digits.
        /// </summary>
        protected void SearchSNoInvoke()
        {
            if (!ProcResultMsg(searchSNoResult))
            {
                return;
            }

            listSNoGrid = searchSNoResult.DataExt;
            if (listSNoGrid == null || listSNoGrid.Count == 0)
            {
                MessageThread(this, "没有查询到序列号的库存！", MessageBoxIcon.Exclamation);
                return;
            }

            if (listSNoGrid.Count == 1)
            {
                CurSNo = listSNoGrid[0];
                if (GotBarCode != null)
                {
                    GotBarCode(this, null);
                }
            }
            else
            {
                frmSecSNo = new Frm序列号快捷选择();
                frmSecSNo.GridDataSource = listSNoGrid;
                if (frmSecSNo.ShowDialog(this.ParentForm) == DialogResult.OK
                    && frmSecSNo.CurSNo != null)
                {
                    CurSNo = frmSecSNo.CurSNo;
                    if (GotBarCode != null)
                    {
                        GotBarCode(this, null);
                    }
                }
            }
            txtCode.Text = string.Empty;
        }

        /// <summary>
        /// Searches sales detail rows of business type 6 that list the typed serial, optionally
        /// within the bill date range, and passes them to SearchSaledSNoInvoke.
        /// </summary>
        protected void SearchSaledSNoProc()
        {
            FilterInfo filter = new FilterInfo();
            filter.OrgID = Constant.LoginUser.OrgID;
            filter.UserName = Constant.LoginUser.UserName;

            filter.WithCache = true;

            try
            {
                filter.Paras.Add(new FilterPara()
                {
                    Column = "BizType",
                    Oper = EnumFilterOper.Equal,
                    ParaName = "BizType",
                    Value = 6,
                    OrderNo = 4
                });

                if (BillDateBegin.HasValue)
                {
                    filter.Paras.Add(new FilterPara()
                    {
                        Column = "BillDate",
                        Oper = EnumFilterOper.GreaterEqual,
                        ParaName = "BillDateBegin",
                        Value = BillDateBegin.Value.Date,
                        OrderNo = 2
                    });
                }

                if (BillDateEnd.HasValue)
                {
                    filter.Paras.Add(new FilterPara()
                    {
                        Column = "BillDate",
                        Oper = EnumFilterOper.LessEqual,
                        ParaName = "BillDateTo",
                        Value = BillDateEnd.Value.Date,
                        OrderNo = 3
                    });
                }

                // The KeyDown guard already rejects blank text, so in practice this parameter is
                // always added.
                if (!string.IsNullOrEmpty(txtCode.Text))
                {
                    filter.Paras.Add(new FilterPara()
                    {
                        ParaName = "SerialNoList",
                        Column = string.Empty,
                        Oper = EnumFilterOper.Equal,
                        Value = txtCode.Text,
                        OrderNo = 6
                    });
                }


                // The client is reset so SearchSaledSNoInvoke can take it from the sales row it
                // selects.
                ClientID = string.Empty;
                ClientName = string.Empty;

                searchSaledResult = null;
                listSaledGrid = null;

                _CurProduct = null;
                _CurSNo = null;

                searchSaledResult = new ReportsService().SalesDetail_GetModelList(filter);

                this.Invoke(new InvokeHandler(SearchSaledSNoInvoke));
            }
            catch (Exception ex)
            {
                MessageThread(this, ex, MessageBoxIcon.Exclamation);
            }
            finally
            {
                InvokeIfOpen(this, new InvokeHandler<bool>(EnabelControl), true);
            }
        }

        /// <summary>
        /// On the UI thread: no dialog here; the newest outbound row is chosen and turned into
        /// CurSNo.
        /// </summary>
        protected void SearchSaledSNoInvoke()
        {
            if (!ProcResultMsg(searchSaledResult))
            {
                return;
            }

            listSaledGrid = searchSaledResult.DataExt;
            if (listSaledGrid == null || listSaledGrid.Count == 0)
            {
                string messageStr = string.Empty;

                // The date range is added to the message only when both ends are set; one end
                // alone gives just the not-found text.
                if (BillDateBegin.HasValue)
                {
                    if (BillDateEnd.HasValue)
                    {
                        messageStr = string.Format("销售单据日期范围：{0:yyyy-MM-dd} ～ {1:yyyy-MM-dd}", BillDateBegin, BillDateEnd) + Environment.NewLine;
                    }
                }

                MessageThread(this, messageStr + "没有查询到指定序列号的相关销售数据！", MessageBoxIcon.Exclamation);
                return;
            }

            // The empty case has already returned, so any row reaching here goes through this
            // branch.
            if (listSaledGrid.Count >= 1)
            {
                //按最新出库为准
                listSaledGrid.Sort(
                    delegate(SalesDetailReport x, SalesDetailReport y)
                     {
                         // Sorts by OutStoreID descending, with null treated as 0: ids 5, null, 9
                         // become 9, 5, null, so row 0 is the latest outbound record.
                         return (y.OutStoreID ?? 0).CompareTo(x.OutStoreID ?? 0);
                     });

                // A fresh serial record is filled from the chosen sales row; SalePrice comes from
                // the row's Price because the names differ.
                CurSNo = new WM_StorageSerialNo();
                Constant.ObjectSetValue(listSaledGrid[0], CurSNo);

                CurSNo.CostPrice = listSaledGrid[0].CostPrice;
                CurSNo.SalePrice = listSaledGrid[0].Price;

                // ClientID was cleared before the search, so unless something set it meanwhile,
                // the client of the chosen sale is taken.
                if (string.IsNullOrEmpty(ClientID))
                {
                    ClientID = listSaledGrid[0].ClientID;
                    ClientName = listSaledGrid[0].ClientName;
                }

                //计算序列号
                List<string> sNoList = Constant.GetSNoList(listSaledGrid[0].SerialNoList);
                // The row holds the full serial list of that sale; the first serial ending with
                // the typed text is used, so a list "A0012345, B0099999" with input "12345" gives
                // "A0012345", and no match leaves SerialNo null.
                string resultSNo = sNoList.Find(item => item.EndsWith(txtCode.Text.Trim()));
                CurSNo.SerialNo = resultSNo;

                if (GotBarCode != null)
                {
                    GotBarCode(this, null);
                }
            }

            txtCode.Text = string.Empty;
        }
        #endregion
    

        #region 开单明细中是否已经存在指定的商品
        /// <summary>
        /// 把扫描到的商品(CurProduct)或序列号(CurSNo)更新到单据明细: 已有该商品时累加数量或追加序列号, 否则新增一行
        /// </summary>
        /// <param name="details">单据明细列表</param>
        /// <param name="bizType">业务种类, 决定新增行的默认单价</param>
        /// <returns>新增或更新的明细行, 没有扫描结果时返回null</returns>
        public T UpdateDetail<T>(List<T> details, AlriVik.Model.Enums.EnumBizType bizType) where T : BillProdDetail, new()
        {
            if (details == null || (CurProduct == null && CurSNo == null))
            {
                return null;
            }
            // When both results are set the serial wins; the product id decides which existing
            // line is reused.
            string productId = CurSNo != null ? CurSNo.ProductID : CurProduct.ProductID;
            // Only the first line with the same ProductID is considered; null entries are skipped.
            T detail = details.Find(item => item != null && string.Equals(item.ProductID, productId));

            if (detail == null)
            {
                detail = new T();
                // Copies the product or serial fields by name; the stock quantity, memo and ids
                // that come along with them are reset below.
                Constant.ObjectSetValue(CurSNo != null ? (object)CurSNo : CurProduct, detail);
                detail.ID = null;
                detail.BillID = null;
                detail.Memo = string.Empty;
                // Serial lines start at 0 because the quantity is recounted from the serial list
                // below; a plain product line starts at 1.
                detail.Quantity = CurSNo != null ? 0 : 1;
                detail.Price = DefaultPrice(bizType);
                details.Add(detail);
            }
            else if (CurSNo == null && !(detail.IsSerialNo ?? false))
            {
                // A product without serials scanned again counts one more.
                detail.Quantity = (detail.Quantity ?? 0) + 1;
            }

            // Runs for new and existing lines alike: a new serial line goes from 0 to 1 after the
            // first serial is added, and scanning the same serial again leaves the count
            // unchanged.
            if (CurSNo != null && !string.IsNullOrEmpty(CurSNo.SerialNo))
            {
                // A serial already on the line is not added twice; the quantity follows the list.
                detail.IsSerialNo = true;
                if (!detail.HasSNo(CurSNo.SerialNo, Constant.SerialNo_Flag))
                {
                    detail.AddSNo(CurSNo.SerialNo, Constant.SerialNo_Flag);
                }
                detail.Quantity = detail.GetSNoCount(Constant.SerialNo_Flag);
            }
            // Recomputed on every call, with nulls as 0: quantity 3 at price 12.5 gives 37.5.
            detail.Amount = (detail.Quantity ?? 0) * (detail.Price ?? 0);
            return detail;
        }

        /// <summary>
        /// 新增明细行的默认单价: 采购类取最近进价, 销售类取销售价, 其它取成本价
        /// </summary>
        private decimal? DefaultPrice(AlriVik.Model.Enums.EnumBizType bizType)
        {
            // Only called for a new line, where UpdateDetail has made sure CurProduct is set
            // whenever CurSNo is null.
            switch (bizType)
            {
                case AlriVik.Model.Enums.EnumBizType.采购入库:
                case AlriVik.Model.Enums.EnumBizType.采购退货:
                case AlriVik.Model.Enums.EnumBizType.采购订货:
                case AlriVik.Model.Enums.EnumBizType.采购换货:
                case AlriVik.Model.Enums.EnumBizType.采购换入:
                case AlriVik.Model.Enums.EnumBizType.采购换出:
                case AlriVik.Model.Enums.EnumBizType.采购调价:
                case AlriVik.Model.Enums.EnumBizType.采购返利:
                    // For a product the latest purchase price is used, falling back to the
                    // standard buy price when it is null.
                    return CurSNo != null ? CurSNo.CostPrice : (CurProduct.LatestBuyPrice ?? CurProduct.BuyPrice);
                case AlriVik.Model.Enums.EnumBizType.销售出库:
                case AlriVik.Model.Enums.EnumBizType.零售出库:
                case AlriVik.Model.Enums.EnumBizType.销售退货:
                case AlriVik.Model.Enums.EnumBizType.销售订货:
                case AlriVik.Model.Enums.EnumBizType.销售换货:
                case AlriVik.Model.Enums.EnumBizType.销售换入:
                case AlriVik.Model.Enums.EnumBizType.销售换出:
                case AlriVik.Model.Enums.EnumBizType.销售调价:
                case AlriVik.Model.Enums.EnumBizType.销售返利:
                    return CurSNo != null ? CurSNo.SalePrice : CurProduct.SalePrice;
                default:
                    // Business types not listed above fall back to cost price.
                    return CurSNo != null ? CurSNo.CostPrice : CurProduct.CostPrice;
            }
        }

        private List<BillProdDetail> _Detail;

        /// <summary>
        /// Written by the worker thread and read by the matching *Invoke method; the blocking
        /// Invoke call keeps the two from running at the same time.
        /// </summary>
        private List<INFO_Product> listGrid;
        private ResultInfoExt<List<INFO_Product>> searchResult;
        /// <summary>
        /// Kept in a field only to hold the picker between creation and its dialog result; a new
        /// one is made for each multi-match search.
        /// </summary>
        private Frm商品快捷选择 frmSecProduct;

        private List<WM_StorageSerialNo> listSNoGrid;
        private ResultInfoExt<List<WM_StorageSerialNo>> searchSNoResult;
        private Frm序列号快捷选择 frmSecSNo;

        /// <summary>
        /// Sorted in place by SearchSaledSNoInvoke, so after a search its first row is the record
        /// used for CurSNo.
        /// </summary>
        private List<SalesDetailReport> listSaledGrid;
        private ResultInfoExt<List<SalesDetailReport>> searchSaledResult;      
        #endregion
    }
}
