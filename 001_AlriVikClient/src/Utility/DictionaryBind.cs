/*
 * Builds the key and text pairs that drop-down lists bind to, one static member per kind of
 * choice. Four methods turn an enum into pairs of numeric value and member name, taken from the
 * caller's subset or, when that argument is null, from every member of the enum. The other bind
 * methods read a static list property that has to be assigned from outside before the call. Until
 * it is, they return only the optional blank entry, and they skip null items. Each bind method
 * builds a new List per call and may put a blank entry first, whose key differs from method to
 * method (null, -1 or ""). GetWHName and ProductPriceTypeList read the warehouse and price lists
 * in other ways.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

using AlriVik.Client;
using AlriVik.Model;
using YCMIS.Controls;
using AlriVik.Model.Enums;

namespace AlriVik.Client.Utility
{
    /// <summary>
    /// 创建字典集合
    /// </summary>
    public class DictionaryBind
    {
        #region 账户分类
        /// <summary>
        /// 账户分类下拉列表
        /// </summary>
        /// <param name="isWithBlank">是否带空白项</param>
        /// <param name="accountTypes">账户类型的集合</param>
        /// <returns></returns>
        public static IEnumerable<DictionaryEntry> AccountTypeBindList(bool isWithBlank, IEnumerable<EnumAccountType> accountTypes)
        {
            // A fresh list on every call, so a caller may add to or reorder the result without
            // changing what later calls return.
            List<DictionaryEntry> lstDictionary = new List<DictionaryEntry>();

            // The blank entry always comes first, with a null key and empty text, so a bound
            // control can show "nothing selected"; code that reads the selected key must then
            // expect null.
            if (isWithBlank)
            {
                lstDictionary.Add(new DictionaryEntry(null, string.Empty));
            }

            // Only a null argument means "all members". An empty but non-null sequence adds no
            // enum entries, so the result is just the blank, if one was asked for.
            if (accountTypes != null)
            {
                foreach (EnumAccountType enu in accountTypes)
                {
                    // Keys from a caller's list are boxed as short, the same as keys from the full
                    // enum below, so a lookup that compares keys with Equals matches either branch.
                    lstDictionary.Add(new DictionaryEntry((short)enu, enu.ToString()));
                }
            }
            else
            {
                // Enum.GetValues yields members ordered by their underlying value, so the list
                // comes out in numeric order rather than alphabetical order.
                var  quuAccountTypes = from EnumAccountType e in Enum.GetValues(typeof(EnumAccountType))
                                      select e;

                foreach (EnumAccountType enu in quuAccountTypes)
                {
                    // Key is the member's value boxed as a short, text is its identifier; for
                    // example a member whose value is 3 gives key (short)3 with its name as the
                    // text.
                    lstDictionary.Add(new DictionaryEntry((short)enu, enu.ToString()));
                }
            }

            return lstDictionary;
        }
        #endregion

        #region 经营分类
        /// <summary>
        /// 经营分类下拉列表
        /// </summary>
        /// <param name="isWithBlank">是否带空白项</param>
        /// <param name="bizTypes">经营类型</param>
        /// <returns></returns>
        public static IEnumerable<DictionaryEntry> BizTypeBindList(bool isWithBlank, IEnumerable<EnumBizType> bizTypes)
        {
            List<DictionaryEntry> lstDictionary = new List<DictionaryEntry>();

            // Same blank entry as the other enum lists: null key, empty text, placed first.
            if (isWithBlank)
            {
                lstDictionary.Add(new DictionaryEntry(null, string.Empty));
            }
            if (bizTypes != null)
            {
                // A value in the caller's sequence that is not a defined member still gets an
                // entry, with its number as the text, because ToString falls back to the numeric
                // value.
                foreach (EnumBizType enu in bizTypes)
                {
                    // Keys from the caller's sequence are boxed as int here, while the all-members
                    // branch below boxes them as short. A boxed Int32 3 and a boxed Int16 3 are
                    // not Equal as objects, so code comparing keys must allow for whichever branch
                    // produced them.
                    lstDictionary.Add(new DictionaryEntry((int)enu, enu.ToString()));
                }
            }
            else
            {
                // A null bizTypes lists every defined EnumBizType, ordered by underlying value.
                var quuEnum = from EnumBizType e in Enum.GetValues(typeof(EnumBizType))
                                      select e;

                foreach (EnumBizType enu in quuEnum)
                {
                    // Key boxed as short here; see the int boxing in the branch above.
                    lstDictionary.Add(new DictionaryEntry((short)enu, enu.ToString()));
                }
            }

            return lstDictionary;
        }
        #endregion

        #region 单据状态
        /// <summary>
        /// 单据状态下拉列表
        /// </summary>
        /// <param name="isWithBlank">是否带空白项</param>
        /// <param name="billStatus">单据状态集合</param>
        /// <returns></returns>
        public static IEnumerable<DictionaryEntry> BillStatusBindList(bool isWithBlank, IEnumerable<EnumBillStatus> billStatus)
        {
            List<DictionaryEntry> lstDictionary = new List<DictionaryEntry>();

            if (isWithBlank)
            {
                // Null key and empty text for the optional blank, placed ahead of the statuses.
                lstDictionary.Add(new DictionaryEntry(null, string.Empty));
            }

            if (billStatus != null)
            {
                foreach (EnumBillStatus enu in billStatus)
                {
                    // As in BizTypeBindList, a caller's subset gives int keys, while the full enum
                    // below gives short keys for the same values.
                    lstDictionary.Add(new DictionaryEntry((int)enu, enu.ToString()));
                }
            }
            else
            {
                // With no subset, every EnumBillStatus member is listed in numeric order.
                var quuStatus = from EnumBillStatus e in Enum.GetValues(typeof(EnumBillStatus))
                                select e;

                foreach (EnumBillStatus enu in quuStatus)
                {
                    lstDictionary.Add(new DictionaryEntry((short)enu, enu.ToString()));
                }
            }

            return lstDictionary;
        }
        #endregion

        #region 业务往来类型
        /// <summary>
        /// 业务往来类型下拉列表
        /// </summary>
        /// <param name="isWithBlank">是否带空白项</param>
        /// <param name="bizTypes">业务往来类型</param>
        /// <returns></returns>
        public static IEnumerable<DictionaryEntry> BizDataACTypeBindList(bool isWithBlank, IEnumerable<EnumBizDataACType> bizTypes)
        {
            List<DictionaryEntry> lstDictionary = new List<DictionaryEntry>();

            if (isWithBlank)
            {
                // This blank carries the int -1 instead of null, while the real entries carry
                // short keys, so a check for "nothing chosen" has to compare against -1 and not
                // against null.
                lstDictionary.Add(new DictionaryEntry(-1, string.Empty));
            }

            if (bizTypes != null)
            {
                foreach (EnumBizDataACType enu in bizTypes)
                {
                    // Both branches box keys as short, so key types here do not depend on whether
                    // a subset was passed.
                    lstDictionary.Add(new DictionaryEntry((short)enu, enu.ToString()));
                }
            }
            else
            {
                var quuEnum = from EnumBizDataACType e in Enum.GetValues(typeof(EnumBizDataACType))
                                      select e;

                foreach (EnumBizDataACType enu in quuEnum)
                {
                    lstDictionary.Add(new DictionaryEntry((short)enu, enu.ToString()));
                }
            }
            // The list holds the -1 blank, if requested, followed by the enum entries in the order
            // they were enumerated.
            return lstDictionary;
        }
        #endregion

        #region 角色
        /// <summary>
        /// 角色列表
        /// </summary>
        static public IEnumerable<SYS_Role> RoleList { set; get; }
        /// <summary>
        /// 角色
        /// </summary>
        /// <param name="isWithBlank"></param>
        /// <returns></returns>
        public static IEnumerable<DictionaryEntry> RoleBindList(bool isWithBlank)
        {
            // Reads the static RoleList, which must have been assigned before this call for any
            // roles to appear.
            List<DictionaryEntry> lstRole = new List<DictionaryEntry>();
            if (isWithBlank)
            {
                // Null-keyed blank, the same convention as the enum lists.
                lstRole.Add(new DictionaryEntry(null, string.Empty));
            }
            // While RoleList is unassigned, the result is empty or blank-only rather than an
            // error.
            if (RoleList != null)
            {
                foreach (SYS_Role role in RoleList)
                {
                    // A role without a RoleID is skipped, because its key is that ID converted to
                    // long.
                    if (role != null && role.RoleID != null)
                    {
                        // For example a role with RoleID 12 gives key 12L, with RoleName as the
                        // text shown.
                        lstRole.Add(new DictionaryEntry((long)role.RoleID, role.RoleName));
                    }
                }
            }
            return lstRole;
        }
        #endregion

        #region 发票类型
        /// <summary>
        /// 发票类型列表
        /// </summary>
        static public IEnumerable<BASE_InvoiceType> InvoiceTypeList { set; get; }
        /// <summary>
        /// 发票类型
        /// </summary>
        /// <param name="isWithBlank"></param>
        /// <returns></returns>
        static public IEnumerable<DictionaryEntry> InvoiceTypeBindList(bool isWithBlank)
        {
            List<DictionaryEntry> lstDictionaryEntry = new List<DictionaryEntry>();
            if (isWithBlank)
            {
                // The blank here uses "" as its key instead of null, matching the string keys that
                // follow.
                lstDictionaryEntry.Add(new DictionaryEntry("", string.Empty));
            }
            // No invoice types assigned yet: return whatever was built so far, which is empty or
            // the blank alone.
            if (InvoiceTypeList == null)
            {
                return lstDictionaryEntry;
            }

            //创建绑定静态数据
            foreach (var item in InvoiceTypeList)
            {
                if (item != null)
                {
                    // Key and text are both InvoiceType, so the value a caller reads back is the
                    // type's display text, not an ID.
                    lstDictionaryEntry.Add(new DictionaryEntry(item.InvoiceType, item.InvoiceType));
                }
            }
            return lstDictionaryEntry;
        }

        #endregion

        #region 付款方式类型
        /// <summary>
        /// 付款方式类型列表
        /// </summary>
        static public IEnumerable<BASE_PaymentType> PaymentTypeList { set; get; }
        /// <summary>
        /// 付款方式类型
        /// </summary>
        /// <param name="isWithBlank"></param>
        /// <returns></returns>
        static public IEnumerable<DictionaryEntry> PaymentTypeBindList(bool isWithBlank)
        {
            List<DictionaryEntry> lstDictionaryEntry = new List<DictionaryEntry>();
            if (isWithBlank)
            {
                lstDictionaryEntry.Add(new DictionaryEntry("", string.Empty));
            }
            // PaymentTypeList unset gives an empty or blank-only result.
            if (PaymentTypeList == null)
            {
                return lstDictionaryEntry;
            }

            //创建绑定静态数据
            foreach (var item in PaymentTypeList)
            {
                if (item != null)
                {
                    // TypeName serves as both key and text, so selections are stored as the name.
                    lstDictionaryEntry.Add(new DictionaryEntry(item.TypeName, item.TypeName));
                }
            }
            return lstDictionaryEntry;
        }

        #endregion

        #region 提成方案
        /// <summary>
        /// 提成方案列表
        /// </summary>
        static public IEnumerable<HR_CommissionPlan> CommissionPlanList { set; get; }
        /// <summary>
        /// 提成方案
        /// </summary>
        /// <param name="isWithBlank"></param>
        /// <returns></returns>
        static public IEnumerable<DictionaryEntry> CommissionPlanBindList(bool isWithBlank)
        {
            List<DictionaryEntry> lstDictionaryEntry = new List<DictionaryEntry>();
            if (isWithBlank)
            {
                // The blank key is -1 instead of null or "", so "no plan chosen" is detected by
                // comparing with -1.
                lstDictionaryEntry.Add(new DictionaryEntry(-1, string.Empty));
            }
            if (CommissionPlanList == null)
            {
                return lstDictionaryEntry;
            }

            //创建绑定静态数据
            foreach (var item in CommissionPlanList)
            {
                if (item != null)
                {
                    // Key is PlanID and text is PlanName, so the control shows names but yields
                    // IDs.
                    lstDictionaryEntry.Add(new DictionaryEntry(item.PlanID, item.PlanName));
                }
            }
            return lstDictionaryEntry;
        }
        #endregion

        #region 品牌类型
        /// <summary>
        /// 品牌类型列表
        /// </summary>
        static public IEnumerable<BASE_Brand> BrandList { set; get; }
        /// <summary>
        /// 品牌类型
        /// </summary>
        /// <param name="isWithBlank"></param>
        /// <returns></returns>
        static public IEnumerable<DictionaryEntry> BrandBindList(bool isWithBlank)
        {
            List<DictionaryEntry> lstDictionaryEntry = new List<DictionaryEntry>();
            if (isWithBlank)
            {
                lstDictionaryEntry.Add(new DictionaryEntry("", string.Empty));
            }
            if (BrandList == null)
            {
                return lstDictionaryEntry;
            }

            //创建绑定静态数据
            foreach (var item in BrandList)
            {
                if (item != null)
                {
                    // Brand text is used as both key and caption.
                    lstDictionaryEntry.Add(new DictionaryEntry(item.Brand, item.Brand));
                }
            }
            return lstDictionaryEntry;
        }
        #endregion

        #region 取得职员列表
        /// <summary>
        /// 职员列表
        /// </summary>
        static public IEnumerable<INFO_Employee> EmployeeeList { set; get; }
        /// <summary>
        /// 创建职员类型
        /// </summary>
        /// <param name="isWithBlank"></param>
        /// <returns></returns>
        static public IEnumerable<DictionaryEntry> EmployeeBindList(bool isWithBlank)
        {
            List<DictionaryEntry> lstDictionaryEntry = new List<DictionaryEntry>();
            if (isWithBlank)
            {
                // Blank keyed with "", while real entries are keyed by EmployID, so an empty
                // selection is told apart by that "" key.
                lstDictionaryEntry.Add(new DictionaryEntry("", string.Empty));
            }
            if (EmployeeeList == null)
            {
                return lstDictionaryEntry;
            }

            //创建绑定静态数据
            foreach (var item in EmployeeeList)
            {
                if (item != null)
                {
                    // Shows EmployName and yields EmployID.
                    lstDictionaryEntry.Add(new DictionaryEntry(item.EmployID, item.EmployName));
                }
            }
            return lstDictionaryEntry;
        }
        #endregion

        #region 仓库
        /// <summary>
        /// 仓库
        /// </summary>
        static public IEnumerable<INFO_WareHouse> WareHouseList { set; get; }
        /// <summary>
        /// 获取仓库名称
        /// </summary>
        /// <param name="WHID"></param>
        /// <returns></returns>
        static public string GetWHName(string WHID)
        {
            // Returns "" both when no warehouses are loaded and when no ID matches, so callers
            // cannot tell these two cases apart. Count() walks the whole sequence once before the
            // search.
            if ((WareHouseList == null) || (WareHouseList.Count() == 0))
            {
                return string.Empty;
            }
            // The first warehouse whose WHID equals the argument wins; any later entries with the
            // same ID are never returned.
            var whouse = WareHouseList.FirstOrDefault(filter => filter.WHID == WHID);
            if (whouse != null)
            {
                return whouse.WHName;
            }
            return "";
        }
        /// <summary>
        /// 创建仓库类型
        /// </summary>
        /// <param name="isWithBlank"></param>
        /// <returns></returns>
        static public IEnumerable<DictionaryEntry> WareHouseBindList(bool isWithBlank)
        {
            List<DictionaryEntry> lstDictionaryEntry = new List<DictionaryEntry>();
            if (isWithBlank)
            {
                // Blank keyed with "" ahead of the warehouses.
                lstDictionaryEntry.Add(new DictionaryEntry("", string.Empty));
            }
            if (WareHouseList == null)
            {
                return lstDictionaryEntry;
            }

            //创建绑定静态数据
            foreach (var item in WareHouseList)
            {
                if (item != null)
                {
                    // Keyed by WHID, the same ID that GetWHName maps back to WHName.
                    lstDictionaryEntry.Add(new DictionaryEntry(item.WHID, item.WHName));
                }
            }
            return lstDictionaryEntry;
        }
        #endregion

        #region 银行账户
        /// <summary>
        /// 银行账户
        /// </summary>
        static public IEnumerable<INFO_BankAccount> BankAccountList { set; get; }
        /// <summary>
        /// 创建银行账户类型
        /// </summary>
        /// <param name="isWithBlank"></param>
        /// <returns></returns>
        static public IEnumerable<DictionaryEntry> BankAccountBindList(bool isWithBlank)
        {
            List<DictionaryEntry> lstDictionaryEntry = new List<DictionaryEntry>();
            if (isWithBlank)
            {
                // Blank keyed with "" ahead of the accounts.
                lstDictionaryEntry.Add(new DictionaryEntry("", string.Empty));
            }
            if (BankAccountList == null)
            {
                return lstDictionaryEntry;
            }

            //创建绑定静态数据
            foreach (var item in BankAccountList)
            {
                if (item != null)
                {
                    // Shows AccountName and yields AccountID.
                    lstDictionaryEntry.Add(new DictionaryEntry(item.AccountID, item.AccountName));
                }
            }
            return lstDictionaryEntry;
        }
        #endregion

        #region 报价类型
        /// <summary>
        /// 报价类型
        /// </summary>
        static public IEnumerable<BASE_Price> PriceTypeList { set; get; }

        /// <summary>
        /// 报价类型
        /// </summary>
        static public List<INFO_Product_Price> ProductPriceTypeList
        {
            get
            {
                // A new list is built on every read, so changes made to the returned objects are
                // not kept between reads.
                List<INFO_Product_Price> lstPrice = new List<INFO_Product_Price>();
                foreach (var item in PriceTypeList)
                {
                    // Only OrgID and PriceName are copied from each price type; the other members
                    // of INFO_Product_Price keep their default values.
                    lstPrice.Add(new INFO_Product_Price { OrgID = item.OrgID, PriceName = item.PriceName });
                }
                return lstPrice;
            }
        }
        #endregion

        #region 库存调整类型
        /// <summary>
        /// 库存调整类型列表
        /// </summary>
        static public IEnumerable<BASE_StorageAdjustType> StorageAdjustTypeList { set; get; }
        /// <summary>
        /// 获取库存调整类型
        /// </summary>
        /// <param name="isWithBlank"></param>
        /// <returns></returns>
        static public IEnumerable<DictionaryEntry> StorageAdjustTypeBindList(bool isWithBlank)
        {
            List<DictionaryEntry> lstDictionaryEntry = new List<DictionaryEntry>();
            if (isWithBlank)
            {
                // Blank keyed with "" ahead of the adjustment types.
                lstDictionaryEntry.Add(new DictionaryEntry("", string.Empty));
            }
            if (StorageAdjustTypeList == null)
            {
                return lstDictionaryEntry;
            }

            //创建绑定静态数据
            foreach (var item in StorageAdjustTypeList)
            {
                if (item != null)
                {
                    // AdjustName is both key and text, so the selected value is the adjustment's
                    // name.
                    lstDictionaryEntry.Add(new DictionaryEntry(item.AdjustName, item.AdjustName));
                }
            }
            return lstDictionaryEntry;
        }
        #endregion

        #region 工资账户
        /// <summary>
        /// 工资账户
        /// </summary>
        static public IEnumerable<HR_SalaryAccount> SalaryAccountList { set; get; }
        /// <summary>
        /// 创建工资账户类型
        /// </summary>
        /// <param name="isWithBlank"></param>
        /// <returns></returns>
        static public IEnumerable<DictionaryEntry> SalaryAccountBindList(bool isWithBlank)
        {
            List<DictionaryEntry> lstDictionaryEntry = new List<DictionaryEntry>();
            if (isWithBlank)
            {
                lstDictionaryEntry.Add(new DictionaryEntry("", string.Empty));
            }
            if (SalaryAccountList == null)
            {
                return lstDictionaryEntry;
            }

            //创建绑定静态数据
            foreach (var item in SalaryAccountList)
            {
                if (item != null)
                {
                    // AccountName is both key and text; unlike BankAccountBindList, no ID is
                    // involved.
                    lstDictionaryEntry.Add(new DictionaryEntry(item.AccountName, item.AccountName));
                }
            }
            return lstDictionaryEntry;
        }
        #endregion

        #region 部门
        /// <summary>
        /// 部门列表
        /// </summary>
        static public IEnumerable<SYS_SubOrgInfo> SubOrgInfoList { set; get; }
        /// <summary>
        /// 获取部门类型
        /// </summary>
        /// <param name="isWithBlank"></param>
        /// <returns></returns>
        static public IEnumerable<DictionaryEntry> SubOrgInfoBindList(bool isWithBlank)
        {
            List<DictionaryEntry> lstDictionaryEntry = new List<DictionaryEntry>();
            if (isWithBlank)
            {
                // This blank goes back to a null key, unlike the "" blanks used by the other
                // list-backed methods.
                lstDictionaryEntry.Add(new DictionaryEntry(null, string.Empty));
            }
            if (SubOrgInfoList == null)
            {
                return lstDictionaryEntry;
            }

            //创建绑定静态数据
            foreach (var item in SubOrgInfoList)
            {
                if (item != null)
                {
                    // Keyed by SubOrgID, with SubOrgName as the displayed text.
                    lstDictionaryEntry.Add(new DictionaryEntry(item.SubOrgID, item.SubOrgName));
                }
            }
            return lstDictionaryEntry;
        }
        #endregion
    }    
}
