/*
 * Holds a symbol's reference and type in memory and writes them back into its existing file,
 * either as lines of a text file or as root attributes of an XML document, depending on
 * SymbolFormat. Setting Reference or Type marks the object dirty; Update then saves only when
 * dirty, and each save clears the flag.
 */
using System;
using System.Linq;
using System.IO;
using System.Xml;
using System.Windows.Forms;

namespace LibraryConfig
{
    class Symbol
    {
        public enum EnumSymbolFormat
        {
            sf_null,
            sf_txt,
            sf_xml
        }

        private bool m_dirty;
        private string m_reference;
        private string m_type;

        public string FullPath { get; set; }
        public string SymbolName { get; set; }
        public string Reference
        {
            get
            {
                return m_reference;
            }
            set
            {
                m_reference = value;
                SetDirty(true);
            }
        }
        public string Type
        {
            get
            {
                return m_type;
            }
            set
            {
                m_type = value;
                SetDirty(true);
            }
        }
        public EnumSymbolFormat SymbolFormat { get; set; }

        public void SetDirty(bool ab_dirty)
        {
            m_dirty = ab_dirty;
        }

        /// <summary>
        /// Does nothing when clean, when the file is missing, or for sf_null; in the last two cases
        /// the dirty flag stays set.
        /// </summary>
        public void Update()
        {
            if(!m_dirty)
                return;

            if (File.Exists(FullPath))
            {
                if (SymbolFormat == EnumSymbolFormat.sf_txt)
                {
                    SaveAsTxt();
                }
                else
                {
                    if (SymbolFormat == EnumSymbolFormat.sf_xml)
                    {
                        SaveAsXml();
                    }
                }
            }
        }
        private void SaveAsTxt()
        {
            // Reads the whole file so every other line is kept; a file with fewer than three lines
            // throws on the index writes.
            string[] ls_file = File.ReadAllLines(FullPath);
            ls_file[2] = Type;
            ls_file[1] = Reference;
            File.WriteAllLines(FullPath, ls_file);
            SetDirty(false);
        }
        /// <summary>
        /// Creates the root attribute when absent, since indexing a missing attribute gives null.
        /// </summary>
        private void Assign_Attribute_Safely(XmlDocument l_xd, string as_name, string as_value)
        {
            if(l_xd.DocumentElement.Attributes[as_name] == null)
            {
                l_xd.DocumentElement.Attributes.Append(l_xd.CreateAttribute(as_name));
            }
            l_xd.DocumentElement.Attributes[as_name].Value = as_value;

        }
        private void SaveAsXml()
        {            
            XmlDocument l_xd = new XmlDocument();
            l_xd.Load(FullPath);
            // Reference goes to attribute t and Type to attribute v.
            Assign_Attribute_Safely(l_xd, "t", m_reference);
            Assign_Attribute_Safely(l_xd, "v", m_type);
            l_xd.Save(FullPath);
            SetDirty(false);
        }
    }
}
