// Stand-in for the Infragistics.Documents.Excel workbook model: worksheets of rows and cells, saved as .xlsx (Office Open XML) or, for any other name, as an XML spreadsheet (SpreadsheetML 2003) that Excel and LibreOffice open.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace Infragistics.Documents.Excel
{
    /// <summary>
    /// Only two formats exist here, while the library's WorkbookFormat also has template and
    /// macro-enabled variants.
    /// </summary>
    public enum WorkbookFormat
    {
        Excel97To2003,
        Excel2007
    }

    public class Workbook
    {
        // The format Save writes; without one, the file name's extension decides.
        internal WorkbookFormat? Format { get; set; }

        private readonly WorksheetCollection worksheets = new WorksheetCollection();

        public WorksheetCollection Worksheets
        {
            get { return worksheets; }
        }

        public void Save(string fileName)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                if (Format.HasValue ? Format == WorkbookFormat.Excel2007 : string.Equals(Path.GetExtension(fileName), ".xlsx", StringComparison.OrdinalIgnoreCase))
                {
                    OpenXmlWriter.Write(this, stream);
                }
                else
                {
                    // This branch writes an XML spreadsheet, not the binary .xls file that the
                    // library writes for Excel97To2003. A workbook saved to a .xls name without a
                    // Format still gets this XML.
                    SpreadsheetMLWriter.Write(this, stream);
                }
            }
        }
    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        public int Count
        {
            get { return sheets.Count; }
        }

        public Worksheet this[int index]
        {
            get { return sheets[index]; }
        }

        public Worksheet this[string name]
        {
            get
            {
                foreach (Worksheet sheet in sheets)
                {
                    if (string.Equals(sheet.Name, name, StringComparison.OrdinalIgnoreCase))
                    {
                        return sheet;
                    }
                }
                throw new ArgumentException("No worksheet named " + name);
            }
        }

        public Worksheet Add(string name)
        {
            Worksheet sheet = new Worksheet(name);
            sheets.Add(sheet);
            return sheet;
        }

        public IEnumerator<Worksheet> GetEnumerator()
        {
            return sheets.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return sheets.GetEnumerator();
        }
    }

    public class Worksheet
    {
        private readonly WorksheetRowCollection rows = new WorksheetRowCollection();
        private readonly WorksheetColumnCollection columns = new WorksheetColumnCollection();

        internal Worksheet(string name)
        {
            // In this stub a null or empty name becomes Sheet1, and Add accepts a name already in
            // use. The library's Worksheets.Add throws an exception for an empty name or for a
            // name that another worksheet already has.
            Name = string.IsNullOrEmpty(name) ? "Sheet1" : name;
        }

        public string Name { get; set; }

        public WorksheetRowCollection Rows
        {
            get { return rows; }
        }

        public WorksheetColumnCollection Columns
        {
            get { return columns; }
        }
    }

    public class WorksheetRowCollection : IEnumerable<WorksheetRow>
    {
        private readonly SortedDictionary<int, WorksheetRow> rows = new SortedDictionary<int, WorksheetRow>();

        // The row at a zero-based index, created when first used.
        public WorksheetRow this[int index]
        {
            // Any int is accepted here, including a negative one, and it gets its own row. The
            // library throws ArgumentOutOfRangeException for a row index outside the range the
            // workbook's format allows.
            get
            {
                WorksheetRow row;
                if (!rows.TryGetValue(index, out row))
                {
                    row = new WorksheetRow(index);
                    rows.Add(index, row);
                }
                return row;
            }
        }

        public IEnumerator<WorksheetRow> GetEnumerator()
        {
            return rows.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class WorksheetRow
    {
        private readonly SortedDictionary<int, WorksheetCell> cells = new SortedDictionary<int, WorksheetCell>();

        internal WorksheetRow(int index)
        {
            Index = index;
        }

        public int Index { get; private set; }

        public WorksheetCellCollection Cells
        {
            get { return new WorksheetCellCollection(this); }
        }

        internal SortedDictionary<int, WorksheetCell> CellMap
        {
            get { return cells; }
        }
    }

    public class WorksheetCellCollection : IEnumerable<WorksheetCell>
    {
        private readonly WorksheetRow row;

        internal WorksheetCellCollection(WorksheetRow row)
        {
            this.row = row;
        }

        // The cell at a zero-based column index, created when first used.
        public WorksheetCell this[int index]
        {
            // As with rows, any column index is accepted and creates a cell. The library rejects
            // indexes outside the format's column range.
            get
            {
                WorksheetCell cell;
                if (!row.CellMap.TryGetValue(index, out cell))
                {
                    cell = new WorksheetCell(row.Index, index);
                    row.CellMap.Add(index, cell);
                }
                return cell;
            }
        }

        public IEnumerator<WorksheetCell> GetEnumerator()
        {
            return row.CellMap.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class WorksheetCell
    {
        internal WorksheetCell(int rowIndex, int columnIndex)
        {
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
        }

        public int RowIndex { get; private set; }

        public int ColumnIndex { get; private set; }

        public object Value { get; set; }

        // Header cells are written in bold.
        public bool Bold { get; set; }
    }

    public class WorksheetColumnCollection
    {
        private readonly SortedDictionary<int, WorksheetColumn> columns = new SortedDictionary<int, WorksheetColumn>();

        public WorksheetColumn this[int index]
        {
            get
            {
                WorksheetColumn column;
                if (!columns.TryGetValue(index, out column))
                {
                    column = new WorksheetColumn(index);
                    columns.Add(index, column);
                }
                return column;
            }
        }

        internal IEnumerable<WorksheetColumn> All
        {
            get { return columns.Values; }
        }
    }

    public class WorksheetColumn
    {
        internal WorksheetColumn(int index)
        {
            Index = index;
        }

        public int Index { get; private set; }

        // Width in pixels (0: the default width).
        public int WidthInPixels { get; set; }
    }

    internal static class CellValues
    {
        public static bool IsNumber(object value)
        {
            return value is int || value is long || value is short || value is byte || value is decimal
                || value is double || value is float || value is uint || value is ulong || value is ushort || value is sbyte;
        }

        public static string NumberText(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// DateTime and bool values become text cells in this stub. A date becomes its
        /// current-culture short date, or short date and time when the time of day is not midnight.
        /// A bool becomes "True" or "False". The library instead stores a date as a numeric date
        /// value and a bool as a boolean cell.
        /// </summary>
        public static string Text(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return string.Empty;
            }
            if (value is DateTime)
            {
                DateTime date = (DateTime)value;
                return date.TimeOfDay == TimeSpan.Zero ? date.ToString("d", CultureInfo.CurrentCulture) : date.ToString("g", CultureInfo.CurrentCulture);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        // XML 1.0 refuses most control characters.
        public static string Clean(string text)
        {
            StringBuilder builder = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                if (c >= 0x20 || c == '\t' || c == '\n' || c == '\r')
                {
                    builder.Append(c);
                }
            }
            return builder.ToString();
        }
    }

    internal static class SpreadsheetMLWriter
    {
        private const string SS = "urn:schemas-microsoft-com:office:spreadsheet";

        public static void Write(Workbook workbook, Stream stream)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = new UTF8Encoding(false);
            settings.Indent = true;
            using (XmlWriter xml = XmlWriter.Create(stream, settings))
            {
                xml.WriteStartDocument();
                xml.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                xml.WriteStartElement(string.Empty, "Workbook", SS);
                xml.WriteAttributeString("xmlns", "ss", null, SS);
                xml.WriteStartElement(string.Empty, "Styles", SS);
                xml.WriteStartElement(string.Empty, "Style", SS);
                xml.WriteAttributeString("ss", "ID", SS, "Header");
                xml.WriteStartElement(string.Empty, "Font", SS);
                xml.WriteAttributeString("ss", "Bold", SS, "1");
                xml.WriteEndElement();
                xml.WriteEndElement();
                xml.WriteEndElement();
                List<Worksheet> sheets = new List<Worksheet>(workbook.Worksheets);
                if (sheets.Count == 0)
                {
                    sheets.Add(workbook.Worksheets.Add("Sheet1"));
                }
                foreach (Worksheet sheet in sheets)
                {
                    xml.WriteStartElement(string.Empty, "Worksheet", SS);
                    xml.WriteAttributeString("ss", "Name", SS, sheet.Name);
                    xml.WriteStartElement(string.Empty, "Table", SS);
                    int nextColumn = 0;
                    foreach (WorksheetColumn column in sheet.Columns.All)
                    {
                        xml.WriteStartElement(string.Empty, "Column", SS);
                        if (column.Index != nextColumn)
                        {
                            xml.WriteAttributeString("ss", "Index", SS, (column.Index + 1).ToString(CultureInfo.InvariantCulture));
                        }
                        if (column.WidthInPixels > 0)
                        {
                            xml.WriteAttributeString("ss", "Width", SS, (column.WidthInPixels * 0.75).ToString(CultureInfo.InvariantCulture));
                        }
                        xml.WriteEndElement();
                        nextColumn = column.Index + 1;
                    }
                    int nextRow = 0;
                    foreach (WorksheetRow row in sheet.Rows)
                    {
                        xml.WriteStartElement(string.Empty, "Row", SS);
                        if (row.Index != nextRow)
                        {
                            xml.WriteAttributeString("ss", "Index", SS, (row.Index + 1).ToString(CultureInfo.InvariantCulture));
                        }
                        nextRow = row.Index + 1;
                        int nextCell = 0;
                        foreach (WorksheetCell cell in row.Cells)
                        {
                            xml.WriteStartElement(string.Empty, "Cell", SS);
                            if (cell.ColumnIndex != nextCell)
                            {
                                xml.WriteAttributeString("ss", "Index", SS, (cell.ColumnIndex + 1).ToString(CultureInfo.InvariantCulture));
                            }
                            nextCell = cell.ColumnIndex + 1;
                            if (cell.Bold)
                            {
                                xml.WriteAttributeString("ss", "StyleID", SS, "Header");
                            }
                            if (cell.Value != null && cell.Value != DBNull.Value)
                            {
                                xml.WriteStartElement(string.Empty, "Data", SS);
                                if (CellValues.IsNumber(cell.Value))
                                {
                                    xml.WriteAttributeString("ss", "Type", SS, "Number");
                                    xml.WriteString(CellValues.NumberText(cell.Value));
                                }
                                else
                                {
                                    xml.WriteAttributeString("ss", "Type", SS, "String");
                                    xml.WriteString(CellValues.Clean(CellValues.Text(cell.Value)));
                                }
                                xml.WriteEndElement();
                            }
                            xml.WriteEndElement();
                        }
                        xml.WriteEndElement();
                    }
                    xml.WriteEndElement();
                    xml.WriteEndElement();
                }
                xml.WriteEndElement();
                xml.WriteEndDocument();
            }
        }
    }

    // Writes an .xlsx: the Office Open XML parts in a zip package (stored, not compressed).
    internal static class OpenXmlWriter
    {
        private const string Main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
        private const string Rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        private const string PackageRel = "http://schemas.openxmlformats.org/package/2006/relationships";

        public static void Write(Workbook workbook, Stream stream)
        {
            List<Worksheet> sheets = new List<Worksheet>(workbook.Worksheets);
            if (sheets.Count == 0)
            {
                sheets.Add(workbook.Worksheets.Add("Sheet1"));
            }
            ZipWriter zip = new ZipWriter(stream);

            StringBuilder types = new StringBuilder();
            types.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
            types.Append("<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">");
            types.Append("<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>");
            types.Append("<Default Extension=\"xml\" ContentType=\"application/xml\"/>");
            types.Append("<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>");
            types.Append("<Override PartName=\"/xl/styles.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.styles+xml\"/>");
            for (int i = 0; i < sheets.Count; i++)
            {
                types.Append("<Override PartName=\"/xl/worksheets/sheet" + (i + 1) + ".xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>");
            }
            types.Append("</Types>");
            zip.Add("[Content_Types].xml", types.ToString());

            zip.Add("_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>"
                + "<Relationships xmlns=\"" + PackageRel + "\">"
                + "<Relationship Id=\"rId1\" Type=\"" + Rel + "/officeDocument\" Target=\"xl/workbook.xml\"/>"
                + "</Relationships>");

            StringBuilder book = new StringBuilder();
            book.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
            book.Append("<workbook xmlns=\"" + Main + "\" xmlns:r=\"" + Rel + "\"><sheets>");
            StringBuilder bookRels = new StringBuilder();
            bookRels.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
            bookRels.Append("<Relationships xmlns=\"" + PackageRel + "\">");
            for (int i = 0; i < sheets.Count; i++)
            {
                book.Append("<sheet name=\"" + Escape(SheetName(sheets[i].Name, i)) + "\" sheetId=\"" + (i + 1) + "\" r:id=\"rId" + (i + 1) + "\"/>");
                bookRels.Append("<Relationship Id=\"rId" + (i + 1) + "\" Type=\"" + Rel + "/worksheet\" Target=\"worksheets/sheet" + (i + 1) + ".xml\"/>");
            }
            book.Append("</sheets></workbook>");
            bookRels.Append("<Relationship Id=\"rId" + (sheets.Count + 1) + "\" Type=\"" + Rel + "/styles\" Target=\"styles.xml\"/>");
            bookRels.Append("</Relationships>");
            zip.Add("xl/workbook.xml", book.ToString());
            zip.Add("xl/_rels/workbook.xml.rels", bookRels.ToString());

            zip.Add("xl/styles.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>"
                + "<styleSheet xmlns=\"" + Main + "\">"
                + "<fonts count=\"2\"><font><sz val=\"11\"/><name val=\"Calibri\"/></font><font><b/><sz val=\"11\"/><name val=\"Calibri\"/></font></fonts>"
                + "<fills count=\"2\"><fill><patternFill patternType=\"none\"/></fill><fill><patternFill patternType=\"gray125\"/></fill></fills>"
                + "<borders count=\"1\"><border><left/><right/><top/><bottom/><diagonal/></border></borders>"
                + "<cellStyleXfs count=\"1\"><xf numFmtId=\"0\" fontId=\"0\" fillId=\"0\" borderId=\"0\"/></cellStyleXfs>"
                + "<cellXfs count=\"2\"><xf numFmtId=\"0\" fontId=\"0\" fillId=\"0\" borderId=\"0\" xfId=\"0\"/>"
                + "<xf numFmtId=\"0\" fontId=\"1\" fillId=\"0\" borderId=\"0\" xfId=\"0\" applyFont=\"1\"/></cellXfs>"
                + "<cellStyles count=\"1\"><cellStyle name=\"Normal\" xfId=\"0\" builtinId=\"0\"/></cellStyles>"
                + "</styleSheet>");

            for (int i = 0; i < sheets.Count; i++)
            {
                zip.Add("xl/worksheets/sheet" + (i + 1) + ".xml", SheetXml(sheets[i]));
            }
            zip.Finish();
        }

        private static string SheetName(string name, int index)
        {
            string clean = (name ?? string.Empty).Replace("[", "").Replace("]", "").Replace(":", "").Replace("*", "")
                .Replace("?", "").Replace("/", "").Replace("\\", "");
            if (clean.Length > 31)
            {
                clean = clean.Substring(0, 31);
            }
            return clean.Length == 0 ? "Sheet" + (index + 1) : clean;
        }

        private static string SheetXml(Worksheet sheet)
        {
            StringBuilder xml = new StringBuilder();
            xml.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
            xml.Append("<worksheet xmlns=\"" + Main + "\">");
            bool anyColumn = false;
            foreach (WorksheetColumn column in sheet.Columns.All)
            {
                if (column.WidthInPixels <= 0)
                {
                    continue;
                }
                if (!anyColumn)
                {
                    xml.Append("<cols>");
                    anyColumn = true;
                }
                double width = Math.Round(column.WidthInPixels / 7.0 + 0.7, 2);
                xml.Append("<col min=\"" + (column.Index + 1) + "\" max=\"" + (column.Index + 1) + "\" width=\""
                    + width.ToString(CultureInfo.InvariantCulture) + "\" customWidth=\"1\"/>");
            }
            if (anyColumn)
            {
                xml.Append("</cols>");
            }
            xml.Append("<sheetData>");
            foreach (WorksheetRow row in sheet.Rows)
            {
                xml.Append("<row r=\"" + (row.Index + 1) + "\">");
                foreach (WorksheetCell cell in row.Cells)
                {
                    if (cell.Value == null || cell.Value == DBNull.Value)
                    {
                        continue;
                    }
                    string reference = ColumnName(cell.ColumnIndex) + (row.Index + 1);
                    string style = cell.Bold ? " s=\"1\"" : string.Empty;
                    if (CellValues.IsNumber(cell.Value))
                    {
                        xml.Append("<c r=\"" + reference + "\"" + style + "><v>" + CellValues.NumberText(cell.Value) + "</v></c>");
                    }
                    else
                    {
                        xml.Append("<c r=\"" + reference + "\"" + style + " t=\"inlineStr\"><is><t xml:space=\"preserve\">"
                            + Escape(CellValues.Clean(CellValues.Text(cell.Value))) + "</t></is></c>");
                    }
                }
                xml.Append("</row>");
            }
            xml.Append("</sheetData></worksheet>");
            return xml.ToString();
        }

        private static string ColumnName(int index)
        {
            string name = string.Empty;
            index++;
            while (index > 0)
            {
                int rest = (index - 1) % 26;
                name = (char)('A' + rest) + name;
                index = (index - 1) / 26;
            }
            return name;
        }

        private static string Escape(string text)
        {
            return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }
    }

    // A minimal zip archive writer (stored entries) for the .xlsx package.
    internal class ZipWriter
    {
        private static readonly uint[] CrcTable = BuildCrcTable();
        private readonly Stream stream;
        private readonly List<Entry> entries = new List<Entry>();
        private long position;

        private class Entry
        {
            public byte[] Name;
            public uint Crc;
            public int Size;
            public long Offset;
        }

        public ZipWriter(Stream stream)
        {
            this.stream = stream;
        }

        public void Add(string name, string content)
        {
            byte[] data = new UTF8Encoding(false).GetBytes(content);
            Entry entry = new Entry();
            entry.Name = Encoding.UTF8.GetBytes(name);
            entry.Crc = Crc32(data);
            entry.Size = data.Length;
            entry.Offset = position;
            entries.Add(entry);

            BinaryWriter writer = new BinaryWriter(new MemoryStream());
            writer.Write(0x04034b50u);
            writer.Write((ushort)20);
            writer.Write((ushort)0);
            writer.Write((ushort)0);
            writer.Write((ushort)0);
            writer.Write((ushort)0x21);
            writer.Write(entry.Crc);
            writer.Write(entry.Size);
            writer.Write(entry.Size);
            writer.Write((ushort)entry.Name.Length);
            writer.Write((ushort)0);
            writer.Write(entry.Name);
            writer.Write(data);
            WriteOut(writer);
        }

        public void Finish()
        {
            long start = position;
            BinaryWriter writer = new BinaryWriter(new MemoryStream());
            foreach (Entry entry in entries)
            {
                writer.Write(0x02014b50u);
                writer.Write((ushort)20);
                writer.Write((ushort)20);
                writer.Write((ushort)0);
                writer.Write((ushort)0);
                writer.Write((ushort)0);
                writer.Write((ushort)0x21);
                writer.Write(entry.Crc);
                writer.Write(entry.Size);
                writer.Write(entry.Size);
                writer.Write((ushort)entry.Name.Length);
                writer.Write((ushort)0);
                writer.Write((ushort)0);
                writer.Write((ushort)0);
                writer.Write((ushort)0);
                writer.Write(0u);
                writer.Write((uint)entry.Offset);
                writer.Write(entry.Name);
            }
            long size = writer.BaseStream.Length;
            writer.Write(0x06054b50u);
            writer.Write((ushort)0);
            writer.Write((ushort)0);
            writer.Write((ushort)entries.Count);
            writer.Write((ushort)entries.Count);
            writer.Write((uint)size);
            writer.Write((uint)start);
            writer.Write((ushort)0);
            WriteOut(writer);
            stream.Flush();
        }

        private void WriteOut(BinaryWriter writer)
        {
            writer.Flush();
            MemoryStream memory = (MemoryStream)writer.BaseStream;
            memory.WriteTo(stream);
            position += memory.Length;
        }

        private static uint[] BuildCrcTable()
        {
            uint[] table = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint c = i;
                for (int k = 0; k < 8; k++)
                {
                    c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
                }
                table[i] = c;
            }
            return table;
        }

        private static uint Crc32(byte[] data)
        {
            uint crc = 0xFFFFFFFFu;
            foreach (byte b in data)
            {
                crc = CrcTable[(crc ^ b) & 0xFF] ^ (crc >> 8);
            }
            return crc ^ 0xFFFFFFFFu;
        }
    }
}
