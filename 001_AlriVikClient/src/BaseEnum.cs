using System;

namespace AlriVik.Client
{
    /// <summary>
    /// Toolbar actions of a list screen. Marked serializable so values can be stored or passed
    /// across boundaries.
    /// </summary>
    [Serializable]
    public enum EnumActionType
    {
        /// <summary>
        /// 通用
        /// </summary>
        All,

        /// <summary>
        /// 查询
        /// </summary>
        Search,

        /// <summary>
        /// 新增
        /// </summary>
        Add,
        /// <summary>
        /// 保存
        /// </summary>
        Save,

        /// <summary>
        /// 编辑
        /// </summary>
        Edit,

        /// <summary>
        /// 删除
        /// </summary>
        Delete,

        /// <summary>
        /// 导出
        /// </summary>
        Export,

        /// <summary>
        /// 上一页
        /// </summary>
        Previous,

        /// <summary>
        /// 下一页
        /// </summary>
        Next,

        /// <summary>
        /// 预览
        /// </summary>
        Priview,

        /// <summary>
        /// 打印
        /// </summary>
        Print
        


    }

    /// <summary>
    /// Actions available on a bill (document) screen, including audit and reverse audit.
    /// </summary>
    [Serializable]
    public enum EnumBillActionType
    {
        /// <summary>
        /// 不执行操作
        /// </summary>
        None,

        /// <summary>
        /// 增加
        /// </summary>
        Add,

        /// <summary>
        /// 删除
        /// </summary>
        Delete,
        /// <summary>
        /// 修改
        /// </summary>
        Edit,

        /// <summary>
        /// 保存
        /// </summary>
        Save,

        /// <summary>
        /// 审核
        /// </summary>
        Audit,

        /// <summary>
        /// 反审核
        /// </summary>
        UnAudit,

        /// <summary>
        /// 打印
        /// </summary>
        Print,

        /// <summary>
        /// 打印预览
        /// </summary>
        PrintView,

        /// <summary>
        /// 单据列表
        /// </summary>
        BillList,

        /// <summary>
        /// 关闭
        /// </summary>
        Cancel,

        /// <summary>
        /// 帮助
        /// </summary>
        Help,

        /// <summary>
        /// 退出
        /// </summary>
        Exit
    }

    /// <summary>
    /// Explicit values keep a stored number tied to the same dictionary kind if members are
    /// reordered.
    /// </summary>
    [Serializable]
    public enum EnumDataDictType
    {
        None = 0,

        /// <summary>
        /// 提成方案
        /// </summary>
        CommissionPlan = 1,

        /// <summary>
        /// 品牌
        /// </summary>
        Brand = 2
    }
    /// <summary>
    /// Groups of default settings. Zero means no group.
    /// </summary>
    [Serializable]

    public enum EnumDefaultSettingsGroup
    {
        None=0,
        /// <summary>
        /// 采购
        /// </summary>
        Purchase =1,
        /// <summary>
        /// 销售
        /// </summary>
        Sale = 2,

        /// <summary>
        /// 仓库物流
        /// </summary>
        WM = 3,

        /// <summary>
        /// 账务
        /// </summary>
        Finance = 4,

        /// <summary>
        /// 其他
        /// </summary>
        Other = 5
    }

    /// <summary>
    /// Items that can have a default value. Zero means an unknown item.
    /// </summary>
    [Serializable]
    public enum EnumDefaultSettingsItem
    {
        Unknown = 0,
        WHID = 1,
        AccountID = 2,
        InvoiceType = 3,
        PaymentType = 4
    }

    [Serializable]
    public enum EnumEditMode
    {
        Add,
        Edit
    }



}
