/*
 * Numbers a bill's states 0 to 3: pending audit, audited, write-off in progress, written off.
 */
using System;
using System.Runtime.Serialization;

namespace AlriVik.Model.Enums
{
    //单据状态
    [Serializable]
    [DataContract]
    public enum EnumBillStatus
    {
        待审核 = 0,
        已审核 = 1,
        核销中 = 2,
        已核销 = 3
    }
}
