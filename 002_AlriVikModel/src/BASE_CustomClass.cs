/*
 * Maps a node of the BASE_CustomClass table, keyed by OrgID and ClassID, with Level, Path and
 * ParentID describing its place in a hierarchy. The Parent fields are result columns, so they are
 * filled from query results but not written back on insert or update. Equality compares only the
 * key pair.
 */
namespace AlriVik.Model
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using PetaPoco.Addition;

    [Serializable, TableName("BASE_CustomClass"), DataContract]
    public class BASE_CustomClass : BaseModel
    {
        /// <summary>
        /// Overridden only so the primary-key and DataMember attributes apply to the BaseModel
        /// value.
        /// </summary>
        [Column(IsPrimaryKey=true), DataMember]
        public override long? OrgID
        {
            get { return base.OrgID; }
            set { base.OrgID = value; }
        }

        [DataMember, Column]
        public string ClassName { get; set; }

        [DataMember, Column(IsPrimaryKey=true)]
        public long? ClassID { get; set; }

        [Column, DataMember]
        public string Creator { get; set; }

        [Column, DataMember]
        public DateTime? CreateTime { get; set; }

        [DataMember, Column]
        public string DataType { get; set; }

        [DataMember, Column]
        public bool? Disabled { get; set; }

        [Column, DataMember]
        public int? Level { get; set; }

        [Column, DataMember]
        public DateTime? ModifyTime { get; set; }

        [Column, DataMember]
        public string Modifier { get; set; }

        [DataMember, Column]
        public int? OrderNo { get; set; }

        [Column, DataMember]
        public string Path { get; set; }

        /// <summary>
        /// The only stored link to the parent; the parent's name, level and path below are not
        /// saved with this row.
        /// </summary>
        [DataMember, Column]
        public long? ParentID { get; set; }

        /// <summary>
        /// Result column: populated when a query returns it and skipped on insert and update, so
        /// changing it has no effect in the table.
        /// </summary>
        [DataMember, ResultColumn]
        public string ParentName { get; set; }

        [ResultColumn, DataMember]
        public int? ParentLevel { get; set; }

        [DataMember, ResultColumn]
        public string ParentPath { get; set; }

        /// <summary>
        /// False if either object lacks OrgID or ClassID, even for the same instance; otherwise
        /// both keys must match, regardless of parent or path.
        /// </summary>
        public override bool Equals(object obj)
        {
            BASE_CustomClass other = obj as BASE_CustomClass;
            if (other == null || !this.OrgID.HasValue || !other.OrgID.HasValue || !this.ClassID.HasValue || !other.ClassID.HasValue)
            {
                return false;
            }
            return this.OrgID == other.OrgID && this.ClassID == other.ClassID;
        }

        /// <summary>
        /// Delegates to BaseModel rather than hashing OrgID and ClassID.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
