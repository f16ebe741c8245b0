/*
 * Keeps the autofocus settings in a single shared instance and persists them as XML. SaveToFile
 * builds the whole document as one string from the current values, prefixed by a name-and-version
 * string taken from the calling assembly. ReadFromFile first writes the current values if the file
 * is missing, then overwrites each setting whose element appears exactly once. Any element that is
 * absent leaves the default from cAutoFocus in place.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Xml;


namespace RALRIVIK
{
    /// <summary>
    /// Singleton that keeps autofocus settings in Config.xml under the user's RALRIVIK documents
    /// folder.
    /// </summary>
    public sealed class Config
    {
        /// <summary>
        /// Holds the live settings. It starts with the cAutoFocus defaults until ReadFromFile
        /// overwrites them.
        /// </summary>
        public cFocuser Focuser = new cFocuser();

        //stuff for Singleton
        static readonly Config instance;

        //fileStringXml represents where the configuration file is stored.
        string fileStringXml = FileUtilities.DocumentsRALRIVIK() + "\\Config\\Config.xml";

        // Explicit static constructor to tell C# compiler
        // not to mark type as beforefieldinit.
        static Config()
        {
            // Runs once at type initialization, so every access to Instance returns this same
            // object.
            instance = new Config();
        }

        private Config()
        {
        }

        /// <summary>
        /// Instance is always same for an application.
        /// </summary>
        public static Config Instance
        {
            get
            {
                return instance;
            }
        }




        /// <summary>
        /// With a full name of the form "Name, Version=V, Culture=…", the first part keeps the text
        /// before the first comma ("Name"). The second removes everything up to and including the
        /// first '=' and then cuts at the next comma ("V"), so the result is "Name V".
        /// </summary>
        public string GetVersionString()
        {
            // Get version of RALRIVIK
            string versString = Assembly.GetCallingAssembly().FullName;
            int idx = versString.IndexOf(",");
            versString = versString.Remove(idx);

            string verbString = Assembly.GetCallingAssembly().FullName;
            idx = 0;
            int idx2 = verbString.IndexOf("=");
            // Remove(0, idx2 + 1) deletes the leading text together with the '=' itself.
            verbString = verbString.Remove(idx, idx2 + 1);
            verbString = verbString.Remove(verbString.IndexOf(","));

            return versString + " " + verbString;

        }




        public void SaveToFile()
        {
            XmlDocument doc = new XmlDocument();
            // Numbers are formatted with the current thread culture: "0.0" rounds a step of 350.25
            // to 350.3, and "0.000" stores an exposure of 0.12345 as 0.123. Booleans are written
            // as True or False, which Convert.ToBoolean reads back.
            doc.LoadXml("<?xml version='1.0' encoding='utf-8' ?>" +
                    "<config>" +
                    "<version>" + GetVersionString() + "</version>" +
                    "<focuser>" +
                    "<autofocus>" +
                    "<stepsizemicron>" + Focuser.AutoFocus.stepSizeMicron.ToString("0.0") + "</stepsizemicron>" +
                    "<imagecount>" + Focuser.AutoFocus.imageCount.ToString("0") + "</imagecount>" +
                    "<exposure>" + Focuser.AutoFocus.exposure.ToString("0.000") + "</exposure>" +
                    "<bin>" + Focuser.AutoFocus.bin.ToString("0") + "</bin>" +
                    "<subframecentralquarterpix>" + Focuser.AutoFocus.subframeCentralQuarterPix.ToString() + "</subframecentralquarterpix>" +
                    "<changefilterbeforeimage>" + Focuser.AutoFocus.changeFilterBeforeImage.ToString() + "</changefilterbeforeimage>" +
                    "<filterIndexBeforeImageStartAtOne>" + Focuser.AutoFocus.filterIndexBeforeImageStartAtOne.ToString("0") + "</filterIndexBeforeImageStartAtOne>" +
                    "<keepPlateSolveOpenSeconds>" + Focuser.AutoFocus.keepPlateSolveOpenSeconds.ToString() + "</keepPlateSolveOpenSeconds>" +
                    "</autofocus>" +
                    "</focuser>" +

                    "</config>");

            // The target directory must exist before XmlDocument.Save can create the file.
            FileUtilities.parseFilenameAndCreateDirectoryIfNotExisting(fileStringXml);
            doc.Save(fileStringXml);
        }



        public void ReadFromFile()
        {
            XmlDocument doc = new XmlDocument();

            FileUtilities.parseFilenameAndCreateDirectoryIfNotExisting(fileStringXml);
            // The file is written first when it is missing, so Load below always has a document,
            // holding the current values.
            if (!File.Exists(fileStringXml))
            {
                this.SaveToFile();
            }
            doc.Load(fileStringXml);

            string XMLValue;

            //Focuser

            XMLValue = GetXMLValue(doc, "focuser", "autofocus", "stepsizemicron");
            // An empty result means the element is missing or repeated, so the field keeps its
            // value. Non-numeric text makes Convert throw, and the exception propagates to the
            // caller.
            if (XMLValue.Length != 0) Focuser.AutoFocus.stepSizeMicron = Convert.ToDouble(XMLValue);

            XMLValue = GetXMLValue(doc, "focuser", "autofocus", "imagecount");
            if (XMLValue.Length != 0) Focuser.AutoFocus.imageCount = Convert.ToInt32(XMLValue);

            XMLValue = GetXMLValue(doc, "focuser", "autofocus", "exposure");
            if (XMLValue.Length != 0) Focuser.AutoFocus.exposure = Convert.ToDouble(XMLValue);

            XMLValue = GetXMLValue(doc, "focuser", "autofocus", "bin");
            if (XMLValue.Length != 0) Focuser.AutoFocus.bin = Convert.ToInt32(XMLValue);

            XMLValue = GetXMLValue(doc, "focuser", "autofocus", "subframecentralquarterpix");
            if (XMLValue.Length != 0) Focuser.AutoFocus.subframeCentralQuarterPix = Convert.ToBoolean(XMLValue);

            XMLValue = GetXMLValue(doc, "focuser", "autofocus", "changefilterbeforeimage");
            if (XMLValue.Length != 0) Focuser.AutoFocus.changeFilterBeforeImage = Convert.ToBoolean(XMLValue);

            XMLValue = GetXMLValue(doc, "focuser", "autofocus", "filterIndexBeforeImageStartAtOne");
            // Convert.ToInt16 accepts only -32768 to 32767 and throws for values outside that
            // range.
            if (XMLValue.Length != 0) Focuser.AutoFocus.filterIndexBeforeImageStartAtOne = Convert.ToInt16(XMLValue);

            XMLValue = GetXMLValue(doc, "focuser", "autofocus", "keepPlateSolveOpenSeconds");
            if (XMLValue.Length != 0) Focuser.AutoFocus.keepPlateSolveOpenSeconds = Convert.ToInt32(XMLValue);
        }





        //Get settings value from Config.xml
        private string GetXMLValue(XmlDocument theXmlDoc, string node1, string node2, string node3)
        {


            XmlNamespaceManager nsMgr = new XmlNamespaceManager(theXmlDoc.NameTable);

            // The path is absolute from the config root and is built by joining the three names,
            // for example /config/focuser/autofocus/bin.
            XmlNodeList nodeList = theXmlDoc.SelectNodes("/config/" + node1 + "/" + node2 + "/" + node3);
            // Zero or several matches both return an empty string, which callers treat as "not
            // set".
            if (nodeList.Count == 1)
            {
                return nodeList[0].InnerText;
            }
            return "";
        }



    }








    public class cFocuser
    {
        public cAutoFocus AutoFocus = new cAutoFocus();
    }





    /// <summary>
    /// These defaults are written to a new file and stay in force for any element the file lacks.
    /// </summary>
    public class cAutoFocus
    {
        public double stepSizeMicron = 350;
        public int imageCount = 4;
        public double exposure = 5.0;
        public int bin = 1;
        public bool subframeCentralQuarterPix = true;
        public bool changeFilterBeforeImage = false;
        public Int16 filterIndexBeforeImageStartAtOne = 1;
        public int keepPlateSolveOpenSeconds = 180;
    }




}
