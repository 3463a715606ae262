using System;

namespace AlriVik.Model.Enums
{
    /// <summary>
    /// 序号编号类型
    /// </summary>
    [Serializable]
    public enum EnumIDType
    {
        //Organization
        OrgID = 96,
        //BillLog
        LogID = 95,
        //ProductID
        ProductID=5,
        //depart
        DepartID=6,

        //AccountID
        AccountBankID=7,

        //ClientCode
        ClientID=10,

        /// <summary>
        /// The values here are fixed keys for ID sequences, not positions, so an existing number
        /// must never change.
        /// </summary>
        SupplyID = 11,

        /// <summary>
        /// 12 is the employee sequence.
        /// </summary>
        EmployeeID = 12,

        /// <summary>
        /// 13 is the warehouse sequence.
        /// </summary>
        WareHouseID = 13,

        //业务单据
         BizBillID = 98,


        //每天ID
        DayUniqueID = 97,


        //每年唯一
        UniqueID = 99,
    }
}
