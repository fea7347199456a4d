/*
 * Extension methods save a DataGridView's column layout to an XML file as a list of ColumnInfo
 * records, and read such a file back to apply the stored widths to the columns with matching
 * names. Both methods catch every exception and show its message in a message box, so a failure
 * reaches the user as a dialog rather than reaching the caller as an exception.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;


namespace PelleVex
{
    public static class DataGridViewExtenstions
    {
        /// <summary>
        /// Deserializes the whole file before touching the grid, then looks up each stored column
        /// by name; only Width is written back to the grid.
        /// </summary>
        public static void LoadConfiguration(this DataGridView dgv, string fileName)
        {
            try
            {
                List<ColumnInfo> ordercolumnsbkp;

                using (StreamReader r = new StreamReader(fileName))
                {
                    XmlSerializer xmlDeserializer = new XmlSerializer(typeof(List<ColumnInfo>));
                    ordercolumnsbkp = (List<ColumnInfo>)xmlDeserializer.Deserialize(r);
                }

                foreach (ColumnInfo ci in ordercolumnsbkp)
                {
                    // A name the grid does not contain gives a null column, so the resulting
                    // exception ends the loop and later columns keep their current widths.
                    dgv.Columns[ci.Name].Width = ci.Width;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Datagrid LoadConfiguration: " + ex.Message, "Spectrum Monitor");
            }

        }

        /// <summary>
        /// Captures every column in collection order, then serializes the list, replacing any
        /// existing file at fileName.
        /// </summary>
        public static void SaveConfiguration(this DataGridView dgv, string fileName)
        {
            try
            {
                List<ColumnInfo> ordercolumnsbkp = new List<ColumnInfo>();

                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    ColumnInfo ci = new ColumnInfo();
                    ci.Name = dgv.Columns[i].Name;
                    ci.DisplayIndex = dgv.Columns[i].DisplayIndex;
                    ci.Width = dgv.Columns[i].Width;
                    ci.Visible = dgv.Columns[i].Visible;
                    ordercolumnsbkp.Add(ci);
                }

                // The file is opened only after the list is complete, so a failure while reading
                // the columns leaves an existing file untouched.
                using (StreamWriter stream = new StreamWriter(fileName))
                {
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<ColumnInfo>));
                    xmlSerializer.Serialize(stream, ordercolumnsbkp);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Datagrid SaveConfiguration: " + ex.Message, "Spectrum Monitor");
            }

        }
    }
}
