/*
 * Drives the ribbon buttons and sheet dialogs against a fresh document and checks its ToString
 * text. That text starts with the selection's line spacing, then lists each paragraph, with a
 * table paragraph shown as its size and first cell text. xUnit creates a new SheetTests instance
 * for each test, so each test gets its own ThisDocument and ribbon. The ThisDocument constructor
 * also reassigns Globals, which the dialogs write through.
 */
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Tools.Word;
using SheetDesign;
using Xunit;

public class SheetTests
{
    ThisDocument document = new ThisDocument(new Factory());
    SheetDesign.SheetDesign ribbon = new SheetDesign.SheetDesign();

    /// <summary>
    /// Clicks OK as soon as the modal dialog is shown, so AddPart runs and the dialog closes;
    /// ShowDialog returns only then, and the document text is read afterward.
    /// </summary>
    string Press(SheetDialog dialog)
    {
        dialog.Shown += (sender, e) => dialog.btnOK.PerformClick();
        dialog.ShowDialog();
        return document.ToString();
    }

    [Fact]
    public void ProhibitBox()
    {
        ribbon.btnAddProhibit.PerformClick();
        // The prohibit box is a 1x1 table, and both diagonals of its cell are single lines.
        Assert.Equal("line spacing 12\n[1x1] 禁止作答", document.ToString());
        Borders borders = document.Tables[0].Cell(1, 1).Borders;
        Assert.Equal(WdLineStyle.wdLineStyleSingle, borders[WdBorderType.wdBorderDiagonalDown].LineStyle);
        Assert.Equal(WdLineStyle.wdLineStyleSingle, borders[WdBorderType.wdBorderDiagonalUp].LineStyle);
    }

    [Fact]
    public void LineSpacingUp()
    {
        document.Application.Selection.ParagraphFormat.LineSpacing = 60;
        ribbon.btnLineSpacingGrow.PerformClick();
        ribbon.btnLineSpacingGrow.PerformClick();
        // Only the spacing line appears, because the spacing buttons added no paragraph.
        Assert.Equal("line spacing 62", document.ToString());
    }

    [Fact]
    public void LineSpacingDown()
    {
        document.Application.Selection.ParagraphFormat.LineSpacing = 8;
        ribbon.btnLineSpacingShrink.PerformClick();
        ribbon.btnLineSpacingShrink.PerformClick();
        Assert.Equal("line spacing 6", document.ToString());
    }

    [Fact]
    public void Reset()
    {
        ribbon.btnAddProhibit.PerformClick();
        Range header = document.Sections[0].Headers[WdHeaderFooterIndex.wdHeaderFooterPrimary].Range;
        header.Text = "x";
        document.PageSetup.TextColumns.SetCount(2);
        ribbon.buttonNewSheet.Enabled = false;
        ribbon.btnReset.PerformClick();
        // The trailing newline is one empty paragraph left after the reset.
        Assert.Equal("line spacing 12\n", document.ToString());
        Assert.Equal(WdPaperSize.wdPaperA4, document.PageSetup.PaperSize);
        Assert.Equal(1, document.PageSetup.TextColumns.Count);
        Assert.True(ribbon.buttonNewSheet.Enabled);
        Assert.Equal("", header.Text);
    }

    [Fact]
    public void NewSheet()
    {
        NewSheet newsheet = new NewSheet();
        newsheet.txtTitle.Text = "期中";
        // The title paragraph comes first, followed by the name, class and number line.
        Assert.Equal("line spacing 12\n期中\n姓名：________  班级：________  考号：________", Press(newsheet));
        Assert.False(ribbon.buttonNewSheet.Enabled);
    }

    [Fact]
    public void ObjectiveQuestions()
    {
        AddObject addobject = new AddObject();
        addobject.numStart.Value = 6;
        addobject.numCount.Value = 3;
        // Start 6 with count 3 makes question 8 the last line.
        Assert.EndsWith("\n8. [A] [B] [C] [D]", Press(addobject));
    }

    [Fact]
    public void SubjectiveQuestion()
    {
        AddSubject addsubject = new AddSubject();
        addsubject.numNumber.Value = 13;
        // The number 13 and a dot, followed by AddSubject's eight line breaks.
        Assert.Equal("line spacing 12\n[1x1] 13.\n\n\n\n\n\n\n\n", Press(addsubject));
    }

    [Fact]
    public void CompositionGrid()
    {
        AddComposition addcomposition = new AddComposition();
        addcomposition.numWords.Value = 810;
        // 810 words round up to 41 rows of 20 columns, and the first cell is still empty.
        Assert.Equal("line spacing 12\n[41x20] ", Press(addcomposition));
    }

    [Fact]
    public void OptionalQuestions()
    {
        AddOptional addoptional = new AddOptional();
        addoptional.numStart.Value = 22;
        addoptional.numCount.Value = 3;
        // AddOptional raises the count's minimum to 2, so the count of 3 is accepted.
        Assert.Equal("line spacing 12\n选做题： [22] [23] [24]", Press(addoptional));
    }
}
