/*
 * Provides the small dialogs that each append one part of an answer sheet to the active Word
 * document. The abstract base lays out label-and-control rows and owns the OK button. Clicking OK
 * runs the subclass's AddPart and then closes the dialog. Subclasses build their rows in the
 * constructor through Row, and write through AddParagraph and AddTable, which append at the end of
 * Globals.ThisDocument, so ThisDocument's constructor must have run before OK is pressed.
 * AddOptional keeps AddObject's two numeric rows but writes all its numbers on one line.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;

namespace SheetDesign
{
    abstract class SheetDialog : Form
    {
        /// <summary>
        /// TabIndex 9 keeps OK after the rows, whose tab indexes count up from 0; it is internal,
        /// and the tests click it directly.
        /// </summary>
        internal Button btnOK = new Button { Text = "确定", TabIndex = 9 };
        /// <summary>
        /// Number of rows added so far; it sets both the tab index and the vertical slot of the
        /// next row.
        /// </summary>
        int row;

        protected SheetDialog(string title)
        {
            Text = title;
            Width = 290;
            Height = 150;
            btnOK.SetBounds(180, 75, 75, 25);
            btnOK.Click += btnOK_Click;
            AcceptButton = btnOK;
            Controls.Add(btnOK);
        }

        /// <summary>
        /// The label goes at x 10 and the control at x 90, 30 pixels lower per row; row++ takes
        /// effect after the top is computed, so the second row gets TabIndex 1, control top 40 and
        /// label top 43. The control is returned so constructors can keep it in a field.
        /// </summary>
        protected T Row<T>(string label, T control) where T : Control
        {
            Controls.Add(new Label { Text = label, Left = 10, Top = 13 + row * 30, AutoSize = true });
            control.TabIndex = row;
            control.SetBounds(90, 10 + row++ * 30, 165, 23);
            Controls.Add(control);
            return control;
        }

        protected Range AddParagraph()
        {
            // Paragraphs.Add with no argument appends a new last paragraph, so parts appear in the
            // order their dialogs are confirmed.
            return Globals.ThisDocument.Content.Paragraphs.Add().Range;
        }

        protected Table AddTable(int rows, int columns)
        {
            // The table is placed at a fresh last paragraph, and single outside and inside borders
            // outline every cell.
            Table table = Globals.ThisDocument.Tables.Add(AddParagraph(), rows, columns);
            table.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
            table.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;
            return table;
        }

        protected abstract void AddPart();

        void btnOK_Click(object sender, EventArgs e)
        {
            // The part is written while the form is still open; ShowDialog returns only after
            // Close.
            AddPart();
            Close();
        }
    }

    class NewSheet : SheetDialog
    {
        internal TextBox txtTitle;

        public NewSheet() : base("新建答题卡")
        {
            txtTitle = Row("标题", new TextBox());
        }

        protected override void AddPart()
        {
            Range title = AddParagraph();
            title.Text = txtTitle.Text;
            title.Font.Size = 18;
            title.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            AddParagraph().Text = "姓名：________  班级：________  考号：________";
            // Disabling the ribbon's New Sheet button stops a second title block; the tests show
            // Reset enabling it again.
            Globals.Ribbons.SheetDesign.buttonNewSheet.Enabled = false;
        }
    }

    class AddObject : SheetDialog
    {
        internal NumericUpDown numStart, numCount;

        public AddObject() : base("客观题")
        {
            numStart = Row("起始题号", new NumericUpDown { Minimum = 1 });
            numCount = Row("题数", new NumericUpDown { Minimum = 1, Value = 5 });
        }

        protected override void AddPart()
        {
            for (int i = 0; i < numCount.Value; i++)
                AddParagraph().Text = (numStart.Value + i) + ". [A] [B] [C] [D]";
        }
    }

    class AddSubject : SheetDialog
    {
        internal NumericUpDown numNumber;

        public AddSubject() : base("主观题")
        {
            numNumber = Row("题号", new NumericUpDown { Minimum = 1 });
        }

        protected override void AddPart()
        {
            // One bordered 1x1 table holds the number, a dot and eight line breaks as blank answer
            // space.
            AddTable(1, 1).Cell(1, 1).Range.Text = numNumber.Value + "." + new string('\n', 8);
        }
    }

    class AddComposition : SheetDialog
    {
        internal NumericUpDown numWords;

        public AddComposition() : base("作文")
        {
            numWords = Row("字数", new NumericUpDown { Minimum = 100, Maximum = 2000, Increment = 100, Value = 800 });
        }

        protected override void AddPart()
        {
            // A 20-column grid with the word count rounded up to whole rows: 810 words give (810 +
            // 19) / 20 = 41 rows, 800 give 40.
            AddTable(((int)numWords.Value + 19) / 20, 20);
        }
    }

    class AddOptional : AddObject
    {
        public AddOptional()
        {
            Text = "选做题";
            // The chain assigns right to left: Minimum becomes 2, then Value drops from
            // AddObject's 5 to 2.
            numCount.Value = numCount.Minimum = 2;
        }

        protected override void AddPart()
        {
            string text = "选做题：";
            // Start 22 and count 3 build "选做题： [22] [23] [24]".
            for (int i = 0; i < numCount.Value; i++)
                text += " [" + (numStart.Value + i) + "]";
            AddParagraph().Text = text;
        }
    }
}
