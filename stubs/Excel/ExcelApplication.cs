// Stand-in for Excel, which cannot run here: Interaction.CreateObject("Excel.Application") makes this
// class by its ProgId. Workbooks and cells stay in memory; made visible, it prints each sheet to
// standard output as the user would see it, a tab-separated line a row, bold cells *starred*. Its
// add-ins are the files in the folder that the environment variable EXCEL_ADDINS names, all installed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;

namespace ExcelStandIn
{
    [ComVisible(true), ProgId("Excel.Application")]
    public class ExcelApplication : _Application
    {
        private readonly BookList myBooks = new BookList();
        private bool bVisible;

        public AddIns AddIns { get { return new AddInList(Environment.GetEnvironmentVariable("EXCEL_ADDINS")); } }
        public Workbooks Workbooks { get { return myBooks; } }

        public bool Visible
        {
            get { return bVisible; }
            set
            {
                bVisible = value;
                if (value)
                    foreach (Book book in myBooks.Books)
                        foreach (Sheet sheet in book.Sheets)
                            sheet.Print();
            }
        }
    }

    internal class AddInList : AddIns
    {
        private readonly string myFolder;

        internal AddInList(string folder)
        {
            myFolder = folder;
        }

        public IEnumerator GetEnumerator()
        {
            string[] files = Directory.Exists(myFolder) ? Directory.GetFiles(myFolder) : new string[0];
            return files.OrderBy(file => file).Select(file => new FileAddIn(file)).GetEnumerator();
        }
    }

    internal class FileAddIn : AddIn
    {
        internal FileAddIn(string path)
        {
            FullName = path;
            Installed = true;
        }

        public string FullName { get; private set; }
        public bool Installed { get; set; }
        public string Name { get { return Path.GetFileName(FullName); } }
    }

    internal class BookList : Workbooks
    {
        internal readonly List<Book> Books = new List<Book>();

        public Workbook Add(object Template)
        {
            Book book = new Book("Book" + (Books.Count + 1));
            book.Sheets.Add(new Sheet("Sheet1"));
            Books.Add(book);
            return book;
        }

        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            Console.WriteLine("Excel: opened " + Filename);
            // The file is never read, so the book comes back with no sheets and every argument but
            // the file name goes unused; Excel loads the saved workbook.
            Book book = new Book(Path.GetFileName(Filename));
            Books.Add(book);
            return book;
        }

        public IEnumerator GetEnumerator()
        {
            return Books.GetEnumerator();
        }
    }

    internal class Book : Workbook, Sheets
    {
        internal readonly List<Sheet> Sheets = new List<Sheet>();
        private readonly string myName;

        internal Book(string name)
        {
            myName = name;
        }

        public Sheets Worksheets { get { return this; } }

        /// <summary>
        /// Only a number works as the index here; Excel also takes a sheet name, which
        /// Convert.ToInt32 rejects.
        /// </summary>
        public object this[object Index] { get { return Sheets[Convert.ToInt32(Index) - 1]; } }

        public void RunAutoMacros(XlRunAutoMacro Which)
        {
            // Only prints a line; Excel runs the book's automatic macros of that kind.
            Console.WriteLine("Excel: ran " + Which + " of " + myName);
        }
    }

    internal class Sheet : _Worksheet
    {
        internal readonly Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();
        internal readonly List<CellRange> BoldRanges = new List<CellRange>();

        internal Sheet(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public Range Cells { get { return new CellRange(this, 1, 1, int.MaxValue, int.MaxValue, false); } }
        public Range Rows { get { return new CellRange(this, 1, 1, int.MaxValue, int.MaxValue, true); } }

        /// <summary>
        /// The block from the top left of Cell1 to the bottom right of Cell2.
        /// </summary>
        public Range this[object Cell1, object Cell2]
        {
            get
            {
                CellRange from = (CellRange) Cell1, to = (CellRange) Cell2;
                return new CellRange(this, from.Top, from.Left, to.Bottom, to.Right, false);
            }
        }

        internal void Print()
        {
            Console.WriteLine("Excel: " + Name);
            int nRows = Values.Keys.Select(cell => cell.Item1).DefaultIfEmpty().Max();
            int nColumns = Values.Keys.Select(cell => cell.Item2).DefaultIfEmpty().Max();
            for (int r = 1; r <= nRows; r++)
            {
                string[] line = new string[nColumns];
                for (int c = 1; c <= nColumns; c++)
                {
                    object value;
                    Values.TryGetValue(Tuple.Create(r, c), out value);
                    line[c - 1] = Convert.ToString(value, CultureInfo.InvariantCulture);
                    if (line[c - 1].Length > 0 && BoldRanges.Any(range => range.Contains(r, c)))
                        line[c - 1] = "*" + line[c - 1] + "*";
                }
                Console.WriteLine(string.Join("\t", line));
            }
        }
    }

    /// <summary>
    /// A block of cells, rows and columns counted from 1; a Rows range is indexed by row.
    /// </summary>
    internal class CellRange : Range, Font
    {
        private readonly Sheet mySheet;
        private readonly bool bRows;
        internal readonly int Top, Left, Bottom, Right;

        internal CellRange(Sheet sheet, int top, int left, int bottom, int right, bool rows)
        {
            mySheet = sheet;
            Top = top;
            Left = left;
            Bottom = bottom;
            Right = right;
            bRows = rows;
        }

        internal bool Contains(int row, int column)
        {
            return row >= Top && row <= Bottom && column >= Left && column <= Right;
        }

        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int row = Top + Convert.ToInt32(RowIndex) - 1;
                if (bRows)
                    return new CellRange(mySheet, row, Left, row, Right, false);
                int column = Left + Convert.ToInt32(ColumnIndex) - 1;
                return new CellRange(mySheet, row, column, row, column, false);
            }
            set { ((CellRange) this[RowIndex, ColumnIndex]).set_Value(Type.Missing, value); }
        }

        public Font Font { get { return this; } }

        public object Bold
        {
            // True only for the very object that was set bold, because CellRange keeps reference
            // equality; Excel reports the cells' state, and null when it is mixed.
            get { return mySheet.BoldRanges.Contains(this); }
            set
            {
                if ((bool) value)
                    mySheet.BoldRanges.Add(this);
                else
                    mySheet.BoldRanges.Remove(this);
            }
        }

        public object get_Value(object RangeValueDataType)
        {
            object value;
            // Only the top-left cell, even for a block; Excel returns a two-dimensional array for
            // a range of several cells.
            mySheet.Values.TryGetValue(Tuple.Create(Top, Left), out value);
            return value;
        }

        /// <summary>
        /// An array fills the block from its top left; a single value goes into the top left cell.
        /// </summary>
        public void set_Value(object RangeValueDataType, object value)
        {
            // Excel instead copies a single value into every cell of the range and fits an array
            // to the range's size.
            object[,] block = value as object[,] ?? new object[,] { { value } };
            for (int r = 0; r < block.GetLength(0); r++)
                for (int c = 0; c < block.GetLength(1); c++)
                    mySheet.Values[Tuple.Create(Top + r, Left + c)] = block[r, c];
        }
    }
}
