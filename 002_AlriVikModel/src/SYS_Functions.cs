/*
 * Maps a row of SYS_Functions, one menu entry: for each organization, a function name within a
 * module, with its text, DLL and URL configuration, memo and order number. OrgID forwards to
 * BaseModel storage, and FunctionID is an ordinary column, not part of the primary key or of
 * equality. ModuleText, GroupName and ModuleOrderNo are ResultColumns, filled when a query returns
 * them but not written to SYS_Functions. Equals and GetHashCode share the key OrgID, FunctionName
 * and ModuleName.
 */
using System;
using System.Runtime.Serialization;
using PetaPoco.Addition;

namespace AlriVik.Model
{
    /// <summary>
    ///     菜单;
    /// </summary>
    [Serializable]
    [DataContract]
    [TableName("SYS_Functions")]
    public class SYS_Functions : BaseModel
    {
        #region 基本属性
        /// <summary>
        ///     OrgID;
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public override long? OrgID
        {
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }

        /// <summary>
        ///     FunctionID;
        /// </summary>
        [Column]
        [DataMember]
        public long? FunctionID { get; set; }

        /// <summary>
        ///     FunctionName;
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public string FunctionName { get; set; }

        /// <summary>
        ///     ModuleName;
        /// </summary>
        [Column(IsPrimaryKey = true)]
        [DataMember]
        public string ModuleName { get; set; }

        /// <summary>
        ///     ModuleText;
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string ModuleText { get; set; }

        /// <summary>
        /// A ResultColumn like ModuleText, so a value set here is not saved by an insert or update
        /// on this table.
        /// </summary>
        [ResultColumn]
        [DataMember]
        public string GroupName { get; set; }

        /// <summary>
        ///     模块显示顺序;
        /// </summary>
        [ResultColumn]
        [DataMember]
        public int? ModuleOrderNo { get; set; }

        /// <summary>
        ///     FunctionText;
        /// </summary>
        [Column]
        [DataMember]
        public string FunctionText { get; set; }

        /// <summary>
        ///     DllConfig;
        /// </summary>
        [Column]
        [DataMember]
        public string DllConfig { get; set; }

        /// <summary>
        ///     UrlConfig;
        /// </summary>
        [Column]
        [DataMember]
        public string UrlConfig { get; set; }

        /// <summary>
        ///     Memo;
        /// </summary>
        [Column]
        [DataMember]
        public string Memo { get; set; }

        /// <summary>
        ///     OrderNo;
        /// </summary>
        [Column]
        [DataMember]
        public int? OrderNo { get; set; }
        #endregion

        #region 公共方法
        public override bool Equals(object obj)
        {
            var sYSFunctionInfo = obj as SYS_Functions;
            // A null or foreign object, a null OrgID, or a null or empty FunctionName or
            // ModuleName on either side returns false before any field is compared.
            if (sYSFunctionInfo == null || OrgID == null || sYSFunctionInfo.OrgID == null || string.IsNullOrEmpty(FunctionName) ||
                string.IsNullOrEmpty(sYSFunctionInfo.FunctionName) || string.IsNullOrEmpty(ModuleName) || string.IsNullOrEmpty(sYSFunctionInfo.ModuleName))
                return false;

            // FunctionID, texts and configs are ignored here: two entries with the same
            // organization, module and function name are equal even when their FunctionID differs.
            if (OrgID != sYSFunctionInfo.OrgID || FunctionName != sYSFunctionInfo.FunctionName ||
                ModuleName != sYSFunctionInfo.ModuleName)
                return false;

            return true;
        }

        /// <summary>
        /// The hash comes from OrgID, FunctionName and ModuleName, the same fields Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // Null names are hashed as the empty string, so null and "" give the same hash;
                // this stays consistent with Equals, which rejects both.
                int hash = OrgID.GetHashCode();
                hash = (hash * 397) ^ (FunctionName ?? string.Empty).GetHashCode();
                hash = (hash * 397) ^ (ModuleName ?? string.Empty).GetHashCode();
                return hash;
            }
        }
        #endregion
    }
}
