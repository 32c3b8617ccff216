/*
 * Keeps the tool's settings in an XML file named Configure.dat in the startup folder and offers
 * typed getters and setters for the serial port, the communication protocol, a minimum version
 * string, an upgrade-mode flag and a lookup from a sap value to a driver category. Settings are
 * read and written through OpenXML, which builds the path, writes a default document when the file
 * is absent or cannot be parsed, and loads it. Setters change that loaded document and save it
 * back to the path OpenXML stored in the Path property. Most readers fall back to fixed defaults
 * when a node or attribute is missing. Serial port settings are cached in a static field shared by
 * all instances, and each full port save clears that cache so the next read reloads the file.
 */
namespace SmartKeyTool.Help
{
using System;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.IO.Ports;
using System.Collections.Generic;


public class Configure 
{
    #region 通信协议类型
    /// <summary>
    /// These values are stored in the file as the strings dali, dmx and onewire, not as their
    /// numbers; SaveCommunicationProtocol and GetCommunicationProtocol do the mapping.
    /// </summary>
    public enum CommunicationProtocol
    {
        DaliProtocol = 0,
        DMXProtocol,
        OneWireProtocol,
    }

      /// <summary>
      /// Each member except the two DaliOldFirmware values and Uncertain has an element of the same
      /// name under Root/DimmingStrategy; GetStrategyBySap returns those members or Uncertain,
      /// never a DaliOldFirmware value.
      /// </summary>
      public enum DriverTypeByDimmingStrategy
    {
           ZeroTenV,
           DaliOldFirmwareWithPower,
           DaliOldFirmwareWithoutPower,
           DT8CCTWithPower,
           DT8CCTWithoutPower,
           DT6CCTWithPower,
           DT6CCTWithoutPower,
           BothCCT8And6WithPower,
           BothCCT8And6WithoutPower,
           DMX,
           Uncertain,
    }
    #endregion

    public Configure.CommunicationProtocol Protocol;

    /// <summary>
    /// Set by OpenXML and by the ConfigFilePath getter; save methods write to whatever path the
    /// OpenXML call in the same method left here, so they must open before saving.
    /// </summary>
    private string Path{ get; set; }

    #region 初始化加载时获取路径
    
    /// <summary>
    /// The same name is used when SetConfigFile copies the bundled file from the base directory.
    /// </summary>
    private string FileName
    {
        get
        {
            return "Configure.dat";
        }
    }

    /// <summary>
    /// 创建默认xml文件
    /// </summary>
    private void CreatDefaultXml()
    {
        XmlDocument xmlDoc = new XmlDocument();

        XmlElement optionElements, element1,element2,element3;
        XmlAttribute attrib1, attrib2, attrib3, attrib4, attrib5;
        XmlDeclaration xmldecl;

        // Builds the whole default document in memory and writes it to ConfigFilePath in one Save,
        // replacing any file already there.
        xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);

        xmlDoc.AppendChild(xmldecl);

        optionElements = xmlDoc.CreateElement("Root");

        xmlDoc.AppendChild(optionElements);

        //第一个节点

        string tag = "portconfig";
        element1 = xmlDoc.CreateElement(tag);

        // These port defaults match CreatDefaultCom once GetPortConfig casts the stored integers
        // back to the enums.
        attrib1 = xmlDoc.CreateAttribute("portname");
        attrib1.InnerText = "COM1";

        attrib2 = xmlDoc.CreateAttribute("parity");
        attrib2.InnerText = "0";

        attrib3 = xmlDoc.CreateAttribute("baudrate");
        attrib3.InnerText = "256000";

        attrib4 = xmlDoc.CreateAttribute("databits");
        attrib4.InnerText = "8";

        attrib5 = xmlDoc.CreateAttribute("stopbits");
        attrib5.InnerText = "1";

        element1.Attributes.Append(attrib1);
        element1.Attributes.Append(attrib2);
        element1.Attributes.Append(attrib3);
        element1.Attributes.Append(attrib4);
        element1.Attributes.Append(attrib5);

        optionElements.AppendChild(element1);

        //第二个节点

        //协议
        string tag2 = "protocol";
        element2 = xmlDoc.CreateElement(tag2);

        XmlAttribute attrib6 = xmlDoc.CreateAttribute("Type");
        // A fresh file therefore makes GetCommunicationProtocol return OneWireProtocol.
        attrib6.InnerText = "onewire";

        element2.Attributes.Append(attrib6);

        optionElements.AppendChild(element2);

        //第三个节点

        string tag3 = "DimmingStrategy";
        // One child per strategy name that GetStrategyBySap reads, each holding a single add
        // element; that method dereferences all eight by name, so none may be left out.
        element3 = xmlDoc.CreateElement(tag3);

        XmlElement element32 = xmlDoc.CreateElement("ZeroTenV");
        XmlElement attrib32 = xmlDoc.CreateElement("add");
        attrib32.SetAttribute("sap", null);
        element32.AppendChild(attrib32);
        element3.AppendChild(element32);


        XmlElement element33 = xmlDoc.CreateElement("DT8CCTWithPower");
        XmlElement attrib33 = xmlDoc.CreateElement("add");
        attrib33.SetAttribute("sap", null);
        element33.AppendChild(attrib33);
        element3.AppendChild(element33);

        XmlElement element34 = xmlDoc.CreateElement("DT8CCTWithoutPower");
        XmlElement attrib34 = xmlDoc.CreateElement("add");
        attrib34.SetAttribute("sap", null);
        element34.AppendChild(attrib34);
        element3.AppendChild(element34);

        XmlElement element35 = xmlDoc.CreateElement("DT6CCTWithPower");
        XmlElement attrib35 = xmlDoc.CreateElement("add");
        attrib35.SetAttribute("sap", null);
        element35.AppendChild(attrib35);
        element3.AppendChild(element35);

        XmlElement element36 = xmlDoc.CreateElement("DT6CCTWithoutPower");
        XmlElement attrib36 = xmlDoc.CreateElement("add");
        attrib36.SetAttribute("sap", null);
        element36.AppendChild(attrib36);
        element3.AppendChild(element36);

        XmlElement element37 = xmlDoc.CreateElement("BothCCT8And6WithPower");
        XmlElement attrib37 = xmlDoc.CreateElement("add");
        attrib37.SetAttribute("sap", null);
        element37.AppendChild(attrib37);
        element3.AppendChild(element37);

        XmlElement element38 = xmlDoc.CreateElement("BothCCT8And6WithoutPower");
        XmlElement attrib38 = xmlDoc.CreateElement("add");
        attrib38.SetAttribute("sap", null);
        element38.AppendChild(attrib38);
        element3.AppendChild(element38);

        XmlElement element39 = xmlDoc.CreateElement("DMX");
        XmlElement attrib39 = xmlDoc.CreateElement("add");
        attrib39.SetAttribute("sap", null);
        element39.AppendChild(attrib39);
        element3.AppendChild(element39);

        optionElements.AppendChild(element3);


        // No smartkey or upgradeMode element is written, so the matching getters return their
        // defaults for a generated file.
        xmlDoc.Save(this.ConfigFilePath);
    }

    /// <summary>
    /// 添加文件访问规则
    /// </summary>
    /// <param name="filePath"></param>
    private void AddAccessRult(string filePath)
    {
        // Reads the file's current ACL, adds an Allow rule giving the Everyone account full
        // control, and writes the ACL back; any failure propagates to the caller.
        FileSecurity fileSecurity = System.IO.File.GetAccessControl(filePath);

        //添加访问规则  
        FileSystemAccessRule accessRule = new FileSystemAccessRule("Everyone", FileSystemRights.FullControl, AccessControlType.Allow);

        fileSecurity.AddAccessRule(accessRule);

        System.IO.File.SetAccessControl(filePath, fileSecurity);
    }

    /// <summary>
    /// 打开配置文件
    /// </summary>
    /// <returns></returns>
    private XmlDocument OpenXML()
    {
        //初始化

        Path = ConfigFilePath;

        if (string.IsNullOrWhiteSpace(Path))
        {
            Path = Application.StartupPath;

            Path.TrimEnd('/');

            Path = Path + "/" + FileName;
        }

        // A missing file is replaced with the default document before loading, so Load below does
        // not fail for absence alone.
        if( ! File.Exists(Path))
        {
            CreatDefaultXml();
        }        

        try
        {
            // Runs on every open; errors such as lacking rights to change the ACL are swallowed so
            // reading still proceeds.
            AddAccessRult(Path);
        }
        catch (Exception)
        {
   
        }

        XmlDocument xmlDoc = new XmlDocument();

        try
        {
            xmlDoc.Load(Path);
        }
        catch (Exception)
        {
            // A file that exists but cannot be parsed is deleted and regenerated, so any settings
            // it held are lost and defaults take their place; a failure in this second load is not
            // caught.
            if (File.Exists(Path))
                File.Delete(Path);

            CreatDefaultXml();
            xmlDoc.Load(Path);
        }

        return xmlDoc;
    }
    
    /// <summary>
    /// 获取节点信息
    /// </summary>
    /// <param name="node"></param>
    /// <param name="attKey"></param>
    /// <returns></returns>
    private string GetNodeAttributeValue(XmlNode node, string attKey)
    {
        // A node without an attribute collection throws here; a missing attribute makes the
        // indexer return null, so reading Value throws too, and every caller catches this to fall
        // back to a default.
        XmlAttributeCollection attrCollection = node.Attributes;

        if (attrCollection == null)
            throw new Exception(attKey + "attribute is null");

        return attrCollection[attKey].Value;

    }

    /// <summary>
    /// 设置节点信息
    /// </summary>
    /// <param name="node"></param>
    /// <param name="attKey"></param>
    /// <param name="value"></param>
    private void SetNodeAttributeValue(XmlNode node,string attKey, string value)
    {
        // Only updates an attribute that already exists; a missing one throws instead of being
        // added, and the change stays in memory until the caller saves.
        XmlAttributeCollection attrCollection = node.Attributes;
         
        if (attrCollection == null)
            throw new Exception(attKey+"attribute is null");

        attrCollection[attKey].Value = value;
    }


    #endregion

    #region 通信协议

    /// <summary>
    /// 获取通信协议的类型
    /// </summary>
    /// <returns></returns>
    public Configure.CommunicationProtocol GetCommunicationProtocol()
    {
        XmlDocument xmlDoc = OpenXML();

        XmlNode xNode = xmlDoc.SelectSingleNode("Root/protocol");

        if (xNode != null)
        {
            try
                {

                    // The match is exact and case-sensitive: dali and dmx select those protocols,
                    // and any other text, such as onewire or DALI, falls through to
                    // OneWireProtocol.
                    string comProtolStr = GetNodeAttributeValue(xNode, "Type");

                    if (comProtolStr == null)
                        return CommunicationProtocol.DaliProtocol;

                    if (comProtolStr.Equals("dali"))
                    {
                        return CommunicationProtocol.DaliProtocol;
                    }
                    if (comProtolStr.Equals("dmx"))
                    {
                        return CommunicationProtocol.DMXProtocol;
                    }

                    return CommunicationProtocol.OneWireProtocol;
                }
                catch (Exception)
                {
                   // A missing Type attribute ends here, and a missing protocol element ends
                   // below; both give DaliProtocol.
                   return CommunicationProtocol.DaliProtocol;
               }
        }
        return  CommunicationProtocol.DaliProtocol; 
    }

    /// <summary>
    /// 保存通信协议类型
    /// </summary>
    /// <param name="protocol"></param>
    public void SaveCommunicationProtocol(CommunicationProtocol protocol)
    {
        // DaliProtocol, and any value outside the enum, keep the dali string.
        string protocolStr = "dali";

        if (CommunicationProtocol.DMXProtocol == protocol)
        {
            protocolStr = "dmx";
        }
        else if (CommunicationProtocol.OneWireProtocol == protocol)
        {
            protocolStr = "onewire";
        }

        XmlDocument xmlDoc = OpenXML();

        XmlNode confignode = xmlDoc.SelectSingleNode("Root/protocol");

        // A file without a protocol element gets one appended under Root, which must exist.
        if (confignode == null)
        {
            XmlNode node1 = xmlDoc.SelectSingleNode("Root");

            confignode = xmlDoc.CreateElement("protocol");

            XmlAttribute attrib1 = xmlDoc.CreateAttribute("Type");

            attrib1.InnerText = protocolStr;
            confignode.Attributes.Append(attrib1);

            node1.AppendChild(confignode);
        }
        else
        {
            SetNodeAttributeValue(confignode, "Type", protocolStr);
        }

        // Path was set by OpenXML above, so the document goes back to the file it came from.
        xmlDoc.Save(Path);
    }

    /// <summary>
    /// 获取最小的SmartKey的版本信息
    /// </summary>
    public string GetSmartKeyMinVersion()
    {
        // Also the result when the smartkey element or its version attribute is absent, or when
        // the file cannot be opened.
        string result = "2.03";

        try
        {
            XmlDocument xmlDoc = OpenXML();

            XmlNode xNode = xmlDoc.SelectSingleNode("Root/smartkey");

            if (xNode != null)
            {

                result =  GetNodeAttributeValue(xNode, "version");
            }
        }
        catch (Exception)
        {
            result = "2.03";
        }

        return result;
    }

    #endregion

    #region 串口COM连接参数

    /// <summary>
    /// Static, so one cached port is shared by every Configure instance; null means the next
    /// GetPortConfig rereads the file.
    /// </summary>
    static SerialPort _serialPort;
    private SerialPort CreatDefaultCom()
    {
        // This also fills the cache, so later calls return these defaults without reading the file
        // until a save clears it.
        _serialPort = new SerialPort();

        _serialPort.PortName = "COM1";

        _serialPort.Parity = Parity.None;

        _serialPort.BaudRate = 256000;

        _serialPort.DataBits = 8;

        _serialPort.StopBits = StopBits.One;

        return _serialPort;
    }

    /// <summary>
    /// 获取串口参数
    /// </summary>
    public SerialPort GetPortConfig()
    {
       

        // The cached object is returned as is; the file is read only when the cache is empty.
        if (_serialPort == null)
        {
            try
                {

                    XmlDocument xmlDoc = OpenXML();

                    XmlNode xNode = xmlDoc.SelectSingleNode("Root/portconfig");

                    if (xNode != null)
                    {

                        _serialPort = new SerialPort();
                        _serialPort.PortName = GetNodeAttributeValue(xNode, "portname");
                        // Stored integers are cast straight to the enums; for example parity 0
                        // gives Parity.None and stop bits 1 gives StopBits.One.
                        _serialPort.Parity = (Parity)Convert.ToInt32(GetNodeAttributeValue(xNode, "parity"));
                        _serialPort.BaudRate = Convert.ToInt32(GetNodeAttributeValue(xNode, "baudrate"));
                        _serialPort.DataBits = Convert.ToInt32(GetNodeAttributeValue(xNode, "databits"));
                        _serialPort.StopBits = (StopBits)Convert.ToInt32(GetNodeAttributeValue(xNode, "stopbits"));

                        return _serialPort;
                    }
                    else
                    {
                        return CreatDefaultCom();
                    }
                   
                }
                catch (Exception)
                {

                    // Any read or parse failure, such as a non-numeric baudrate, returns null, so
                    // callers must handle a null port.
                    return null;
                }
        }
        else
        {
            return _serialPort;
        }
      
    }
    /// <summary>
    /// 保存端口信息，不改变原始值
    /// </summary>
    /// <param name="portName"></param>
    public void SavePortConfig(string portName)
    {
        // The cached port is null after a save, so it is loaded again here.
        SerialPort port = GetPortConfig();
        // Keeps parity, baud rate, data bits and stop bits from the current settings and replaces
        // only the port name.
        SavePortConfig(portName, (int)(port.Parity), port.BaudRate, port.DataBits, (int)port.StopBits);
    }
    
    /// <summary>
    /// Changes only the given in-memory document and neither saves nor touches the cache; an
    /// existing portconfig element must already carry all five attributes, while a missing one is
    /// created with them.
    /// </summary>
    public void SavePortConfig(XmlDocument xmlDoc, string portName, int parity, int baudRate, int dataBits, int stopBits)
    {
        XmlNode confignode = xmlDoc.SelectSingleNode("Root/portconfig");

        if (confignode != null)
        {
            SetNodeAttributeValue(confignode,"portname",portName);
            SetNodeAttributeValue(confignode, "parity", parity.ToString());
            SetNodeAttributeValue(confignode, "baudrate", baudRate.ToString());
            SetNodeAttributeValue(confignode, "databits", dataBits.ToString());
            SetNodeAttributeValue(confignode, "stopbits", stopBits.ToString());
        }
        else
        {
            XmlElement configElement = xmlDoc.CreateElement("portconfig");//创建一个ConfigXml元素节点

            XmlNode node1 = xmlDoc.SelectSingleNode("Root");

            //设置节点的属性值
            configElement.SetAttribute("portname", portName);
            configElement.SetAttribute("parity", parity.ToString());
            configElement.SetAttribute("baudrate", baudRate.ToString());
            configElement.SetAttribute("databits", dataBits.ToString());
            configElement.SetAttribute("stopbits", stopBits.ToString());

            node1.AppendChild(configElement);
        }
    }

    public void SavePortConfig(string portName, int parity, int baudRate,  int dataBits, int stopBits)
    {
        // A null name leaves the file and the cache unchanged.
        if (portName == null)
            return ;

        XmlDocument xmlDoc = OpenXML();

        SavePortConfig(xmlDoc, portName, parity, baudRate, dataBits, stopBits);

        xmlDoc.Save(Path);

        // Clearing the cache makes the next GetPortConfig read back what was just saved.
        _serialPort = null;
    }

    #endregion

    #region 其他

    /// <summary>
    /// 获取文件路径
    /// </summary>
    /// <returns></returns>
    public string ConfigFilePath
    {
        get
        {
            // Rebuilds the path on every get and overwrites Path as a side effect; for a startup
            // folder C:\App the result is C:\App/Configure.dat.
            Path = Application.StartupPath;

            Path.TrimEnd('/');

            Path = Path + "/" + FileName;

            return Path;
        }
    }

    /// <summary>
    /// 设置配置文件路径
    /// </summary>
    /// <returns></returns>
    public bool SetConfigFile()
    {
        try
        {

            // Makes sure the per-user SmartKey folder exists; the settings file itself is still
            // copied to ConfigFilePath below.
            string pathDir = SmartConfigPath;

            if (!Directory.Exists(pathDir))
            {
                Directory.CreateDirectory(pathDir);
            }

            //如果配置文件在程序目录下不存在，则从基目录复制一份
            string source = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Configure.dat");
            string dest = this.ConfigFilePath;

            if (!File.Exists(dest))
            {
                File.Copy(source, dest, true);
            }
            else
            {
                //如果源文件的时间比目的文件的时间晚，则从基目录复制一份过来
                DateTime destDate = File.GetCreationTime(dest);
                DateTime sourceDate = File.GetCreationTime(source);

                // Compares creation times, not contents: when the bundled file was created later
                // it replaces the local one, and the destination's creation time is then set equal
                // to the source's, so the next call sees equal times and does not copy again.
                if (sourceDate > destDate)
                {
                    File.Copy(source, dest, true);

                    File.SetCreationTime(dest, sourceDate);
                }
            }

            return true;

        }
        catch (Exception)
        {
            // Any I/O or permission error, including a missing source file, reports false instead
            // of throwing.
            return false;
        }
    }

    #endregion

    #region 其他

    /// <summary>
    /// 升级方式是否单播的
    /// </summary>
    public bool UpgradeModeIsUnicastOnly()
    {
        XmlDocument xmlDoc = OpenXML();

        XmlNode xNode = xmlDoc.SelectSingleNode("Root/upgradeMode");

        if (xNode != null)
        {
            try
            {

                string modelType = GetNodeAttributeValue(xNode, "UnicastOnly");

                // Only the exact string true turns on unicast-only; a missing element or
                // attribute, false, or other text such as True all give false.
                if (modelType == null || modelType.Equals("false"))
                    return false;

                if (modelType.Equals("true"))
                    return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        return false;
    }

    /// <summary>
    /// 软件配置文件夹，存在user文档下的smartkey文件夹
    /// </summary>
    private static string SmartConfigPath
    {
        get
        {
            // Falls back to the Personal folder when the user profile path does not exist; either
            // way the result is that folder plus SmartKey.
            string pathDir = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            if (!Directory.Exists(pathDir))
                pathDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            string pathConfigDir = System.IO.Path.Combine(pathDir, "SmartKey");


            return pathConfigDir;

        }
    }
    #endregion

    #region 新增 dimmingStragety
    public void GetDimmingStrategy(out DriverTypeByDimmingStrategy deviceType,string sapNum)
    {
        // Same lookup as GetStrategyBySap, returned through an out parameter.
        deviceType = GetStrategyBySap(sapNum);
    }

        private void DealSap(XmlDocument doc, XmlNode strategyNodes, string sapNum, string strategy)
        {
            // Appends an add element with the given sap under the named strategy only when that
            // sap is not already listed, so repeated calls create no duplicates; the strategy
            // element must exist, and the document is not saved here.
            XmlNode currStrategyNode = strategyNodes.SelectSingleNode(strategy);
            
            XmlNodeList strategyNodeList = currStrategyNode.ChildNodes;
          
            List<string> sapName = GetSapNodes(strategyNodeList, strategy);

            if (sapName.Contains(sapNum))
            {
            
            }
            else
            {
                XmlElement sapItem = doc.CreateElement("add");

                XmlAttribute attrib = doc.CreateAttribute("sap");
                attrib.Value = sapNum;
                sapItem.Attributes.Append(attrib);

                currStrategyNode.AppendChild(sapItem);
            }
        }


        private List<string> GetSapNodes(XmlNodeList node, string driverTypeByStrategy)
        {
            if (node == null)
            {
                throw new Exception(driverTypeByStrategy+ "'s SAP  is null");
            }

            List<string> SapList = new List<string>();

            for (int i = 0; i < node.Count; ++i)
            {
                // Children without a sap attribute, and nodes with no attributes at all such as
                // comments or text, throw on access and are skipped, so the list holds only values
                // actually present.
                try
                {                 
                    string sapValue =  node[i].Attributes["sap"].Value;
                    SapList.Add(sapValue);
                }
                catch (Exception)
                {
                    continue;
             
                }
            }

            return SapList;

        }



        public DriverTypeByDimmingStrategy GetStrategyBySap(string sap)
        {
            // The file is loaded again on every call.
            XmlDocument doc = this.OpenXML();

            XmlNode strategyNodes = doc.SelectSingleNode("Root/DimmingStrategy");

            // Without a DimmingStrategy element every sap resolves to Uncertain.
            if(strategyNodes !=null)
            {
                // Categories are checked in a fixed order and the first list holding the sap wins;
                // for example a sap listed under both DT6CCTWithPower and DMX returns
                // DT6CCTWithPower. Each category element is dereferenced without a null check, so
                // a file lacking one of them throws out of this method.
                XmlNode Node1 = strategyNodes.SelectSingleNode("ZeroTenV");
             
                XmlNodeList node1N = Node1.ChildNodes;             
                List<string> node1List =  GetSapNodes(node1N, "ZeroTenV");



                if(node1List.Contains(sap))
                {
                    return DriverTypeByDimmingStrategy.ZeroTenV;
                
                }

                XmlNode strategy3 = strategyNodes.SelectSingleNode("DT8CCTWithPower");
                XmlNodeList sapNode3 = strategy3.ChildNodes;
                List<string> listsap3 = GetSapNodes(sapNode3, "DT8CCTWithPower");

                if (listsap3.Contains(sap))
                {
                    return DriverTypeByDimmingStrategy.DT8CCTWithPower;
                }

                XmlNode strategy4 = strategyNodes.SelectSingleNode("DT8CCTWithoutPower");
                XmlNodeList sapNode4 = strategy4.ChildNodes;
                List<string> listsap4 = GetSapNodes(sapNode4, "DT8CCTWithoutPower");

                if (listsap4.Contains(sap))
                {
                    return DriverTypeByDimmingStrategy.DT8CCTWithoutPower;
                }           

                XmlNode strategy5 = strategyNodes.SelectSingleNode("DT6CCTWithPower");
                XmlNodeList sapNode5 = strategy5.ChildNodes;
                List<string> listsap5 = GetSapNodes(sapNode5, "DT6CCTWithPower");

                if (listsap5.Contains(sap))
                {
                    return DriverTypeByDimmingStrategy.DT6CCTWithPower;
                }

                XmlNode strategy6 = strategyNodes.SelectSingleNode("DT6CCTWithoutPower");
                XmlNodeList sapNode6 = strategy6.ChildNodes;
                List<string> listsap6 = GetSapNodes(sapNode6, "DT6CCTWithoutPower");

                if (listsap6.Contains(sap))
                {
                    return DriverTypeByDimmingStrategy.DT6CCTWithoutPower;
                }

                XmlNode strategy7 = strategyNodes.SelectSingleNode("BothCCT8And6WithPower");
                XmlNodeList sapNode7 = strategy7.ChildNodes;
                List<string> listsap7 = GetSapNodes(sapNode7, "BothCCT8And6WithPower");

                if (listsap7.Contains(sap))
                {
                    return DriverTypeByDimmingStrategy.BothCCT8And6WithPower;
                }

                XmlNode strategy8 = strategyNodes.SelectSingleNode("BothCCT8And6WithoutPower");
                XmlNodeList sapNode8 = strategy8.ChildNodes;
                List<string> listsap8 = GetSapNodes(sapNode8, "BothCCT8And6WithoutPower");

                if (listsap8.Contains(sap))
                {
                    return DriverTypeByDimmingStrategy.BothCCT8And6WithoutPower;
                }


                XmlNode strategy9 = strategyNodes.SelectSingleNode("DMX");
                XmlNodeList sapNode9 = strategy9.ChildNodes;
                List<string> listsap9 = GetSapNodes(sapNode9, "DMX");

                if (listsap9.Contains(sap))
                {
                    return DriverTypeByDimmingStrategy.DMX;
                }
              


            }
            // Also reached when the sap appears in none of the eight lists.
            return DriverTypeByDimmingStrategy.Uncertain;
        }
    #endregion

}
}
