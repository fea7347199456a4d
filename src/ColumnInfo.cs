/*
 * Holds one grid column's name, display position, width and visibility so a list of columns can be
 * written to XML and read back.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;


namespace PelleVex
{
    [Serializable]
    public sealed class ColumnInfo
    {
        public string Name { get; set; }
        public int DisplayIndex { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
    }
}
