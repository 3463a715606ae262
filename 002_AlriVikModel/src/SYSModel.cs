/*
 * Maps a set of system tables to entity classes, one per table, each named by TableName and
 * deriving from BaseModel. Every property carries both a PetaPoco.Addition column attribute and a
 * data-contract member attribute, so the same objects serve for database mapping and for
 * serialization. Each class marks OrgID plus its own key fields with IsPrimaryKey, which gives
 * composite keys that start from the organization. Equals compares only those key fields and
 * returns false as soon as any of them is missing on either side. GetHashCode defers to BaseModel
 * instead of hashing the compared keys.
 */
using System;
namespace AlriVik.Model
{
    using PetaPoco.Addition;
    /// <summary>
    /// 备注：使用【ID自动生成规则表】生成相应的ID（此表不会生成ID的相应记录，需要业务表自动生成）
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    [TableName("SYS_GenerateID")]
    public class SYS_GenerateID : BaseModel
    {
        #region Model

        /// <summary>
        /// OrgID is redeclared here as an auto-property, so its value is held by this class rather
        /// than going through BaseModel's OrgID. The override exists to put the primary-key and
        /// DataMember attributes on it, and together with TypeID it forms the composite key of
        /// SYS_GenerateID.
        /// </summary>
        [PetaPoco.Addition.Column(IsPrimaryKey = true)]
        [System.Runtime.Serialization.DataMember]
        public override Int64? OrgID { get; set; }
        /// <summary>
        /// 实体ID,系统预制3位以下ID,用户自定义从1000以上
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PetaPoco.Addition.Column(IsPrimaryKey = true)]
        public Int16? TypeID { get; set; }
        /// <summary>
        /// 编码的头几位字符。规则1：如“ID”，后续补充，则完整的编码为“ID0001零头几位则“时间格式+流水号01，02........
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PetaPoco.Addition.Column]
        public string Prefix { get; set; }
        /// <summary>
        /// 起始编号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PetaPoco.Addition.Column]
        public Int64? MaxID { get; set; }
        /// <summary>
        /// 当前编号 = 起始编号+1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PetaPoco.Addition.Column]
        public Int64? CurValue { get; set; }
        /// <summary>
        /// 产生ID日期
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PetaPoco.Addition.Column]
        public DateTime? ProcessDate { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PetaPoco.Addition.Column]
        public string Memo { get; set; }

        /// <summary>
        /// 判断两个对象是否相等
        /// </summary>
        /// <param name="obj">要与当前对象进行比较的对象</param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // The as cast yields null for a null argument or for any object that is not a
            // SYS_GenerateID, so both cases reach the false branch below instead of throwing.
            SYS_GenerateID m_Obj = obj as SYS_GenerateID;

            // A null key on either side makes the result false, even when obj is this same
            // instance. A new record whose OrgID or TypeID is still unset is therefore never equal
            // to anything, including itself.
            if (m_Obj == null || OrgID == null || m_Obj.OrgID == null || m_Obj.TypeID == null || TypeID == null) return false;

            // Equivalent to OrgID == other.OrgID && TypeID == other.TypeID, and with nulls already
            // excluded the lifted comparisons act on plain values. Example: (OrgID 7, TypeID 12)
            // against (7, 12) gives true, and against (7, 13) gives false. Prefix, MaxID,
            // CurValue, ProcessDate and Memo play no part.
            return !(OrgID != m_Obj.OrgID || TypeID != m_Obj.TypeID);
        }

        /// <summary>
        /// Returns the BaseModel hash rather than one built from OrgID and TypeID. Any hash-based
        /// collection holding these objects therefore depends on what BaseModel computes, not on
        /// the keys Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion
    }
}

namespace AlriVik.Model
{
    using PetaPoco.Addition;
    /// <summary>
    /// 系统日志
    /// </summary>

    [Serializable]
    [TableName("SYS_Log")]
    [System.Runtime.Serialization.DataContract]
    public class SYS_Log : BaseModel
    {

        #region Model

        /// <summary>
        /// As in SYS_GenerateID, OrgID is redeclared as this class's own auto-property instead of
        /// forwarding to BaseModel. Combined with ID, it is the composite primary key of SYS_Log.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PetaPoco.Addition.Column(IsPrimaryKey = true)]
        public override Int64? OrgID { get; set; }
        /// <summary>
        /// PK,ID
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PetaPoco.Addition.Column(IsPrimaryKey = true)]
        public Int64? ID { get; set; }
        /// <summary>
        /// 日志类型
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string LogType { get; set; }
        /// <summary>
        /// 日志级别
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public Int32? LogLevel { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string Description { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string Modifier { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// 判断两个对象是否相等
        /// </summary>
        /// <param name="obj">要与当前对象进行比较的对象</param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // A null obj or an object of another type becomes null here and is rejected by the
            // next check.
            SYS_Log m_Obj = obj as SYS_Log;

            // An unset ID or OrgID on either object returns false, so log entries that have not
            // yet been given an ID never compare equal.
            if (m_Obj == null || OrgID == null || m_Obj.OrgID == null || ID == null || m_Obj.ID == null) return false;

            // Only OrgID and ID decide equality. Two entries with the same pair but a different
            // LogType, LogLevel or Description are equal, while the same ID under OrgID 1 and
            // under OrgID 2 is not.
            return !(OrgID != m_Obj.OrgID || ID != m_Obj.ID);
        }

        /// <summary>
        /// The hash is taken from BaseModel, not from the OrgID and ID pair that Equals uses.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion
    }
}

namespace AlriVik.Model
{
    using PetaPoco.Addition;

    /// <summary>
    /// 模块组
    /// </summary>

    [Serializable]
    [System.Runtime.Serialization.DataContract]
    [TableName("SYS_ModuleGroup")]
    public class SYS_ModuleGroup : BaseModel
    {
        #region Model

        /// <summary>
        /// Both get and set forward to BaseModel's OrgID, so the value is stored where the base
        /// class keeps it. The override only attaches the primary-key and DataMember attributes for
        /// this table's mapping, with GroupID as the second key.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PetaPoco.Addition.Column(IsPrimaryKey = true)]
        public override Int64? OrgID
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
        /// 模块组ID
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PetaPoco.Addition.Column(IsPrimaryKey = true)]
        public Int64? GroupID { get; set; }
        /// <summary>
        /// 类型名称
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string GroupName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string Memo { get; set; }
        /// <summary>
        /// 排序号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public Int32? OrderNo { get; set; }

        /// <summary>
        /// 判断两个对象是否相等
        /// </summary>
        /// <param name="obj">要与当前对象进行比较的对象</param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Non-SYS_ModuleGroup arguments and null become null here.
            SYS_ModuleGroup m_Obj = obj as SYS_ModuleGroup;

            // OrgID and GroupID must both be set on both sides, otherwise the result is false.
            if (m_Obj == null || OrgID == null || m_Obj.OrgID == null || GroupID == null || m_Obj.GroupID == null) return false;

            // Groups match on (OrgID, GroupID) only. GroupName, Memo and OrderNo are ignored, so a
            // renamed or reordered group keeps the same identity in Equals.
            return !(OrgID != m_Obj.OrgID || GroupID != m_Obj.GroupID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion
    }
}

namespace AlriVik.Model
{
    using PetaPoco.Addition;
    using System.Collections.Generic;

    /// <summary>
    /// 模块
    /// </summary>

    [Serializable]
    [System.Runtime.Serialization.DataContract]
    [TableName("SYS_Modules")]
    public class SYS_Modules : BaseModel
    {
        #region Model

        /// <summary>
        /// Forwards to BaseModel's OrgID as in SYS_ModuleGroup, and OrgID together with the string
        /// ModuleName forms this table's key. Among the properties below, only FunctionList carries
        /// Ignore instead of a column attribute, so it is not among the mapped SYS_Modules columns
        /// even though it is still a DataMember.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PetaPoco.Addition.Column(IsPrimaryKey = true)]
        public override Int64? OrgID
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
        /// 模块编码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PetaPoco.Addition.Column(IsPrimaryKey = true)]
        public String ModuleName { get; set; }
        /// <summary>
        /// 模块名称
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public String ModuleText { get; set; }
        /// <summary>
        /// 模块组
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public String GroupName { get; set; }
        /// <summary>
        /// 包含的功能ID列表
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Ignore]
        public List<SYS_Functions> FunctionList { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string Memo { get; set; }
        /// <summary>
        /// 排序号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public Int32? OrderNo { get; set; }

        /// <summary>
        /// 判断两个对象是否相等
        /// </summary>
        /// <param name="obj">要与当前对象进行比较的对象</param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Any argument that is not a SYS_Modules turns into null and fails the check below.
            SYS_Modules m_Obj = obj as SYS_Modules;

            // string.IsNullOrEmpty is used, so an empty ModuleName counts as missing just like
            // null and makes the result false. The classes keyed on Int64 values have no such
            // empty case.
            if (m_Obj == null || OrgID == null || m_Obj.OrgID == null || string.IsNullOrEmpty(ModuleName) || string.IsNullOrEmpty(m_Obj.ModuleName)) return false;

            // The string != operator compares ordinally and case-sensitively, so "Sales" and
            // "sales" under the same OrgID are different modules. ModuleText, GroupName, OrderNo
            // and FunctionList take no part.
            return !(OrgID != m_Obj.OrgID || ModuleName != m_Obj.ModuleName);
        }

        /// <summary>
        /// Delegates to BaseModel, so the hash is not built from OrgID and ModuleName.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion
    }
}

namespace AlriVik.Model
{
    using PetaPoco.Addition;

    /// <summary>
    /// 组关联模块
    /// </summary>

    [Serializable]
    [TableName("SYS_Module_Group")]
    [System.Runtime.Serialization.DataContract]
    public class SYS_Module_Group : BaseModel
    {
        #region Model

        /// <summary>
        /// Forwards to BaseModel's OrgID. With GroupID and ModuleID it makes a three-part key, one
        /// of two such keys among these classes.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PetaPoco.Addition.Column(IsPrimaryKey = true)]
        public override Int64? OrgID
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
        /// 模块组ID
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PetaPoco.Addition.Column(IsPrimaryKey = true)]
        public Int64? GroupID { get; set; }
        /// <summary>
        /// 模块ID
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PetaPoco.Addition.Column(IsPrimaryKey = true)]
        public Int64? ModuleID { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string Modifier { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// 判断两个对象是否相等
        /// </summary>
        /// <param name="obj">要与当前对象进行比较的对象</param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            SYS_Module_Group m_Obj = obj as SYS_Module_Group;

            // All three keys must be present on both objects. A link whose ModuleID is still null,
            // for example, is never equal to another.
            if (m_Obj == null || OrgID == null || m_Obj.OrgID == null || GroupID == null || m_Obj.GroupID == null || ModuleID == null || m_Obj.ModuleID == null) return false;

            // True only when OrgID, GroupID and ModuleID all match: (1, 4, 9) equals (1, 4, 9) but
            // not (1, 4, 8). Modifier and ModifyTime are ignored, so the same link saved by
            // different operators stays equal.
            return !(OrgID != m_Obj.OrgID || GroupID != m_Obj.GroupID || ModuleID != m_Obj.ModuleID);
        }

        /// <summary>
        /// The hash comes from BaseModel rather than from the three key fields.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion
    }
}

namespace AlriVik.Model
{
    using PetaPoco.Addition;
    /// <summary>
    /// 机构信息
    /// </summary>

    [Serializable]
    [TableName("SYS_OrgInfo")]
    [System.Runtime.Serialization.DataContract]
    public class SYS_OrgInfo : BaseModel
    {
        #region Model
        /// <summary>
        /// Forwards to BaseModel's OrgID, which here is the only primary key, so each row is keyed
        /// by one organization ID. Among the properties below, Clients, EndDate, IsPay and
        /// SysVersion carry ResultColumn rather than Column, while SYS_OrgVersion declares Clients
        /// and SysVersion as plain Column fields.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PetaPoco.Addition.Column(IsPrimaryKey = true)]
        public override Int64? OrgID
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
        /// 机构名称
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string OrgName { get; set; }
        /// <summary>
        /// 机构简称
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string OrgSimpleName { get; set; }
        /// <summary>
        /// 主帐户
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string LoginName { get; set; }
        /// <summary>
        /// 主账户密码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string LoginPassWord { get; set; }
        /// <summary>
        /// 行业
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string Industry { get; set; }
        /// <summary>
        /// 账户数
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [ResultColumn]
        public int? Clients { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [ResultColumn]
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// 已付费
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [ResultColumn]
        public bool? IsPay { get; set; }
        /// <summary>
        /// 版本
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [ResultColumn]
        public short? SysVersion { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string Address { get; set; }
        /// <summary>
        /// 最近登录时间
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public DateTime? LastLoginTime { get; set; }
        /// <summary>
        /// 开通日期
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public DateTime? RegDate { get; set; }
        /// <summary>
        /// 域名
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string OrgENName { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string LinkMan { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string Sex { get; set; }
        /// <summary>
        /// QQ
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string QQ { get; set; }
        /// <summary>
        /// 手机
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string MobilePhone { get; set; }
        /// <summary>
        /// 办公电话
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string Tel { get; set; }
        /// <summary>
        /// 传真
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string Fax { get; set; }
        /// <summary>
        /// 电子邮件
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string EMail { get; set; }
        /// <summary>
        /// 个人主页
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string WebSite { get; set; }
        /// <summary>
        /// 邮政编码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string PostCode { get; set; }
        /// <summary>
        /// 开户行
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string Bank { get; set; }
        /// <summary>
        /// 银行账号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string AccountNo { get; set; }
        /// <summary>
        /// 税号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string TaxNo { get; set; }
        /// <summary>
        /// 省
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string Province { get; set; }
        /// <summary>
        /// 市
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string City { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public Boolean? Disabled { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string Creator { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public DateTime? CreateTime { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string Modifier { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// 判断两个对象是否相等
        /// </summary>
        /// <param name="obj">要与当前对象进行比较的对象</param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            SYS_OrgInfo m_Obj = obj as SYS_OrgInfo;

            // Only OrgID is checked, so two SYS_OrgInfo objects with the same OrgID are equal even
            // if every other field differs. A null OrgID on either side gives false.
            if (m_Obj == null || OrgID == null || m_Obj.OrgID == null) return false;

            // Once nulls are excluded this reads as OrgID == other.OrgID: OrgID 3 against 3 is
            // true, and against 4 it is false.
            return !(OrgID != m_Obj.OrgID);
        }

        /// <summary>
        /// Uses the BaseModel hash, not one derived from OrgID.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

    }
}

namespace AlriVik.Model
{
    using PetaPoco.Addition;
    /// <summary>
    /// 机构版本信息
    /// </summary>
	[Serializable]
    [TableName("SYS_OrgVersion")]
    [System.Runtime.Serialization.DataContract]
    public class SYS_OrgVersion : BaseModel
    {
        #region Model

        /// <summary>
        /// Forwards to BaseModel's OrgID, the sole key of SYS_OrgVersion, so there is one version
        /// row per organization key.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PetaPoco.Addition.Column(IsPrimaryKey = true)]
        public override Int64? OrgID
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
        /// 账户数
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public int? Clients { get; set; }
        /// <summary>
        /// 版本
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public short? SysVersion { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string Modifier { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// 判断两个对象是否相等
        /// </summary>
        /// <param name="obj">要与当前对象进行比较的对象</param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            SYS_OrgVersion m_Obj = obj as SYS_OrgVersion;

            // As in SYS_OrgInfo, only OrgID matters, and a missing value on either side gives
            // false.
            if (m_Obj == null || OrgID == null || m_Obj.OrgID == null) return false;

            return !(OrgID != m_Obj.OrgID);
        }

        /// <summary>
        /// The hash is left to BaseModel.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

    }
}

namespace AlriVik.Model
{
    using PetaPoco.Addition;
    using System.Collections.Generic;

    /// <summary>
    /// 角色
    /// </summary>

    [Serializable]
    [System.Runtime.Serialization.DataContract]
    [TableName("SYS_Role")]
    public class SYS_Role : BaseModel
    {
        #region Model

        /// <summary>
        /// Forwards to BaseModel's OrgID, which together with RoleID keys a role. RoleFunctions and
        /// RolePriceType below are marked Ignore, so they are not role columns, but as DataMembers
        /// they are still carried when a role is serialized.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column(IsPrimaryKey = true)]
        public override Int64? OrgID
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
        /// 角色ID
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column(IsPrimaryKey = true)]
        public Int64? RoleID { get; set; }
        /// <summary>
        /// 角色名称
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string RoleName { get; set; }
        /// <summary>
        /// 角色类型 1:管理类型 2:前台类型
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string RoleClass { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string Memo { get; set; }
        /// <summary>
        /// 角色功能列表
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Ignore]
        public List<SYS_Role_Function> RoleFunctions { get; set; }
        /// <summary>
        /// 角色与价格类型列表
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Ignore]
        public List<SYS_Role_PriceType> RolePriceType { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public Boolean? Disabled { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string Creator { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public DateTime? CreateTime { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string Modifier { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public DateTime? ModifyTime { get; set; }

        /// <summary>
        /// 判断两个对象是否相等
        /// </summary>
        /// <param name="obj">要与当前对象进行比较的对象</param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            SYS_Role m_Obj = obj as SYS_Role;

            // OrgID and RoleID must both be set on both objects, or the result is false.
            if (m_Obj == null || OrgID == null || m_Obj.OrgID == null || RoleID == null || m_Obj.RoleID == null) return false;

            // Example: (OrgID 2, RoleID 100) against (2, 100) is true whatever RoleName,
            // RoleClass, Disabled or the attached lists hold, while (2, 101) is false.
            return !(OrgID != m_Obj.OrgID || RoleID != m_Obj.RoleID);
        }

        /// <summary>
        /// Relies on BaseModel for the hash instead of OrgID and RoleID.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

    }
}

namespace AlriVik.Model
{
    using PetaPoco.Addition;
    /// <summary>
    /// 角色功能
    /// </summary>

    [Serializable]
    [TableName("SYS_Role_Function")]
    [System.Runtime.Serialization.DataContract]
    public class SYS_Role_Function : BaseModel
    {
        #region Model

        /// <summary>
        /// Forwards to BaseModel's OrgID and forms a three-part key with RoleID and FunctionID.
        /// FunctionName, FunctionText, ModuleName, ModuleText and GroupName below are ResultColumn
        /// fields, while Enable, Visible, Creator and CreateTime are plain Column fields.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PetaPoco.Addition.Column(IsPrimaryKey = true)]
        public override Int64? OrgID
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
        /// 角色ID
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PetaPoco.Addition.Column(IsPrimaryKey = true)]
        public Int64? RoleID { get; set; }
        /// <summary>
        /// 功能ID
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PetaPoco.Addition.Column(IsPrimaryKey = true)]
        public Int64? FunctionID { get; set; }
        /// <summary>
        /// 功能编码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [ResultColumn]
        public string FunctionName { get; set; }
        /// <summary>
        /// 功能
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [ResultColumn]
        public string FunctionText { get; set; }
        /// <summary>
        ///模块编码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [ResultColumn]
        public string ModuleName { get; set; }
        /// <summary>
        /// 模块名称
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [ResultColumn]
        public string ModuleText { get; set; }
        /// <summary>
        /// 模块组
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [ResultColumn]
        public string GroupName { get; set; }
        /// <summary>
        /// 可用
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public bool? Enable { get; set; }
        /// <summary>
        /// 可视
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public bool? Visible { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public string Creator { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Column]
        public DateTime? CreateTime { get; set; }

        /// <summary>
        /// 判断两个对象是否相等
        /// </summary>
        /// <param name="obj">要与当前对象进行比较的对象</param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            SYS_Role_Function m_Obj = obj as SYS_Role_Function;

            // All three keys must be present on both sides. An entry with a null FunctionID, for
            // example, never compares equal.
            if (m_Obj == null || OrgID == null || m_Obj.OrgID == null || RoleID == null || m_Obj.RoleID == null || FunctionID == null || m_Obj.FunctionID == null) return false;

            // Example: (1, 5, 30) equals (1, 5, 30) but not (1, 5, 31). Toggling Enable or
            // Visible, or a different FunctionText, does not change equality.
            return !(OrgID != m_Obj.OrgID || RoleID != m_Obj.RoleID || FunctionID != m_Obj.FunctionID);
        }

        /// <summary>
        /// The hash comes from BaseModel rather than from OrgID, RoleID and FunctionID.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion
    }
}
