/*
 * Loads an XML file once in the constructor and answers XPath queries against it, returning the
 * first matching node, its text or its children.
 */
using System.Xml;

namespace AlriVik.Client.Utility
{
    public class XmlFiles:XmlDocument
    {
        #region 构造及初始化

        /// <summary>
        /// 构造函数，记录文件名并加载xml文件
        /// </summary>
        /// <param name="xmlFile"></param>
        public XmlFiles(string xmlFile)
        {
            XmlFileName = xmlFile;
            // Cleared before Load so that loading resolves no external DTDs or entities.
            XmlResolver = null;
            Load(xmlFile);
        }
        #endregion

        #region 数据字段
        private string _xmlFileName;

        /// <summary>
        /// XmlFileName属性
        /// </summary>
        public string XmlFileName
        {
            get { return _xmlFileName; }
            set { _xmlFileName = value; }
        }
        #endregion

        #region 逻辑处理

        /// <summary>
        /// 通过xml路径查找节点
        /// </summary>
        /// <param name="xPath"></param>
        /// <returns></returns>
        public XmlNode FindNode(string xPath)
        {
            // Returns null when the path matches nothing.
            XmlNode xn = SelectSingleNode(xPath);
            return xn;
        }

        /// <summary>
        /// 通过xml路径查找节点值
        /// </summary>
        /// <param name="xPath"></param>
        /// <returns></returns>
        public string GetNodeValue(string xPath)
        {
            // The path must match a node; otherwise xn is null and reading InnerText throws
            // NullReferenceException.
            XmlNode xn = SelectSingleNode(xPath);
            return xn.InnerText;
        }

        /// <summary>
        /// 通过xml路径查找节点子集
        /// </summary>
        /// <param name="xPath"></param>
        /// <returns></returns>
        public XmlNodeList GetNodeList(string xPath)
        {
            // Returns only the children of the first matching node; a path that matches nothing
            // fails the same way as in GetNodeValue.
            XmlNode xn = SelectSingleNode(xPath);
            XmlNodeList xnl = xn.ChildNodes;
            return xnl;
        }
        #endregion
    }
}
