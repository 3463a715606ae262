/*
 * Represents one employee's salary row for a month, storing salary items as comma-separated
 * item:value pairs. SalaryData is the mapped and serialized form: setting it splits the string
 * into a private list, and reading it joins the list back together. GetSalaryValue and
 * SetSalaryValue read and replace single items in that list, so their changes appear in SalaryData
 * on its next read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model.Reports
{
    /// <summary>
    /// 工资表
    /// </summary>
    [Serializable]
    [DataContract]
    public class SalaryReport:BaseModel
    {
        /// <summary>
        /// 账套ID
        /// </summary>
        [DataMember]
        [ResultColumn]
        public override long? OrgID
        {
            get
            {
                return base.OrgID;
            }
            set
            {
                base.OrgID = value;
            }
        }
                
        /// <summary>
        /// 工资期初单据ID
        /// </summary>
        [DataMember]
        [ResultColumn]
        public long? SalaryBalanceID { get; set; }
        
        /// <summary>
        /// 工资账户
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string SalaryAccount { get; set; }
                
        /// <summary>
        /// 工资项目已逗号分隔
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string SalaryItemNames { get; set; }
                
        /// <summary>
        /// 工资月份
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string SalaryMonth { get; set; }
        
        /// <summary>
        /// 不可修改，审核日期
        /// </summary>
        [DataMember]
        [ResultColumn]
        public DateTime? BillDate { get; set; }
                
        /// <summary>
        /// 职员编号
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string EmployID { get; set; }

        /// <summary>
        /// 职员姓名
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string EmployName { get; set; }

        /// <summary>
        /// Each entry has the form "item:value", for example "Base:1200". This list is the only
        /// storage behind SalaryData.
        /// </summary>
        private List<string> _SalaryDataList = new List<string>();
        /// <summary>
        /// 包括固定工资和可变动的工资数据：基本工资:1200,保险金:800
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string SalaryData 
        {
            get
            {
                // Joins the entries in list order, so ["Base:1200", "Ins:800"] reads back as
                // "Base:1200,Ins:800".
                return string.Join(",", _SalaryDataList.ToArray());
            }
            set
            {
                // A fresh list replaces the old one, so every earlier entry is discarded.
                _SalaryDataList = new List<string>();

                if (!string.IsNullOrEmpty(value))
                {
                    // Splits at every comma, so no item or value may contain a comma. A null or
                    // empty string leaves the list empty.
                    _SalaryDataList.AddRange(value.Split(','));
                }
            }
        }

        /// <summary>
        /// 获取工资数据
        /// </summary>
        /// <param name="SalaryItem"></param>
        /// <returns></returns>
        public string GetSalaryValue(string SalaryItem)
        {
            // A missing or empty list yields an empty string, not null.
            if (_SalaryDataList == null || _SalaryDataList.Count == 0)
            {
                return string.Empty;
            }

            // The ":" is appended so that "Base" matches "Base:1200" but not "BaseBonus:50". Only
            // the first matching entry is used.
            string strSalaryItem = _SalaryDataList.Find(item => item.StartsWith(SalaryItem + ":"));

            if (!string.IsNullOrEmpty(strSalaryItem))
            {
                // Skips the item name and the colon: for "Base:1200" with item "Base" that is 4+1
                // characters, leaving "1200".
                return strSalaryItem.Substring(SalaryItem.Length + 1);
            }

            return string.Empty;
        }

        /// <summary>
        /// 设置工资数据
        /// </summary>
        /// <param name="SalaryItem"></param>
        /// <param name="value"></param>
        public void SetSalaryValue(string SalaryItem,object value)
        {
            if (_SalaryDataList == null)
            {
                _SalaryDataList = new List<string>();
            }

            int itemIndex = _SalaryDataList.FindIndex(item => item.StartsWith(SalaryItem + ":"));

            if (itemIndex >= 0)
            {
                // Only the first match is removed, so duplicate entries for one item that came in
                // through SalaryData remain.
                _SalaryDataList.RemoveAt(itemIndex);
            }

            // The new entry goes at the end, so updating "Base" to 1300 in "Base:1200,Ins:800"
            // gives "Ins:800,Base:1300". A null value becomes an empty value.
            _SalaryDataList.Add(string.Format("{0}:{1}", SalaryItem, value));
        }

        /// <summary>
        /// 备注
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string Memo { get; set; }

        /// <summary>
        /// 是否已发放
        /// 0-未发放 1-已发放
        /// </summary>
        [DataMember]
        [ResultColumn]
        public int? Status { get; set; }

	}
}
