// Stand-in for the Infragistics UltraGridExcelExporter: writes a grid's visible columns and rows (child bands under their parent rows) to a spreadsheet file.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Infragistics.Documents.Excel;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter()
        {
        }

        public UltraGridExcelExporter(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        // Writes the grid to fileName (.xlsx: Office Open XML; other names: XML spreadsheet)
        // and returns the workbook written.
        public Workbook Export(UltraGrid grid, string fileName)
        {
            return Export(grid, fileName, null);
        }

        // Writes the grid to fileName in the given format.
        public Workbook Export(UltraGrid grid, string fileName, WorkbookFormat? format)
        {
            if (grid == null)
            {
                throw new ArgumentNullException("grid");
            }
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentException("A file name is required.", "fileName");
            }
            grid.UpdateData();
            Workbook workbook = new Workbook();
            workbook.Format = format;
            string name = Path.GetFileNameWithoutExtension(fileName);
            Worksheet sheet = workbook.Worksheets.Add(string.IsNullOrEmpty(name) ? "Sheet1" : name);
            int rowIndex = 0;
            WriteRows(sheet, grid.Rows, 0, ref rowIndex);
            workbook.Save(fileName);
            return workbook;
        }

        private static List<UltraGridColumn> ShownColumns(UltraGridBand band)
        {
            List<UltraGridColumn> columns = new List<UltraGridColumn>();
            foreach (UltraGridColumn column in band.Columns)
            {
                if (!column.Hidden)
                {
                    columns.Add(column);
                }
            }
            return columns;
        }

        private static void WriteRows(Worksheet sheet, RowsCollection rows, int indent, ref int rowIndex)
        {
            List<UltraGridColumn> columns = ShownColumns(rows.Band);
            WorksheetRow header = sheet.Rows[rowIndex++];
            for (int i = 0; i < columns.Count; i++)
            {
                WorksheetCell cell = header.Cells[indent + i];
                cell.Value = columns[i].Header.Caption;
                cell.Bold = true;
                if (indent == 0)
                {
                    sheet.Columns[i].WidthInPixels = Math.Max(40, columns[i].Width);
                }
            }
            foreach (UltraGridRow row in rows)
            {
                if (row.Hidden || row.IsFilteredOut)
                {
                    continue;
                }
                WorksheetRow line = sheet.Rows[rowIndex++];
                for (int i = 0; i < columns.Count; i++)
                {
                    line.Cells[indent + i].Value = CellValue(columns[i], row.Cells[columns[i]].Value);
                }
                foreach (UltraGridChildBand child in row.ChildBands)
                {
                    if (child.Rows.Count > 0)
                    {
                        WriteRows(sheet, child.Rows, indent + 1, ref rowIndex);
                    }
                }
            }
        }

        // The value as the grid shows it: a value list's text, a formatted text, or the value.
        private static object CellValue(UltraGridColumn column, object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return null;
            }
            if (column.ValueList != null || !string.IsNullOrEmpty(column.Format))
            {
                return column.GetText(value);
            }
            if (column.Style == ColumnStyle.CheckBox)
            {
                return BandView.ToBool(value) ? "Sí" : "No";
            }
            return value;
        }
    }
}
