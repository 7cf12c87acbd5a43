// Stand-in for Microsoft Word (Microsoft.Office.Interop.Word), a host program that can't run on
// these machines: no COM, no Word. It holds only the types and members that DataWORD calls and
// keeps the document plainly: the body as text and tables in document order, a header and a
// footer. Formatting, indents, widths, borders, tab stops, zoom, hyphenation and protection are
// only kept, but for raised and lowered text in table cells, which is shown behind a ^ or a _.
// Application.Activate() shows the active document as plain text on standard output.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public enum WdLineSpacing { wdLineSpaceSingle = 0 }
    public enum WdSaveOptions { wdDoNotSaveChanges = 0 }
    public enum WdUnderline { wdUnderlineNone = 0, wdUnderlineSingle = 1 }
    public enum WdParagraphAlignment { wdAlignParagraphLeft = 0, wdAlignParagraphCenter = 1, wdAlignParagraphRight = 2 }
    public enum WdColor { wdColorBlack = 0, wdColorRed = 255 }
    public enum WdTabAlignment { wdAlignTabLeft = 0 }
    public enum WdTabLeader { wdTabLeaderSpaces = 0 }
    public enum WdUnits { wdCharacter = 1, wdLine = 5, wdCell = 12 }
    public enum WdMovementType { wdMove = 0 }
    public enum WdBreakType { wdPageBreak = 7 }
    public enum WdDefaultTableBehavior { wdWord8TableBehavior = 0 }
    public enum WdAutoFitBehavior { wdAutoFitFixed = 0 }
    public enum WdLineStyle { wdLineStyleNone = 0, wdLineStyleSingle = 1 }
    public enum WdPreferredWidthType { wdPreferredWidthPoints = 3 }
    public enum WdCollapseDirection { wdCollapseEnd = 0, wdCollapseStart = 1 }
    public enum WdFieldType { wdFieldFormula = 34 }
    public enum WdSeekView { wdSeekMainDocument = 0, wdSeekCurrentPageHeader = 9, wdSeekCurrentPageFooter = 10 }
    public enum WdProtectionType { wdAllowOnlyReading = 3 }

    public class Application
    {
        private readonly List<Document> m_Documents = new List<Document>();
        private Document m_Active;

        public Application() { Documents = new Documents(this); }

        public bool Visible { get; set; }
        public Documents Documents { get; private set; }
        /// <summary>
        /// With no document open, m_Active is null, so ActiveDocument returns null and ActiveWindow
        /// throws a NullReferenceException. Word raises a COM error in both cases instead.
        /// </summary>
        public Document ActiveDocument { get { return m_Active; } }
        public Window ActiveWindow { get { return m_Active.ActiveWindow; } }

        public float CentimetersToPoints(float Centimeters) { return Centimeters * 72f / 2.54f; }

        /// <summary>
        /// All three arguments are ignored and nothing is saved, closed or ended: the documents are
        /// only forgotten and the active one cleared. Word's Quit closes its documents and ends the
        /// program.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            m_Documents.Clear();
            m_Active = null;
        }

        public void Activate()
        {
            Document doc = ActiveDocument;
            if (doc.Header.Length > 0) Console.WriteLine(doc.Header);
            Console.WriteLine(doc.Show());
            if (doc.Footer.Length > 0) Console.WriteLine(doc.Footer);
        }

        internal Document Add(Document doc)
        {
            m_Documents.Add(doc);
            m_Active = doc;
            return doc;
        }

        internal void Close(Document doc)
        {
            m_Documents.Remove(doc);
            m_Active = m_Documents.Count > 0 ? m_Documents[m_Documents.Count - 1] : null;
        }
    }

    public class Documents
    {
        private readonly Application m_App;
        internal Documents(Application app) { m_App = app; }

        /// <summary>
        /// All four arguments are ignored, so the new document is always blank. As in Word, it
        /// becomes the active document.
        /// </summary>
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            return m_App.Add(new Document(m_App));
        }
    }

    /// <summary>A piece of the body: text, or a table.</summary>
    internal class Block
    {
        internal StringBuilder Text;
        internal Table Table;
        internal int Length { get { return Table != null ? Table.Length : Text.Length; } }
    }

    public class Document
    {
        internal readonly List<Block> Body = new List<Block>();
        internal readonly StringBuilder Header = new StringBuilder();
        internal readonly StringBuilder Footer = new StringBuilder();

        internal Document(Application app)
        {
            // A new document holds one paragraph mark.
            Body.Add(new Block { Text = new StringBuilder("\r") });
            ActiveWindow = new Window(app, this);
            Paragraphs = new Paragraphs();
            Tables = new Tables(this);
        }

        public bool AutoHyphenation { get; set; }
        public bool HyphenateCaps { get; set; }
        public int ConsecutiveHyphensLimit { get; set; }
        public float DefaultTabStop { get; set; }
        public Paragraphs Paragraphs { get; private set; }
        public Tables Tables { get; private set; }
        public Window ActiveWindow { get; private set; }
        internal WdProtectionType? Protection { get; private set; }

        public Range Range() { return new Range(this, 0, Length); }

        /// <summary>A range that starts in a table cell lies in that cell.</summary>
        public Range Range(ref object Start, ref object End)
        {
            int iStart = Start is int ? (int)Start : 0;
            int iEnd = End is int ? (int)End : Length;
            foreach (Table table in Tables.All)
            {
                foreach (Cell c in table.Cells)
                {
                    int iOffset = c.Offset;
                    if (iStart >= iOffset && iStart <= iOffset + c.Text.Length) return new Range(this, c, iStart - iOffset, iEnd - iOffset);
                }
            }
            return new Range(this, iStart, iEnd);
        }

        /// <summary>
        /// Only records the type and ignores the password and the other arguments, so later inserts
        /// still change the text. Word refuses edits to a document protected for reading only.
        /// </summary>
        public void Protect(WdProtectionType Type, ref object NoReset, ref object Password, ref object UseIRM, ref object EnforceStyleLock)
        {
            Protection = Type;
        }

        internal int Length { get { return Text.Length; } }

        internal int PositionOf(Table table)
        {
            int i = 0;
            foreach (Block b in Body)
            {
                if (b.Table == table) return i;
                i += b.Length;
            }
            return i;
        }

        /// <summary>Inserts text at a body position; nothing goes past the final paragraph mark.</summary>
        internal void Insert(int iPos, string strText)
        {
            iPos = Math.Max(0, Math.Min(iPos, Length - 1));
            foreach (Block b in Body)
            {
                if (b.Table == null && iPos <= b.Length && !(iPos == b.Length && b != Body[Body.Count - 1]))
                {
                    b.Text.Insert(iPos, strText);
                    return;
                }
                iPos -= b.Length;
                if (iPos < 0)
                {
                    // Inside a table: the text goes to the start of the paragraph after it.
                    Body[Body.IndexOf(b) + 1].Text.Insert(0, strText);
                    return;
                }
            }
        }

        /// <summary>Puts a table at a body position, splitting the text there.</summary>
        internal void InsertTable(int iPos, Table table)
        {
            iPos = Math.Max(0, Math.Min(iPos, Length - 1));
            for (int i = 0; i < Body.Count; i++)
            {
                Block b = Body[i];
                if (b.Table == null && iPos <= b.Length)
                {
                    string strAfter = b.Text.ToString(iPos, b.Text.Length - iPos);
                    b.Text.Length = iPos;
                    Body.Insert(i + 1, new Block { Table = table });
                    Body.Insert(i + 2, new Block { Text = new StringBuilder(strAfter.Length > 0 ? strAfter : "\r") });
                    if (iPos == 0) Body.RemoveAt(i);
                    return;
                }
                iPos -= b.Length;
            }
        }

        /// <summary>The body as Word counts its positions, a table row a line.</summary>
        internal string Text
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                foreach (Block b in Body) sb.Append(b.Table != null ? b.Table.Text : b.Text.ToString());
                return sb.ToString();
            }
        }

        internal string Show()
        {
            StringBuilder sb = new StringBuilder();
            foreach (Block b in Body)
            {
                if (b.Table != null)
                {
                    if (sb.Length > 0 && sb[sb.Length - 1] != '\n') sb.Append('\n');
                    sb.Append(b.Table.Show());
                }
                else
                {
                    sb.Append(b.Text.ToString().Replace("\r\n", "\n").Replace('\r', '\n'));
                }
            }
            return sb.ToString().TrimEnd('\n');
        }
    }

    public class Window
    {
        private readonly Application m_App;
        private readonly Document m_Doc;

        internal Window(Application app, Document doc)
        {
            m_App = app;
            m_Doc = doc;
            Caption = "Document";
            ActivePane = new Pane();
            Selection = new Selection(doc, ActivePane.View);
        }

        public string Caption { get; set; }
        public Pane ActivePane { get; private set; }
        public Selection Selection { get; private set; }

        public void Close(ref object SaveChanges, ref object RouteDocument)
        {
            m_App.Close(m_Doc);
        }
    }

    public class Pane
    {
        public Pane() { View = new View(); }
        public View View { get; private set; }
    }

    public class View
    {
        public View() { Zoom = new Zoom(); }
        public bool ShowAll { get; set; }
        public Zoom Zoom { get; private set; }
        public WdSeekView SeekView { get; set; }
    }

    public class Zoom
    {
        public int Percentage { get; set; }
    }

    public class Font
    {
        private int m_iSuperscript;
        private int m_iSubscript;

        /// <summary>Marks the range's characters, where the range lies in a cell.</summary>
        internal Action<char, bool> Mark;

        public float Size { get; set; }
        public int Bold { get; set; }
        public string Name { get; set; }
        public WdColor Color { get; set; }
        public int Superscript { get { return m_iSuperscript; } set { m_iSuperscript = value; if (Mark != null) Mark('^', value != 0); } }
        public int Subscript { get { return m_iSubscript; } set { m_iSubscript = value; if (Mark != null) Mark('_', value != 0); } }
    }

    public class Paragraphs
    {
        public float LeftIndent { get; set; }
        public float RightIndent { get; set; }
        public int SpaceBeforeAuto { get; set; }
        public int SpaceAfterAuto { get; set; }
        public float SpaceBefore { get; set; }
        public float SpaceAfter { get; set; }
        public WdLineSpacing LineSpacingRule { get; set; }
        public WdParagraphAlignment Alignment { get; set; }
    }

    public class ParagraphFormat
    {
        public ParagraphFormat() { TabStops = new TabStops(); }
        public float LeftIndent { get; set; }
        public float RightIndent { get; set; }
        public WdParagraphAlignment Alignment { get; set; }
        public TabStops TabStops { get; private set; }
    }

    public class TabStops
    {
        private readonly List<float> m_Positions = new List<float>();

        public void ClearAll() { m_Positions.Clear(); }

        /// <summary>
        /// Alignment and leader are ignored, and the position itself comes back rather than a
        /// TabStop object as in Word.
        /// </summary>
        public object Add(float Position, ref object Alignment, ref object Leader)
        {
            m_Positions.Add(Position);
            return Position;
        }
    }

    public class Range
    {
        private readonly Document m_Doc;
        private Cell m_Cell;
        private int m_iStart;
        private int m_iEnd;

        internal Range(Document doc, int iStart, int iEnd)
        {
            m_Doc = doc;
            m_iStart = iStart;
            m_iEnd = iEnd;
            Font = new Font();
            Paragraphs = new Paragraphs();
            ParagraphFormat = new ParagraphFormat();
        }

        /// <summary>A whole cell's range ends behind its end-of-cell mark.</summary>
        internal Range(Document doc, Cell cell) : this(doc, cell, 0, cell.Text.Length + 1) { }

        internal Range(Document doc, Cell cell, int iStart, int iEnd) : this(doc, iStart, iEnd)
        {
            m_Cell = cell;
            Font.Mark = (c, bOn) => m_Cell.Mark(m_iStart, m_iEnd, c, bOn);
        }

        public int End { get { return Offset + m_iEnd; } }
        public Font Font { get; private set; }
        public WdUnderline Underline { get; set; }
        public Paragraphs Paragraphs { get; private set; }
        public ParagraphFormat ParagraphFormat { get; private set; }
        public Tables Tables { get { return m_Doc.Tables; } }
        public Fields Fields { get { return new Fields(); } }
        public InlineShapes InlineShapes { get { return new InlineShapes(this); } }

        /// <summary>Body position of a cell's first character.</summary>
        private int Offset { get { return m_Cell == null ? 0 : m_Cell.Offset; } }

        public void InsertAfter(string Text)
        {
            if (m_Cell != null)
            {
                // Text goes before the end-of-cell mark.
                m_Cell.Insert(Math.Min(m_iEnd, m_Cell.Text.Length), Text);
            }
            else
            {
                m_Doc.Insert(m_iEnd, Text);
            }
            m_iEnd += Text.Length;
        }

        public void Collapse(ref object Direction)
        {
            if ((WdCollapseDirection)Direction == WdCollapseDirection.wdCollapseEnd) m_iStart = m_iEnd;
            else m_iEnd = m_iStart;
        }

        /// <summary>
        /// Collapses the range towards Count and moves it by Count units: characters within the body,
        /// or cells in reading order, to the text end of the cell reached. A place behind a cell's
        /// end-of-cell mark counts as the next cell.
        /// </summary>
        public int Move(ref object Unit, ref object Count)
        {
            int iCount = (int)Count;
            int iPos = iCount < 0 ? m_iStart : m_iEnd;
            if ((WdUnits)Unit == WdUnits.wdCharacter && m_Cell == null)
            {
                iPos = Math.Max(0, Math.Min(iPos + iCount, m_Doc.Length));
            }
            else if ((WdUnits)Unit == WdUnits.wdCell && m_Cell != null)
            {
                List<Cell> cells = m_Cell.Table.Cells;
                int iCell = cells.IndexOf(m_Cell) + (iPos > m_Cell.Text.Length ? 1 : 0) + iCount;
                if (iCell < 0 || iCell >= cells.Count) return 0;
                m_Cell = cells[iCell];
                iPos = m_Cell.Text.Length;
            }
            // For any other unit, or for characters asked for inside a cell, the range only
            // collapses. Character moves clamped at the body's ends still return the full iCount,
            // while Word returns the number of units it actually moved.
            m_iStart = m_iEnd = iPos;
            return iCount;
        }

        public void InsertSymbol(int CharacterNumber, ref object Font, ref object Unicode, ref object Bias)
        {
            InsertAfter(char.ConvertFromUtf32(CharacterNumber));
        }

        internal void Add(Table table)
        {
            m_Doc.InsertTable(m_iStart, table);
        }

        /// <summary>Writes at the range, for fields and pictures.</summary>
        internal void Put(string strText)
        {
            int iStart = m_iStart;
            m_iEnd = m_iStart;
            InsertAfter(strText);
            m_iStart = iStart;
        }
    }

    public class Fields
    {
        /// <summary>Adds the field's code, shown in braces as Word shows field codes.</summary>
        public object Add(Range Range, ref object Type, ref object Text, ref object PreserveFormatting)
        {
            // Type and PreserveFormatting are ignored, nothing is calculated, and the code text
            // comes back. Word returns a Field object and by default shows the field's result
            // rather than its code.
            Range.Put("{" + Text + "}");
            return Text;
        }
    }

    public class InlineShapes
    {
        private readonly Range m_Range;
        internal InlineShapes(Range range) { m_Range = range; }

        /// <summary>Adds a mark for the picture; a file that does not exist throws, as in Word.</summary>
        public object AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Range)
        {
            if (!File.Exists(FileName)) throw new FileNotFoundException("The file could not be found.", FileName);
            // The Range argument, LinkToFile and SaveWithDocument are ignored: the mark goes at
            // the range these shapes came from, and the file name comes back instead of an
            // InlineShape.
            m_Range.Put("[" + Path.GetFileName(FileName) + "]");
            return FileName;
        }
    }

    public class Selection
    {
        private readonly Document m_Doc;
        private readonly View m_View;
        private int m_iPos;

        internal Selection(Document doc, View view)
        {
            m_Doc = doc;
            m_View = view;
            Font = new Font();
            ParagraphFormat = new ParagraphFormat();
        }

        public Font Font { get; private set; }
        public ParagraphFormat ParagraphFormat { get; private set; }

        /// <summary>
        /// Only moves the insertion point to the body start. Word selects the whole main text,
        /// which typing would then replace.
        /// </summary>
        public void WholeStory() { m_iPos = 0; }

        /// <summary>
        /// Unit and Extend are ignored in both line moves, so they always go by lines and never
        /// extend a selection, unlike Word.
        /// </summary>
        public int MoveUp(ref object Unit, ref object Count, ref object Extend)
        {
            return MoveLines(-(int)Count);
        }

        public int MoveDown(ref object Unit, ref object Count, ref object Extend)
        {
            return MoveLines((int)Count);
        }

        public void InsertBreak(ref object Type)
        {
            TypeText("\f");
        }

        /// <summary>Writes into the header or footer that SeekView points at, else into the body.</summary>
        public void TypeText(string Text)
        {
            switch (m_View.SeekView)
            {
                case WdSeekView.wdSeekCurrentPageHeader:
                    m_Doc.Header.Append(Text);
                    break;
                case WdSeekView.wdSeekCurrentPageFooter:
                    m_Doc.Footer.Append(Text);
                    break;
                default:
                    m_Doc.Insert(m_iPos, Text);
                    m_iPos += Text.Length;
                    break;
            }
        }

        /// <summary>Moves to the start of the line Count lines away, within the body's lines.</summary>
        private int MoveLines(int iCount)
        {
            string strBody = m_Doc.Text;
            List<int> starts = new List<int> { 0 };
            for (int i = 0; i + 1 < strBody.Length; i++)
            {
                if (strBody[i] == '\n' || (strBody[i] == '\r' && strBody[i + 1] != '\n')) starts.Add(i + 1);
            }
            int iLine = starts.FindLastIndex(s => s <= m_iPos);
            int iNew = Math.Max(0, Math.Min(iLine + iCount, starts.Count - 1));
            m_iPos = starts[iNew];
            return iNew - iLine;
        }
    }

    public class Tables
    {
        private readonly Document m_Doc;
        internal Tables(Document doc) { m_Doc = doc; }

        internal List<Table> All
        {
            get
            {
                List<Table> tables = new List<Table>();
                foreach (Block b in m_Doc.Body) if (b.Table != null) tables.Add(b.Table);
                return tables;
            }
        }

        public int Count { get { return All.Count; } }

        /// <summary>Tables are numbered from 1 in document order.</summary>
        public Table this[int Index] { get { return All[Index - 1]; } }

        public Table Add(Range Range, int NumRows, int NumColumns, ref object DefaultTableBehavior, ref object AutoFitBehavior)
        {
            // DefaultTableBehavior and AutoFitBehavior are ignored, and the table goes in at the
            // range start, leaving any text in the range in place. Word replaces a range that is
            // not collapsed with the table.
            Table table = new Table(m_Doc, NumRows, NumColumns);
            Range.Add(table);
            return table;
        }
    }

    public class Table
    {
        private readonly Document m_Doc;
        internal readonly List<List<Cell>> CellRows = new List<List<Cell>>();

        internal Table(Document doc, int iRows, int iColumns)
        {
            m_Doc = doc;
            for (int r = 0; r < iRows; r++)
            {
                List<Cell> row = new List<Cell>();
                for (int c = 0; c < iColumns; c++) row.Add(new Cell(doc, this));
                CellRows.Add(row);
            }
            Rows = new Rows { Count = iRows };
            Columns = new Columns(iColumns);
            Borders = new Borders();
        }

        public Rows Rows { get; private set; }
        public Columns Columns { get; private set; }
        public Borders Borders { get; private set; }
        public WdPreferredWidthType PreferredWidthType { get; set; }
        public float PreferredWidth { get; set; }

        public Cell Cell(int Row, int Column) { return CellRows[Row - 1][Column - 1]; }

        internal int Length { get { return Text.Length; } }

        /// <summary>The cells in reading order.</summary>
        internal List<Cell> Cells
        {
            get
            {
                List<Cell> cells = new List<Cell>();
                foreach (List<Cell> row in CellRows) cells.AddRange(row);
                return cells;
            }
        }

        /// <summary>Each cell's text and its end-of-cell mark, a row ended by a line break.</summary>
        internal string Text
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                foreach (List<Cell> row in CellRows)
                {
                    foreach (Cell c in row) sb.Append(c.Text).Append('\a');
                    sb.Append('\n');
                }
                return sb.ToString();
            }
        }

        internal int OffsetOf(Cell cell)
        {
            int i = m_Doc.PositionOf(this);
            foreach (List<Cell> row in CellRows)
            {
                foreach (Cell c in row)
                {
                    if (c == cell) return i;
                    i += c.Text.Length + 1;
                }
                i++;
            }
            return i;
        }

        internal string Show()
        {
            StringBuilder sb = new StringBuilder();
            foreach (List<Cell> row in CellRows)
            {
                List<string> texts = new List<string>();
                foreach (Cell c in row) texts.Add(c.Show().Replace("\r\n", " ").Replace('\r', ' ').Replace('\n', ' '));
                sb.Append(string.Join("\t", texts)).Append('\n');
            }
            return sb.ToString();
        }
    }

    public class Rows
    {
        public int Count { get; internal set; }
    }

    public class Columns
    {
        private readonly List<Column> m_Columns = new List<Column>();

        internal Columns(int iCount)
        {
            for (int i = 0; i < iCount; i++) m_Columns.Add(new Column());
        }

        public int Count { get { return m_Columns.Count; } }
        public Column this[int Index] { get { return m_Columns[Index - 1]; } }
    }

    public class Column
    {
        public float PreferredWidth { get; set; }
    }

    public class Borders
    {
        public WdLineStyle OutsideLineStyle { get; set; }
        public WdLineStyle InsideLineStyle { get; set; }
    }

    public class Cell
    {
        private readonly Document m_Doc;
        internal readonly Table Table;
        internal readonly StringBuilder Text = new StringBuilder();

        /// <summary>A character a character of Text: ^ raised, _ lowered, a space neither.</summary>
        private readonly StringBuilder m_Marks = new StringBuilder();

        internal Cell(Document doc, Table table)
        {
            m_Doc = doc;
            Table = table;
        }

        public Range Range { get { return new Range(m_Doc, this); } }
        public float PreferredWidth { get; set; }

        internal int Offset { get { return Table.OffsetOf(this); } }

        internal void Insert(int iPos, string strText)
        {
            Text.Insert(iPos, strText);
            m_Marks.Insert(iPos, new string(' ', strText.Length));
        }

        /// <summary>Raising a character ends its lowering, and the other way round.</summary>
        internal void Mark(int iStart, int iEnd, char cMark, bool bOn)
        {
            for (int i = Math.Max(0, iStart); i < Math.Min(iEnd, Text.Length); i++)
            {
                if (bOn) m_Marks[i] = cMark;
                else if (m_Marks[i] == cMark) m_Marks[i] = ' ';
            }
        }

        /// <summary>The text, with a ^ or a _ before each run of raised or lowered characters.</summary>
        internal string Show()
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < Text.Length; i++)
            {
                if (m_Marks[i] != ' ' && (i == 0 || m_Marks[i - 1] != m_Marks[i])) sb.Append(m_Marks[i]);
                sb.Append(Text[i]);
            }
            return sb.ToString();
        }

        /// <summary>Joins this cell with another of its row: their texts as paragraphs, the other cell gone.</summary>
        public void Merge(Cell MergeTo)
        {
            // Cells are only joined within one row: if MergeTo lies in another row, no row holds
            // both and nothing changes. Word merges the whole block between the two cells.
            foreach (List<Cell> row in Table.CellRows)
            {
                int iFrom = row.IndexOf(this), iTo = row.IndexOf(MergeTo);
                if (iFrom < 0 || iTo < 0) continue;
                for (int i = iFrom + 1; i <= iTo; i++)
                {
                    if (row[i].Text.Length == 0) continue;
                    if (Text.Length > 0) Insert(Text.Length, "\r");
                    Insert(Text.Length, row[i].Text.ToString());
                }
                row.RemoveRange(iFrom + 1, iTo - iFrom);
            }
        }
    }
}
