/*
 * Builds Excel workbooks from data tables through Excel automation. It either saves straight to a
 * given path, or saves to a tick-stamped file under a fixed export folder and returns the file's
 * bytes as a stream. ConvertToDataTable turns a list of objects into a table these methods can
 * export. ExportFilePath and DosyaPath share the base folder field to build unique names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using Dt = System.Data;
using Excel = Microsoft.Office.Interop.Excel;
using OleDb = System.Data.OleDb;
using Rectangle = System.Drawing.Rectangle;

using static Velrevex.Interface.GenelStaticler;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    class ExcelConvert
    {
        private static string basePath = @"c:\RenvivelExportFile\";

        /// <summary>
        /// Creates the export folder if it is missing and returns a unique name without an
        /// extension, so callers append one; if creation fails the user is only warned and the path
        /// is still returned.
        /// </summary>
        public static string ExportFilePath()
        {

            string path = basePath;

            if (!Directory.Exists(path))
            {
                DirectoryInfo dirInfo = Directory.CreateDirectory(path);
                if (!dirInfo.Exists)
                {
                    UserMessages.MesajVer(path + " Dosya Yolu Oluşturulamadı..Windows Yetkilerini Kontrol Ediniz");
                }
            }

            return path + "Compass_" + DateTime.Now.Ticks.ToString();
        }
        /// <summary>
        /// Puts each table on a new sheet named after the table, with column names in row 1 and
        /// values as text from row 2, then saves and quits Excel; the table must not already belong
        /// to a DataSet, because Tables.Add rejects that.
        /// </summary>
        public static void GenerateExcel(DataTable dataTable, string path)
        {
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(dataTable);

            Excel.Application excelApp = new Excel.Application();
            Excel.Workbook book = excelApp.Workbooks.Add();
            Excel._Worksheet sheet = book.Sheets[1];
            Excel.Range range = sheet.UsedRange;

            foreach (Dt.DataTable dTable in dataSet.Tables)
            {
                Excel.Worksheet worksheet = book.Sheets.Add();
                worksheet.Name = dTable.TableName;

                for (int i = 1; i < dTable.Columns.Count + 1; i++)
                {
                    worksheet.Cells[1, i] = dTable.Columns[i - 1].ColumnName;
                }

                for (int j = 0; j < dTable.Rows.Count; j++)
                {
                    for (int k = 0; k < dTable.Columns.Count; k++)
                    {
                        worksheet.Cells[j + 2, k + 1] = dTable.Rows[j].ItemArray[k].ToString();
                    }
                }
            }

            book.SaveAs(path, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Excel.XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

            book.Close();
            excelApp.Quit();
        }
        /// <summary>
        /// Renders one table on a sheet named TabloAdi, saves it under the export folder and
        /// returns its bytes; on any exception the user sees the message and an empty stream is
        /// returned.
        /// </summary>
        public static MemoryStream GenerateExcelMemoryStream(DataTable table,string TabloAdi)
        {
            try
            {
                var wb = new Excel.Application();
                var w = wb.Workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                bool toplamColorTaraGarigi = false;

                // Runs once with i = 1, so i is also the header row index.
                for (int i = 1; i > 0; i--)

                {
                    Excel.Sheets oSheets = null;
                    Excel.Worksheet newSheet = null;

                    {
                        oSheets = wb.Sheets;

                        // The new sheet becomes active, so wb.Cells writes to it; inserting it
                        // before sheet 1 leaves the template sheet last, which is the one deleted
                        // before saving.
                        newSheet = (Excel.Worksheet)oSheets.Add(oSheets[1], Type.Missing, Type.Missing, Type.Missing);
                        newSheet.Name = TabloAdi;
                        for (int x = 1; x < table.Columns.Count + 1; x++)
                        {
                            wb.Cells[i, x] = table.Columns[x - 1].ColumnName;
                            wb.Cells[1, x].Interior.Color = ColorTranslator.ToOle(Color.DarkGray);
                            wb.Cells[1, x].Font.Color = ColorTranslator.ToOle(Color.White);
                        }
                    }

                        for (int j = 0; j < table.Rows.Count; j++)
                        {
                            for (int k = 0; k < table.Columns.Count; k++)
                            {
                            string Gelen = table.Rows[j].ItemArray[k].ToString();

                            // Only cells that parse to a non-zero decimal are right-aligned.
                            if (decimalTry(Gelen.ToString()))
                                {
                                    wb.Cells[j + 2, k + 1].HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                                }

                            wb.Cells[j + 2, k + 1] = Gelen?.ToString().Replace("\r\n", " ");
                            
                            // Once a cell contains TOPLAM in any case, it and each later non-empty
                            // cell in that row turn dark red; for the row A, Toplam, 5, empty,
                            // only the second and third cells are colored.
                            if (Gelen.ToString().ToUpper().IndexOf("TOPLAM") != -1 || ((Gelen.ToString()!="") && toplamColorTaraGarigi))
                            {
                                    wb.Cells[j+2, k + 1].Interior.Color = ColorTranslator.ToOle(Color.DarkRed);
                                    wb.Cells[j + 2, k + 1].Font.Color = ColorTranslator.ToOle(Color.White);
                                    toplamColorTaraGarigi = true;
                                }
                            }
                        // Reset so the highlighting never carries into the next row.
                        toplamColorTaraGarigi = false;
                    }

                    wb.Columns.AutoFit();
                }

                ((Excel.Worksheet)wb.ActiveWorkbook.Sheets[wb.ActiveWorkbook.Sheets.Count]).Delete();

                string ExportFullpath = ExportFilePath() + ".xlsx";
                // File.Delete does not throw for a missing file, so this is harmless for a fresh
                // name.
                System.IO.File.Delete(ExportFullpath);

                w.SaveAs(ExportFullpath, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Excel.XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);


                w.Close(Missing.Value, Missing.Value, Missing.Value);
                wb.Quit();

                byte[] ByteFile = File.ReadAllBytes(ExportFullpath);
                MemoryStream stream = new MemoryStream(ByteFile);
                return (stream);
            }
            catch (Exception ex)
            {
                UserMessages.MesajVer("Excel Dosyası Oluşturulamadı.. " + ex.Message);
                return (new MemoryStream());
            }
        }

        static bool decimalTry(string value)
        {
            if(value == null || value == "")
            {
                return false;
            }

            decimal val;
            val = 0;
            // Parsing uses the current culture, and a failed parse leaves val at 0, so both abc
            // and 0 return false.
            decimal.TryParse(value, out val);

            if (val == 0)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Builds a tick-stamped .xlsx path under the base folder without creating the folder.
        /// </summary>
        public static string DosyaPath(string Ad)
        {
            return basePath + Ad + "_" + DateTime.Now.Ticks.ToString() + ".xlsx";
        }
        /// <summary>
        /// Adds one untyped column, which defaults to string, for each public instance property,
        /// and one row for each model; an empty list yields columns with no rows.
        /// </summary>
        public static DataTable ConvertToDataTable<T>(List<T> models)
        {
            DataTable dataTable = new DataTable(typeof(T).Name);

            PropertyInfo[] props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);

            foreach (PropertyInfo prop in props)
            {
                dataTable.Columns.Add(prop.Name);
            }

            foreach (var model in models)
            {
                object[] values = new object[props.Length];
                for (int i = 0; i < props.Length; i++)
                {
                    values[i] = props[i].GetValue(model, null);
                }

                dataTable.Rows.Add(values);
            }

            return dataTable;
        }

    }
}
