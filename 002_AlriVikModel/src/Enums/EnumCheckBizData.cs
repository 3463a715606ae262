/*
 * Bit flags choosing which business data to check: stock, bank account or points.
 */
using System;

namespace AlriVik.Model.Enums
{
    [Flags]
    public enum EnumCheckBizData
    {
        None = 0b_00000000,
        Storage = 0b_00000001,
        BankAccount = 0b_00000010,
        Points = 0b_00000100,

        /// <summary>
        /// Value 5: stock plus points, without bank account.
        /// </summary>
        BillAccounts = Storage | Points,
        All = Storage | BankAccount | Points
    }
}
