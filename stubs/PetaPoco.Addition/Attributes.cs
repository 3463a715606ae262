// Stand-in for the mapping attributes of PetaPoco.Addition, which no registry serves.
// Only the attributes and members that the model classes carry; they mark tables, columns and keys.
using System;

namespace PetaPoco.Addition
{
    /// <summary>
    /// 实体对应的数据表名
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TableNameAttribute : Attribute
    {
        public TableNameAttribute(string tableName)
        {
            Value = tableName;
        }

        public string Value { get; private set; }
    }

    /// <summary>
    /// 数据表列，IsPrimaryKey 标明主键列
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ColumnAttribute : Attribute
    {
        public ColumnAttribute()
        {
        }

        public ColumnAttribute(bool isPrimaryKey)
        {
            IsPrimaryKey = isPrimaryKey;
        }

        public ColumnAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public bool IsPrimaryKey { get; set; }
    }

    /// <summary>
    /// 只读结果列（查询时带出，保存时不写入）
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ResultColumnAttribute : ColumnAttribute
    {
    }

    /// <summary>
    /// 不映射到数据表的属性
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class IgnoreAttribute : Attribute
    {
    }
}
