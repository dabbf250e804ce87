using System.Collections.Generic;
using DalleVia_Interface.CLR;

namespace DorriRia
{
    /// <summary>
    /// 初始化XML 文件委托
    /// </summary>
    /// <param name="ls"></param>
    public delegate void XmlSerialization(List<string[]> ls);

 
}
