/*
 * Defines the database records for a role's module-group links, price-type grants and user
 * membership, and for per-organisation settings, branch organisations, users, and users'
 * data-scope and warehouse grants. Each record extends BaseModel and maps to the table named in
 * its TableName attribute. Every class overrides OrgID only to attach mapping and serialization
 * attributes; reads and writes pass straight through to BaseModel. Column properties are stored,
 * ResultColumn properties come from query results and are not written back, and Ignore properties
 * exist only on the object or in serialized copies, such as the user's warehouse, data and
 * function lists. Each Equals treats two instances as the same row when every Column(true)
 * property is present on both sides and matches, and ignores all other properties.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using PetaPoco.Addition;
using System.Runtime.Serialization;


namespace AlriVik.Model
{
    /// <summary>
    /// Links a role to a module group within an organisation. The row is identified by OrgID,
    /// RoleID and GroupID, which are the three Column(true) properties that Equals compares; Enable
    /// and Visible are ordinary stored flags.
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("SYS_Role_ModuleGroup")]
    public class SYS_Role_ModuleGroup : BaseModel
    {
        /// <summary>
        /// This override exists only to put Column(true) and DataMember on the inherited OrgID. The
        /// value itself stays in BaseModel, so reading it through a BaseModel reference gives the
        /// same number.
        /// </summary>
        [Column(true)]
        [DataMember]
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

        [DataMember]
        [Column(true)]
        public long? RoleID
        {
            get;
            set;
        }

        [DataMember]
        [Column(true)]
        public long? GroupID
        {
            get;
            set;
        }

        [DataMember]
        [Column]
        public bool? Enable
        {
            // Enable and Visible are bool?, so a new instance, or a row loaded with NULL, leaves
            // them null rather than false, and callers must decide what null means.
            get;
            set;
        }

        [DataMember]
        [Column]
        public bool? Visible
        {
            get;
            set;
        }

        /// <summary>
        /// 更新人
        /// </summary>
        [DataMember]
        [Column]
        public string Modifier
        {
            get;
            set;
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? ModifyTime
        {
            get;
            set;
        }


        /// <summary>
        /// Equality is by key only. Two instances with OrgID 1, RoleID 2 and GroupID 3 are equal
        /// even when Enable, Visible, Modifier or ModifyTime differ. The as cast turns null, or an
        /// object of any unrelated type, into a false result.
        /// </summary>
        public override bool Equals(object obj)
        {
            SYS_Role_ModuleGroup obj2 = obj as SYS_Role_ModuleGroup;

            if (obj2 == null)
            {
                return false;
            }
            // A missing key on either side returns false. An instance whose RoleID is null is
            // therefore not even equal to itself, and unsaved or half-filled records never match
            // anything.
            if (!OrgID.HasValue || !obj2.OrgID.HasValue || !RoleID.HasValue || !obj2.RoleID.HasValue || !GroupID.HasValue || !obj2.GroupID.HasValue)
            {
                return false;
            }

            // All six values are known to have values at this point, so the lifted != compares the
            // underlying long values directly.
            if (OrgID != obj2.OrgID || RoleID != obj2.RoleID || GroupID != obj2.GroupID)
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// Grants a role a price type within an organisation. Unlike the module-group link, the third
    /// key is a string, so emptiness rather than HasValue decides whether it is present.
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("SYS_Role_PriceType")]
    public class SYS_Role_PriceType : BaseModel
    {
        [Column(true)]
        [DataMember]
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

        [DataMember]
        [Column(true)]
        public long? RoleID
        {
            get;
            set;
        }

        [DataMember]
        [Column(true)]
        public string PriceType
        {
            get;
            set;
        }

        /// <summary>
        /// 更新人
        /// </summary>
        [DataMember]
        [Column]
        public string Modifier
        {
            get;
            set;
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? ModifyTime
        {
            get;
            set;
        }


        public override bool Equals(object obj)
        {
            SYS_Role_PriceType obj2 = obj as SYS_Role_PriceType;

            if (obj2 == null)
            {
                return false;
            }
            // An empty PriceType counts as missing in the same way as null, so two records that
            // both hold "" are not equal.
            if (!OrgID.HasValue || !obj2.OrgID.HasValue || !RoleID.HasValue || !obj2.RoleID.HasValue || string.IsNullOrEmpty(this.PriceType) || string.IsNullOrEmpty(obj2.PriceType))
            {
                return false;
            }

            // String != is ordinal and case-sensitive. For example, PriceType "Retail" and
            // "retail" make the records differ even when OrgID and RoleID match.
            if (OrgID != obj2.OrgID || RoleID != obj2.RoleID || PriceType != obj2.PriceType)
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// Assigns a user, identified by name, to a role within an organisation. OrgID, UserName and
    /// RoleID together identify the row, and all three are Column(true).
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("SYS_Role_User")]
    public class SYS_Role_User : BaseModel
    {
        [DataMember]
        [Column(true)]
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

        [DataMember]
        [Column(true)]
        public string UserName
        {
            get;
            set;
        }

        [DataMember]
        [Column(true)]
        public long? RoleID
        {
            get;
            set;
        }

        /// <summary>
        /// 更新人
        /// </summary>
        [DataMember]
        [Column]
        public string Modifier
        {
            get;
            set;
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? ModifyTime
        {
            get;
            set;
        }

        public override bool Equals(object obj)
        {
            SYS_Role_User obj2 = obj as SYS_Role_User;

            if (obj2 == null)
            {
                return false;
            }
            // Presence of every key is checked before any comparison. A null or empty UserName on
            // either side returns false instead of letting null compare equal to null.
            if (!OrgID.HasValue || !obj2.OrgID.HasValue || string.IsNullOrEmpty(this.UserName) || string.IsNullOrEmpty(obj2.UserName) || !RoleID.HasValue || !obj2.RoleID.HasValue)
            {
                return false;
            }

            if (OrgID != obj2.OrgID || this.UserName != obj2.UserName || RoleID != obj2.RoleID)
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// 系统设置
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("SYS_Settings")]
    public class SYS_Settings : BaseModel
    {
        /// <summary>
        /// Holds one settings row per organisation. OrgID is the only Column(true) property and the
        /// only one Equals reads; every option below is a nullable stored column, where null
        /// differs from false.
        /// </summary>
        [Column(true)]
        [DataMember]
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
        /// 是否允许账户的资金为负数
        /// </summary>
        [DataMember]
        [Column]
        public bool? AllowNegBankAcount
        {
            get;
            set;
        }

        /// <summary>
        /// 是否允许客户/供应商的积分为负数
        /// </summary>
        [DataMember]
        [Column]
        public bool? AllowNegPoints
        {
            get;
            set;
        }

        /// <summary>
        /// 是否允许商品(仓库组合)的库存为负数
        /// </summary>
        [DataMember]
        [Column]
        public bool? AllowNegStorage
        {
            get;
            set;
        }

        /// <summary>
        /// 预警商品库存达到或超过上限
        /// </summary>
        [DataMember]
        [Column]
        public bool? AlertStorageUpLimit
        {
            get;
            set;
        }

        /// <summary>
        /// 预警商品库存接近或超过下限
        /// </summary>
        [DataMember]
        [Column]
        public bool? AlertStorageDownLimit
        {
            get;
            set;
        }

        /// <summary>
        /// 在选择商品的界面中可以看见当前商品的库存状况
        /// </summary>
        [DataMember]
        [Column]
        public bool? VisibleProdStorage
        {
            get;
            set;
        }

        /// <summary>
        /// 在选择商品的界面中可以看见供应链库存状况
        /// </summary>
        [DataMember]
        [Column]
        public bool? VisibleSupplyBalance
        {
            get;
            set;
        }

        /// <summary>
        /// 预警客户当前信用额度使用情况
        /// </summary>
        [DataMember]
        [Column]
        public bool? AlertClientCreditMoney
        {
            get;
            set;
        }

        /// <summary>
        /// 系统参数：是否启用序列号管理
        /// </summary>
        [DataMember]
        [Column]
        public bool? AllowSerialNo
        {
            get;
            set;
        }

        /// <summary>
        /// 检查销售价：缺省情况下销售价应不低于进价
        /// </summary>
        [DataMember]
        [Column]
        public bool? CheckSalePrice
        {
            get;
            set;
        }

        [DataMember]
        [Column]
        public bool? CheckSerialNoInStorage
        {
            get;
            set;
        }

        [DataMember]
        [Column]
        public bool? CheckSerialNoOutStorage
        {
            get;
            set;
        }

        /// <summary>
        /// 启用佣金分配
        /// </summary>
        [DataMember]
        [Column]
        public bool? IncludeCommission
        {
            get;
            set;
        }

        /// <summary>
        /// 默认的列表显示模式（0：全部显示    1：仅显示当年的数据    2：显示指定天数内的数据）
        /// </summary>
        [DataMember]
        [Column]
        public string PageMode
        {
            // PageMode is stored as text, so the listed modes arrive as "0", "1" or "2". Nothing
            // in this class rejects other strings, and BillDays is the day count that pairs with
            // mode 2.
            get;
            set;
        }

        /// <summary>
        /// 默认的列表显示模式一页数据条数
        /// </summary>
        [DataMember]
        [Column]
        public short? PageSize
        {
            // Because PageSize is short?, values are capped at 32767, and null means no page size
            // has been set.
            get;
            set;
        }

        /// <summary>
        /// 默认的列表显示模式呈现的指定天数（如“15”代表“呈现近15天的数据”）
        /// </summary>
        [DataMember]
        [Column]
        public short? BillDays
        {
            get;
            set;
        }

        /// <summary>
        /// 是否允许分支机构账户查看总公司的扣率
        /// </summary>
        [DataMember]
        [Column]
        public bool? AllowSubOrg
        {
            get;
            set;
        }


        #region 公共字段
        /// <summary>
        /// 创建人
        /// </summary>
        [DataMember]
        [Column]
        public string Creator
        {
            get;
            set;
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? CreateTime
        {
            get;
            set;
        }

        /// <summary>
        /// 更新人
        /// </summary>
        [DataMember]
        [Column]
        public string Modifier
        {
            get;
            set;
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? ModifyTime
        {
            get;
            set;
        }

        #endregion
        /// <summary>
        /// Only OrgID is compared. An edited copy of an organisation's settings therefore still
        /// equals the stored row even when every flag differs, so this cannot be used to detect a
        /// changed setting.
        /// </summary>
        public override bool Equals(object obj)
        {
            SYS_Settings obj2 = obj as SYS_Settings;

            if (obj2 == null)
            {
                return false;
            }
            if (!OrgID.HasValue || !obj2.OrgID.HasValue )
            {
                return false;
            }

            if (OrgID != obj2.OrgID )
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// 分支机构
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("SYS_SubOrgInfo")]
    public class SYS_SubOrgInfo : BaseModel
    {
        /// <summary>
        /// A branch is keyed by the parent OrgID together with SubOrgID, so the same SubOrgID under
        /// two different OrgIDs counts as two different branches for Equals.
        /// </summary>
        [Column(true)]
        [DataMember]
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
        /// 分公司编码
        /// </summary>
        [DataMember]
        [Column(true)]
        public long? SubOrgID
        {
            get;
            set;
        }

        /// <summary>
        /// 分支机构名称
        /// </summary>
        [DataMember]
        [Column]
        public string SubOrgName
        {
            get;
            set;
        }

        /// <summary>
        /// 联系人
        /// </summary>
        [DataMember]
        [Column]
        public string LinkMan
        {
            get;
            set;
        }

        /// <summary>
        /// 联系地址
        /// </summary>
        [DataMember]
        [Column]
        public string Address
        {
            get;
            set;
        }

        /// <summary>
        /// 联系电话
        /// </summary>
        [DataMember]
        [Column]
        public string Tel
        {
            get;
            set;
        }

        /// <summary>
        /// 联系传真
        /// </summary>
        [DataMember]
        [Column]
        public string Fax
        {
            get;
            set;
        }

        /// <summary>
        /// 电子邮件
        /// </summary>
        [DataMember]
        [Column]
        public string EMail
        {
            get;
            set;
        }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [Column]
        public string Memo
        {
            get;
            set;
        }

        /// <summary>
        /// 是否停用
        /// </summary>
        [DataMember]
        [Column]
        public bool? Disabled
        {
            get;
            set;
        }

        #region 公共字段
        /// <summary>
        /// 创建人
        /// </summary>
        [DataMember]
        [Column]
        public string Creator
        {
            get;
            set;
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? CreateTime
        {
            get;
            set;
        }

        /// <summary>
        /// 更新人
        /// </summary>
        [DataMember]
        [Column]
        public string Modifier
        {
            get;
            set;
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? ModifyTime
        {
            get;
            set;
        }

        #endregion
        public override bool Equals(object obj)
        {
            SYS_SubOrgInfo obj2 = obj as SYS_SubOrgInfo;

            if (obj2 == null)
            {
                return false;
            }
            if (!OrgID.HasValue || !obj2.OrgID.HasValue || !SubOrgID.HasValue || !obj2.SubOrgID.HasValue)
            {
                return false;
            }

            // For example, OrgID 1 with SubOrgID 5 equals any other OrgID 1 with SubOrgID 5, even
            // if names, contact details or Disabled differ.
            if (OrgID != obj2.OrgID || SubOrgID != obj2.SubOrgID)
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// 系统用户
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("SYS_User")]
    public class SYS_User : BaseModel
    {
        /// <summary>
        /// Checked has no DataMember and is marked Ignore, so it is left out of both the data
        /// contract and the table mapping and exists only on the in-process object. It is virtual,
        /// so subclasses may replace it.
        /// </summary>
        [Ignore]
        public virtual bool Checked
        {
            get;
            set;
        }

        /// <summary>
        /// AccessToken is sent with serialized users, but Ignore keeps it out of SYS_User. It is
        /// never loaded or saved with the row, and a newly created instance holds 0.
        /// </summary>
        [DataMember]
        [Ignore]
        public long AccessToken
        {
            get;
            set;
        }

        [Column(true)]
        [DataMember]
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
        /// ResultColumn means OrgName is filled only when a query returns a matching column, and it
        /// is never written on insert or update.
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string OrgName
        {
            get;
            set;
        }
        /// <summary>
        /// UserName is the second key beside OrgID. SYS_Role_User, SYS_User_BizData and
        /// SYS_User_WareHouse carry the same OrgID and UserName pair inside their own keys.
        /// </summary>
        [Column(true)]
        [DataMember]
        public string UserName
        {
            get;
            set;
        }

        /// <summary>
        /// WareHouses, BizDatas and Role_Functions are Ignore, so they are never stored with the
        /// user row. They travel with serialized users as DataMember and stay null until something
        /// assigns them.
        /// </summary>
        [DataMember]
        [Ignore]
        public List<SYS_User_WareHouse> WareHouses
        {
            get;
            set;
        }

        [Ignore]
        [DataMember]
        public List<SYS_User_BizData> BizDatas
        {
            get;
            set;
        }

        [Ignore]
        [DataMember]
        public List<SYS_Role_Function> Role_Functions
        {
            get;
            set;
        }

        /// <summary>
        /// 密码
        /// </summary>
        [DataMember]
        [Column]
        public string PassWord
        {
            get;
            set;
        }

        /// <summary>
        /// 新密码
        /// </summary>
        [DataMember]
        [Ignore]
        public string NewPassWord
        {
            // NewPassWord is Ignore, so it travels only in serialized objects and a save never
            // writes it to SYS_User. Only PassWord above is a stored column.
            get;
            set;
        }

        /// <summary>
        /// 员工编码（如果该用户的类型是“员工类型”则需要选择一条员工记录与该用户对应）
        /// </summary>
        [DataMember]
        [Column]
        public string EmployID
        {
            get;
            set;
        }

        [ResultColumn]
        [DataMember]
        public string EmployName
        {
            get;
            set;
        }
        /// <summary>
        /// 部门编号
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string DepartID
        {
            // Unlike EmployID, DepartID is a ResultColumn. It comes from a query result and is not
            // stored in SYS_User, and the same holds for DepartName and DepartPath below.
            get;
            set;
        }

        /// <summary>
        /// 部门名称(不是数据库字段)
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string DepartName
        {
            get;
            set;
        }

        /// <summary>
        /// 部门路径(如："1/00001/00002/00003"表示当前员工位于编制为"00003"的部门，提供该属性是为了便于系统设置"数据权限")
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string DepartPath
        {
            get;
            set;
        }

        /// <summary>
        /// 用户级别
        /// </summary>
        [DataMember]
        [Column]
        public short? Grade
        {
            get;
            set;
        }

        /// <summary>
        /// 是否是管理员（不受系统权限限制）
        /// </summary>
        [DataMember]
        [Column]
        public bool? IsAdmin
        {
            get;
            set;
        }

        /// <summary>
        /// 角色编码（供系统设定权限使用）
        /// </summary>
        [DataMember]
        [Column]
        public long? RoleID
        {
            get;
            set;
        }

        [ResultColumn]
        [DataMember]
        public string RoleName
        {
            get;
            set;
        }
        /// <summary>
        /// 仓库权限设定（0：全部；1：部分仓库）
        /// </summary>
        [DataMember]
        [Column]
        public short? WHAC
        {
            // WHAC and BizDataAC hold the codes as short?. This class does not check them against
            // the listed values, so any short, or null, can be saved.
            get;
            set;
        }

        /// <summary>
        /// 数据权限设定（0：全部；2：按员工部门设置；3：指定员工的数据；4：仅本人的数据）
        /// </summary>
        [DataMember]
        [Column]
        public short? BizDataAC
        {
            get;
            set;
        }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [Column]
        public string Memo
        {
            get;
            set;
        }

        /// <summary>
        /// 最近一次登录时间
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? LastLoginTime
        {
            get;
            set;
        }

        /// <summary>
        /// 是否停用
        /// </summary>
        [DataMember]
        [Column]
        public bool? Disabled
        {
            get;
            set;
        }

        #region 公共字段
        /// <summary>
        /// 创建人
        /// </summary>
        [DataMember]
        [Column]
        public string Creator
        {
            get;
            set;
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? CreateTime
        {
            get;
            set;
        }

        /// <summary>
        /// 更新人
        /// </summary>
        [DataMember]
        [Column]
        public string Modifier
        {
            get;
            set;
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? ModifyTime
        {
            get;
            set;
        }

        #endregion
        /// <summary>
        /// A user is identified by OrgID and UserName only. RoleID, IsAdmin, PassWord and the
        /// Ignore lists play no part, so an edited copy of a user still equals the stored one.
        /// </summary>
        public override bool Equals(object obj)
        {
            SYS_User obj2 = obj as SYS_User;

            if (obj2 == null)
            {
                return false;
            }
            // An empty UserName counts as absent, so a user created with "" equals nothing,
            // including itself.
            if (!OrgID.HasValue || !obj2.OrgID.HasValue || string.IsNullOrEmpty(this.UserName) || string.IsNullOrEmpty(obj2.UserName) )
            {
                return false;
            }

            if (OrgID != obj2.OrgID || this.UserName != obj2.UserName)
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// 用户数据权限
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("SYS_User_BizData")]
    public class SYS_User_BizData : BaseModel
    {
        /// <summary>
        /// Checked here is the same kind of object-only flag as SYS_User.Checked: it has no
        /// DataMember and is marked Ignore.
        /// </summary>
        [Ignore]
        public virtual bool Checked
        {
            get;
            set;
        }
        [Column(true)]
        [DataMember]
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

        [Column(true)]
        [DataMember]
        public string UserName
        {
            get;
            set;
        }

        /// <summary>
        /// ChildrenName is the third key beside OrgID and UserName. Because it is a string, Equals
        /// treats an empty value as missing.
        /// </summary>
        [Column(true)]
        [DataMember]
        public string ChildrenName
        {
            get;
            set;
        }

        /// <summary>
        /// 员工编号
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string EmployID
        {
            // EmployID through DepartName are ResultColumn properties, so they are read from a
            // query result and never saved. Only the three keys plus Creator and CreateTime are
            // stored for this row.
            get;
            set;
        }

        [ResultColumn]
        [DataMember]
        public string EmployName
        {
            get;
            set;
        }

        [DataMember]
        [ResultColumn]
        public string DepartID
        {
            get;
            set;
        }

        [ResultColumn]
        [DataMember]
        public string DepartName
        {
            get;
            set;
        }
        #region 公共字段
        /// <summary>
        /// 创建人
        /// </summary>
        [DataMember]
        [Column]
        public string Creator
        {
            // This class keeps creation audit fields only; unlike the other user and settings
            // records, it has no Modifier or ModifyTime.
            get;
            set;
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? CreateTime
        {
            get;
            set;
        }
        #endregion
        public override bool Equals(object obj)
        {
            SYS_User_BizData obj2 = obj as SYS_User_BizData;

            if (obj2 == null)
            {
                return false;
            }
            // For example, user "u1" with ChildrenName "e7" in OrgID 1 matches only another row
            // holding exactly those three values, compared case-sensitively.
            if (!OrgID.HasValue || !obj2.OrgID.HasValue || string.IsNullOrEmpty(this.UserName) || string.IsNullOrEmpty(obj2.UserName) || string.IsNullOrEmpty(this.ChildrenName) || string.IsNullOrEmpty(obj2.ChildrenName))
            {
                return false;
            }

            if (OrgID != obj2.OrgID || this.UserName != obj2.UserName || this.ChildrenName != obj2.ChildrenName)
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// 用户仓库权限
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("SYS_User_WareHouse")]
    public class SYS_User_WareHouse : BaseModel
    {
        /// <summary>
        /// A grant for one user on one warehouse, keyed by OrgID, UserName and WHID. The bool?
        /// permission and visibility flags below are stored columns, and null is distinct from
        /// false.
        /// </summary>
        [DataMember]
        [Column(true)]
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

        [DataMember]
        [Column(true)]
        public string UserName
        {
            get;
            set;
        }

        [Column(true)]
        [DataMember]
        public string WHID
        {
            get;
            set;
        }

        /// <summary>
        /// WHName is a ResultColumn: it is read from a query result and never saved, so it stays
        /// null unless the query returns it.
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string WHName
        {
            get;
            set;
        }

        /// <summary>
        /// 能否入库
        /// </summary>
        [DataMember]
        [Column]
        public bool? InStore
        {
            get;
            set;
        }

        /// <summary>
        /// 能否出库
        /// </summary>
        [DataMember]
        [Column]
        public bool? OutStore
        {
            get;
            set;
        }

        /// <summary>
        /// 能否查询
        /// </summary>
        [DataMember]
        [Column]
        public bool? SearchStore
        {
            get;
            set;
        }

        /// <summary>
        /// 可见成本价
        /// </summary>
        [DataMember]
        [Column]
        public bool? VisibleCostPrice
        {
            get;
            set;
        }

        /// <summary>
        /// 可见销售价
        /// </summary>
        [DataMember]
        [Column]
        public bool? VisibleSalePrice
        {
            get;
            set;
        }

        /// <summary>
        /// 可见进货价
        /// </summary>
        [DataMember]
        [Column]
        public bool? VisibleBuyPrice
        {
            get;
            set;
        }

        /// <summary>
        /// 可见库存
        /// </summary>
        [DataMember]
        [Column]
        public bool? VisibleQuantity
        {
            get;
            set;
        }

        /// <summary>
        /// 可见预警库存
        /// </summary>
        [DataMember]
        [Column]
        public bool? VisibleAlertQuantity
        {
            get;
            set;
        }

        /// <summary>
        /// 扩展属性
        /// </summary>
        [DataMember]
        [Column]
        public string ExtXml
        {
            // ExtXml is stored as a plain string; nothing in this class parses it or checks that
            // it is valid XML.
            get;
            set;
        }


        #region 公共字段
        /// <summary>
        /// 创建人
        /// </summary>
        [DataMember]
        [Column]
        public string Creator
        {
            get;
            set;
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? CreateTime
        {
            get;
            set;
        }

        /// <summary>
        /// 更新人
        /// </summary>
        [DataMember]
        [Column]
        public string Modifier
        {
            get;
            set;
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? ModifyTime
        {
            get;
            set;
        }

        #endregion
        public override bool Equals(object obj)
        {
            SYS_User_WareHouse obj2 = obj as SYS_User_WareHouse;

            if (obj2 == null)
            {
                return false;
            }
            // WHID is a string key, so "" on either side fails the presence check. Two grants with
            // OrgID 1, user "u1" and WHID "W01" are equal whatever their flags.
            if (!OrgID.HasValue || !obj2.OrgID.HasValue || string.IsNullOrEmpty(this.UserName) || string.IsNullOrEmpty(obj2.UserName) || string.IsNullOrEmpty(this.WHID) || string.IsNullOrEmpty(obj2.WHID))
            {
                return false;
            }

            if (OrgID != obj2.OrgID || this.UserName != obj2.UserName || this.WHID != obj2.WHID)
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
