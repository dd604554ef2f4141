/*
 * Builds a table of control captions for one language by parsing an XML string resource. "Español"
 * and "Espanol" select the Spanish resource, and any other value selects English. Each
 * /controls/control element supplies a name child as the key and a value child as the text. Any
 * exception is logged, and the table is returned holding whatever was added before the failure.
 */
using System;
using System.Collections;
using System.Xml;
using WLKReaderWriter.Properties;

namespace WLKReaderWriter.utils
{
    class Translate
    {
        private Hashtable _mainLabelValues;
        private String _language;

        public Hashtable MainLabelValues
        {
            get { return _mainLabelValues; }
            private set { _mainLabelValues = value; }
        }

        public Translate(String language)
        {
            _language = language;
            MainLabelValues = fillMainFormHashtable();
        }

        private Hashtable fillMainFormHashtable()
        {
            Hashtable mainLabelValues = new Hashtable();
            XmlDocument xmlDoc = new XmlDocument();
            String resourceFile = "";
            if (_language == "Español" || _language == "Espanol")
            {
                resourceFile = Resources.Espanol;
            }
            else
            {
                resourceFile = Resources.English;
            }
            try
            {
                xmlDoc.LoadXml(resourceFile);
                XmlNodeList controlNodeList = xmlDoc.SelectNodes("/controls/control");
                foreach (XmlNode singleControl in controlNodeList)
                {
                    // Hashtable.Add throws on a duplicate name. A control missing a name or value
                    // child makes SelectSingleNode return null, and reading InnerText then throws.
                    // Either case ends the loop through the catch below.
                    mainLabelValues.Add(singleControl.SelectSingleNode("name").InnerText, singleControl.SelectSingleNode("value").InnerText);
                }
            }
            catch (Exception e)
            {
                WLKLogger.ErrorLogMessage(e.Message + "\n" + e.StackTrace);
            }
            return mainLabelValues;
        }
    }
}
