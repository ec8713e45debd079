/*
 * Sets an appSettings value in the running executable's .config file by loading the XML, updating
 * or adding the matching add element, and saving it back.
 */
using System.Xml;
using System.Windows.Forms;

namespace PrineVik.Xml
{
    /// <summary>
    /// App.config配置文件类
    /// </summary>
    public class AppConfig
    {
        #region 设置App.config中appkey的值
        /// <summary>
        /// 设置App.config中appkey的值
        /// </summary>
        /// <param name="appKey">appKey</param>
        /// <param name="appValue">appValue</param>
        #endregion
        public static void SetConfigValue(string appKey, string appValue)
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(Application.ExecutablePath + ".config");//获取可执行文件的路径和名称
            XmlNode xNode;
            XmlElement xElem1;

            xNode = null;
            // The //add search covers the whole document, and only the first element with a
            // matching key is changed.
            foreach (XmlNode node in xDoc.SelectNodes("//add"))
            {
                XmlElement element = node as XmlElement;
                if (element != null && element.GetAttribute("key") == appKey)
                {
                    xNode = node;
                    break;
                }
            }

            if (xNode == null)//没有该key时新建add节点
            {
                xNode = xDoc.CreateElement("add");
                ((XmlElement)xNode).SetAttribute("key", appKey);
                // With no appSettings element, SelectSingleNode returns null and AppendChild
                // throws.
                xDoc.SelectSingleNode("//appSettings").AppendChild(xNode);
            }

            xElem1 = (XmlElement)xNode;
            xElem1.SetAttribute("value", appValue);
            // Overwrites the same file that was loaded at the start.
            xDoc.Save(System.Windows.Forms.Application.ExecutablePath + ".config");
        }
    }
}
