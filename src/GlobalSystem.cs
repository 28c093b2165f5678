/*
 * Loads name-indexed entries from Config.xml beside the executable into a shared static list, and
 * looks up their text. init must run first, or GetText always returns an empty string, and calling
 * init again appends duplicates.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace RenneNo
{
    internal class GlobalSystem
    {
        public static float dpiX = 0;
        public static float dpiY = 0;

        public static void init()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string filePath = System.IO.Path.Combine(dir, "Config.xml");
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            document.XmlResolver = null;
            document.Load(filePath);
            System.Xml.XmlNode dataDef = document.SelectSingleNode("//DataDef");
            // If no DataDef element exists, dataDef is null and this loop throws.
            foreach (System.Xml.XmlNode xmlNode in dataDef.ChildNodes)
            {
                // Attributes are read by position, so each DataDef child needs its first five
                // attributes in the order name, index, high, low, text. High and low are parsed as
                // hex, so "1A" gives 26.
                string name = xmlNode.Attributes[0].Value;
                string index = xmlNode.Attributes[1].Value;
                string high = xmlNode.Attributes[2].Value;
                string low = xmlNode.Attributes[3].Value;
                string text = xmlNode.Attributes[4].Value;
                SendDataDef sendDataDef = new SendDataDef(name, Convert.ToInt32(index), Convert.ToByte(high, 16), Convert.ToByte(low, 16), text);
                lstSendDataDef.Add(sendDataDef);
            }
        }

        public static List<SendDataDef> lstSendDataDef = new List<SendDataDef>();

        public static string GetText(string ObjectName, int lastIndex)
        {
            string szText = "";
            foreach (SendDataDef x in lstSendDataDef)
            {
                // The loop has no early exit, so the last matching entry in list order wins.
                if (x.Name == ObjectName && x.ObjectIndex == lastIndex)
                {
                        szText = x.Text;
                }
            }
            return szText;
        }
    }
}
