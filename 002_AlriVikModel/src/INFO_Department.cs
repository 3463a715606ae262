/*
 * Maps one INFO_Department row: a department within an organisation, keyed by OrgID and DeptID,
 * with its parent link, tree position (Path, Level), sort order, disabled flag and audit fields.
 * ParentName, ParentPath and ParentLevel are result columns, filled only from query results and
 * left out of inserts and updates, while Path and Level are stored columns. Equals compares the
 * two key fields only, so two instances with different names, parents or paths but the same key
 * count as equal.
 */
using System;
using PetaPoco.Addition;
using System.Runtime.Serialization;

namespace AlriVik.Model
{
    /// <summary>
    /// 部门信息
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("INFO_Department")]
    public class INFO_Department : BaseModel
    {
        /// <summary>
        /// 机构ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public override long? OrgID
        {
            // The override forwards to BaseModel; it only attaches the primary-key and data-member
            // attributes for this table.
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }
        /// <summary>
        /// 部门ID
        /// </summary>
        [DataMember]
        [Column(IsPrimaryKey = true)]
        public string DeptID { get; set; }
        /// <summary>
        /// 父级部门ID
        /// </summary>
        [DataMember]
        [Column]
        public string ParentID { get; set; }
        /// <summary>
        /// 父级部门名
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string ParentName { get; set; }
        /// <summary>
        /// 父级部门路径
        /// </summary>
        [DataMember]
        [ResultColumn]
        public string ParentPath { get; set; }
        /// <summary>
        /// 父级部门层
        /// </summary>
        [DataMember]
        [ResultColumn]
        public int ParentLevel { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        [DataMember]
        [Column]
        public string DeptName { get; set; }
        /// <summary>
        /// 部门主管
        /// </summary>
        [DataMember]
        [Column]
        public string Manager { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [Column]
        public string Memo { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        [DataMember]
        [Column]
        public int? OrderNo { get; set; }
        /// <summary>
        /// 部门PAth
        /// </summary>
        [DataMember]
        [Column]
        public string Path { get; set; }
        /// <summary>
        /// 部门层
        /// </summary>
        [DataMember]
        [Column]
        public int Level { get; set; }
        /// <summary>
        /// 是否禁用
        /// </summary>
        [DataMember]
        [Column]
        public bool? Disabled { get; set; }
        
        /// <summary>
        /// 创建人
        /// </summary>
        [DataMember]
        [Column]
        public string Creator { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? CreateTime { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        [DataMember]
        [Column]
        public string Modifier { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        [Column]
        public DateTime? ModifyTime { get; set; }

        public override bool Equals(object obj)
        {
            // A null argument or one of another type becomes null and fails the first check below.
            INFO_Department objActual = obj as INFO_Department;
            // A null OrgID or a null or empty DeptID on either side yields false, so an unsaved
            // department without a DeptID never equals anything, itself included.
            if (objActual == null || OrgID == null || objActual.OrgID == null
                || string.IsNullOrEmpty(DeptID) || string.IsNullOrEmpty(objActual.DeptID))
                return false;

            // Example: (OrgID 3, DeptID "D1") equals (3, "D1") whatever their DeptName, while (3,
            // "D1") against (4, "D1") fails on OrgID. DeptID comparison is ordinal and
            // case-sensitive.
            if (OrgID != objActual.OrgID || DeptID != objActual.DeptID)
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            // The hash is taken from BaseModel and does not read OrgID or DeptID.
            return base.GetHashCode();
        }
    }
}
