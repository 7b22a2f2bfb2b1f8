// Stand-in for Word and the Office tools runtime.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Word
{
    public enum WdLineStyle { wdLineStyleNone, wdLineStyleSingle }
    public enum WdPaperSize { wdPaperLetter, wdPaperA4 }
    public enum WdPreferredWidthType { wdPreferredWidthPercent }
    public enum WdParagraphAlignment { wdAlignParagraphCenter }
    public enum WdCellVerticalAlignment { wdCellAlignVerticalCenter }
    public enum WdBorderType { wdBorderDiagonalDown, wdBorderDiagonalUp }
    public enum WdLineSpacing { wdLineSpaceSingle, wdLineSpaceExactly }
    public enum WdUnits { wdStory }
    public enum WdHeaderFooterIndex { wdHeaderFooterPrimary }
    public enum WdSeekView { wdSeekMainDocument, wdSeekCurrentPageHeader, wdSeekCurrentPageFooter }

    public class Document
    {
        public Range Content = new Range();
        public Tables Tables = new Tables();
        public PageSetup PageSetup = new PageSetup();
        /// <summary>
        /// Sections is a plain array indexed from 0 here, whereas Word's Sections collection is
        /// indexed from 1.
        /// </summary>
        public Section[] Sections = { new Section() };
        public Window ActiveWindow = new Window();
        public Application Application = new Application();

        public Document()
        {
            Application.ActiveDocument = this;
            Application.Selection = ActiveWindow.ActivePane.Selection = new Selection { Document = this };
        }

        public override string ToString()
        {
            string text = "line spacing " + Application.Selection.ParagraphFormat.LineSpacing;
            foreach (Paragraph paragraph in Content.Paragraphs)
                text += "\n" + ((object)paragraph.Range.Table ?? paragraph.Range.Text);
            return text;
        }
    }

    public class Application
    {
        public Document ActiveDocument;
        public Selection Selection;
        public float CentimetersToPoints(float centimeters) { return centimeters * 72 / 2.54f; }
    }

    public class Range
    {
        public string Text = "";
        public Font Font = new Font();
        public ParagraphFormat ParagraphFormat = new ParagraphFormat();
        public Cells Cells = new Cells();
        public Paragraphs Paragraphs = new Paragraphs();
        public Table Table;
    }

    public class Font { public float Size; }
    public class Cells { public WdCellVerticalAlignment VerticalAlignment; }

    public class ParagraphFormat
    {
        public WdParagraphAlignment Alignment;
        public WdLineSpacing LineSpacingRule;
        public float LineSpacing = 12;
    }

    public class Paragraph { public Range Range = new Range(); }

    public class Paragraphs : List<Paragraph>
    {
        public Paragraph Add()
        {
            Add(new Paragraph());
            return this[Count - 1];
        }
    }

    public class Tables : List<Table>
    {
        public Table Add(Range range, int rows, int columns)
        {
            range.Table = new Table(rows, columns);
            Add(range.Table);
            return range.Table;
        }
    }

    public class Table
    {
        public WdPreferredWidthType PreferredWidthType;
        public float PreferredWidth;
        public Borders Borders = new Borders();
        Cell[,] cells;

        public Table(int rows, int columns) { cells = new Cell[rows, columns]; }

        public Cell Cell(int row, int column)
        {
            return cells[row - 1, column - 1] ?? (cells[row - 1, column - 1] = new Cell());
        }

        public override string ToString()
        {
            return "[" + cells.GetLength(0) + "x" + cells.GetLength(1) + "] " + Cell(1, 1).Range.Text;
        }
    }

    public class Cell
    {
        public Range Range = new Range();
        public Borders Borders = new Borders();
    }

    public class Borders
    {
        public WdLineStyle OutsideLineStyle, InsideLineStyle;
        Border[] diagonals = { new Border(), new Border() };
        public Border this[WdBorderType type] { get { return diagonals[(int)type]; } }
    }

    public class Border { public WdLineStyle LineStyle; }

    public class Section
    {
        public Dictionary<WdHeaderFooterIndex, Paragraph> Headers = new Dictionary<WdHeaderFooterIndex, Paragraph> { { WdHeaderFooterIndex.wdHeaderFooterPrimary, new Paragraph() } };
    }

    public class PageSetup
    {
        public WdPaperSize PaperSize;
        public float TopMargin, BottomMargin, LeftMargin, RightMargin;
        public TextColumns TextColumns = new TextColumns();
    }

    public class TextColumns
    {
        public int Count = 1;
        public void SetCount(int count) { Count = count; }
    }

    public class Window { public Pane ActivePane = new Pane(); }

    public class Pane
    {
        public Selection Selection;
        public View View = new View();
    }

    public class View { public WdSeekView SeekView; }

    public class Selection
    {
        public Document Document;
        public ParagraphFormat ParagraphFormat = new ParagraphFormat();
        /// <summary>
        /// Both methods do nothing in this stub, while in Word WholeStory selects the whole
        /// document and EndKey moves or extends the selection.
        /// </summary>
        public void WholeStory() { }
        public void EndKey(ref object unit, ref object extend) { }

        /// <summary>
        /// This stub gives Text only a setter, while Word's Selection.Text can be read as well.
        /// Setting it here clears every paragraph and table, whatever was selected, and leaves one
        /// paragraph holding the value. It is ignored while a header or footer is in view, where
        /// Word would write into that header or footer.
        /// </summary>
        public string Text
        {
            set
            {
                if (Document.ActiveWindow.ActivePane.View.SeekView != WdSeekView.wdSeekMainDocument)
                    return;
                Document.Content.Paragraphs.Clear();
                Document.Tables.Clear();
                Document.Content.Paragraphs.Add().Range.Text = value;
            }
        }
    }
}

namespace Microsoft.Office.Tools.Word
{
    public class DocumentBase : Interop.Word.Document { }

    public class Factory
    {
        Ribbon.RibbonFactory ribbonFactory = new Ribbon.RibbonFactory();
        public Ribbon.RibbonFactory GetRibbonFactory() { return ribbonFactory; }
    }

    static class Host
    {
        [STAThread]
        static void Main()
        {
            SheetDesign.ThisDocument document = new SheetDesign.ThisDocument(new Factory());
            SheetDesign.SheetDesign ribbon = new SheetDesign.SheetDesign();
            Form form = new Form { Text = "SheetDesign", Width = 900, Height = 700 };
            TextBox view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
            form.Controls.Add(view);
            form.Controls.AddRange(ribbon.Tabs.ToArray());
            Timer timer = new Timer { Enabled = true };
            timer.Tick += (sender, e) =>
            {
                string text = document.ToString();
                if (view.Text != text)
                    view.Text = text;
            };
            Application.Run(form);
        }
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);
    public class RibbonControlEventArgs : EventArgs { }
    public class RibbonUIEventArgs : EventArgs { }

    public class RibbonTab : FlowLayoutPanel
    {
        public RibbonTab() { AutoSize = true; Dock = DockStyle.Top; }
        public ControlCollection Groups { get { return Controls; } }
    }

    public class RibbonGroup : RibbonTab
    {
        public ControlCollection Items { get { return Controls; } }
    }

    public class RibbonButton : Button
    {
        public string Label { set { Text = value; } }
        public new event RibbonControlEventHandler Click;
        protected override void OnClick(EventArgs e) { Click(this, new RibbonControlEventArgs()); }
        public new void PerformClick() { OnClick(null); }
    }

    public class RibbonFactory
    {
        public List<RibbonBase> Ribbons = new List<RibbonBase>();
        public RibbonTab CreateRibbonTab() { return new RibbonTab(); }
        public RibbonGroup CreateRibbonGroup() { return new RibbonGroup(); }
        public RibbonButton CreateRibbonButton() { return new RibbonButton(); }
    }

    public class RibbonBase
    {
        public RibbonFactory Factory;
        public List<RibbonTab> Tabs = new List<RibbonTab>();

        public RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
            factory.Ribbons.Add(this);
        }

        protected virtual void Dispose(bool disposing) { }
    }

    public class RibbonCollectionBase
    {
        RibbonFactory factory;

        public RibbonCollectionBase(RibbonFactory ribbonFactory) { factory = ribbonFactory; }

        public T GetRibbon<T>() where T : RibbonBase
        {
            return (T)factory.Ribbons.Find(ribbon => ribbon is T);
        }
    }
}
