/*
 * Keeps a list of report templates, each a name with a path, stored in TemplateSetting.dat in the
 * folder of the executing assembly. ReportTemplateManager loads that file when it is constructed;
 * Settting hands out one shared instance, created on first use. Each AddTemplate rewrites the
 * whole file, while GetTemplatePath reads only the list in memory. ReportTemplateInfo is the
 * stored record, written and read back through Constant.Serialize and Constant.DeSerialize.
 */
using System;
using System.Reflection;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;


namespace AlriVik.Client.Utility
{
    /// <summary>
    /// 报表模版信息
    /// </summary>
    [Serializable]
    public class ReportTemplateInfo
    {
        /// <summary>
        /// 模版名称
        /// </summary>
        public string TemplateName { get; set; }
        /// <summary>
        /// 路径
        /// </summary>
        public string Path { get; set; }

        public ReportTemplateInfo()
        {

        }
    }
    /// <summary>
    /// 报表模版管理
    /// </summary>
    public class ReportTemplateManager
    {
        private static ReportTemplateManager _setting;

        public static ReportTemplateManager Settting
        {
            get
            {
                //系统设置
                if (_setting == null)
                {
                    // Created on first access; later reads return the same instance, along with
                    // the list it loaded at that time.
                    _setting = new ReportTemplateManager();
                }
                return _setting;
            }

        }
        /// <summary>
        /// 模版文件
        /// </summary>
        private readonly string TemplateSettingName = "TemplateSetting.dat";
        /// <summary>
        /// 模版文件路径
        /// </summary>
        private string strFile = string.Empty;
        /// <summary>
        /// 模版列表
        /// </summary>
        private List<ReportTemplateInfo> listTemplate;
        /// <summary>
        /// 模版管理
        /// </summary>
        public ReportTemplateManager()
        {
            listTemplate = new List<ReportTemplateInfo>();
            // Any failure to locate, read or deserialize the file leaves an empty list, and the
            // next AddTemplate then overwrites the file with only the new entry.
            try
            {
                // The path is based on the executing assembly's location, not on the current
                // working directory.
                strFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), TemplateSettingName);
                //加载文件中数据
                if (File.Exists(strFile))
                {
                    string strContent = File.ReadAllText(strFile);
                    //反序列化
                    listTemplate = Constant.DeSerialize<List<ReportTemplateInfo>>(strContent);
                }
            }
            catch (Exception)
            {
                //如果反序列化出来错误，则初始化
                listTemplate = new List<ReportTemplateInfo>();
            }
        }
        /// <summary>
        /// 添加模版
        /// </summary>
        /// <param name="info"></param>
        public void AddTemplate(ReportTemplateInfo info)
        {
            // Entries without a name are ignored, since the name is the lookup key.
            if (info == null || string.IsNullOrEmpty(info.TemplateName))
            {
                return;
            }
            bool isExist = false;
            for (int i = 0; i < listTemplate.Count; i++)
            {
                // Exact, case-sensitive name match. An entry with the same name is replaced in
                // place and keeps its position; for example adding "Invoice" again only swaps its
                // path.
                if (listTemplate[i].TemplateName == info.TemplateName)
                {
                    listTemplate[i] = info;
                    isExist = true;
                    break;
                }
            }
            if (!isExist)
            {
                listTemplate.Add(info);
            }

            // The whole list is written again after every change; if the write fails, the
            // exception reaches the caller with the in-memory list already updated.
            string str = Constant.Serialize<List<ReportTemplateInfo>>(listTemplate);
            File.WriteAllText(strFile, str);
        }
        /// <summary>
        /// 获取模版路径
        /// </summary>
        /// <param name="tempName"></param>
        /// <returns></returns>
        public string GetTemplatePath(string tempName)
        {
            // Returns an empty string when nothing is stored or when no name matches.
            if (listTemplate == null || listTemplate.Count == 0)
            {
                return string.Empty;
            }
            foreach (ReportTemplateInfo t in listTemplate)
            {
                // The first entry with this name wins, using the same exact comparison as
                // AddTemplate.
                if (t.TemplateName == tempName)
                {
                    return t.Path;
                }
            }
            return string.Empty;

        }

    }

}
