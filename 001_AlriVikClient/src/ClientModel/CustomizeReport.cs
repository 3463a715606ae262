using System.Runtime.Serialization;

namespace AlriVik.ClientModel
{
    /// <summary>
    /// 自定义报表设置：某个单据窗体上挂的一个报表文件（保存在 ReportSetting.dat 中）
    /// </summary>
    [DataContract]
    public class CustomizeReport
    {
        /// <summary>
        /// 所属模块，即单据窗体的完整类名
        /// </summary>
        [DataMember]
        public string ModuleName { get; set; }

        /// <summary>
        /// 报表名称
        /// </summary>
        [DataMember]
        public string ReportName { get; set; }

        /// <summary>
        /// 报表文件路径
        /// </summary>
        [DataMember]
        public string ReportPath { get; set; }
    }
}
