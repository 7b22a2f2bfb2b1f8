/*
 * Ribbon click handlers for building an answer sheet in the Word document behind
 * Globals.ThisDocument. Some buttons open a form, and the rest edit the document directly through
 * Word interop, mostly through the active pane's selection. The reset handler clears the body,
 * headers and footers, restores the page setup, and then re-enables the new-sheet button through
 * Globals.Ribbons.
 */
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Office.Interop.Word;
using System.Reflection;




namespace SheetDesign 
{
    public partial class SheetDesign
    {
        private void SheetDesign_Load(object sender, RibbonUIEventArgs e)
        {
            
        }

        private void buttonNewSheet_Click(object sender, RibbonControlEventArgs e)
        {
            // ShowDialog blocks the ribbon until the form closes, and the using block then
            // disposes the form.
            using (NewSheet newsheet = new NewSheet())
                newsheet.ShowDialog();
        }

        private void btnAddObject_Click(object sender, RibbonControlEventArgs e)
        {
            using (AddObject addobject = new AddObject())
                addobject.ShowDialog();
        }

        private void btnAddSubject_Click(object sender, RibbonControlEventArgs e)
        {
            using (AddSubject addsubject = new AddSubject())
                addsubject.ShowDialog();
        }

        private void btnAddComposition_Click(object sender, RibbonControlEventArgs e)
        {
            using (AddComposition addcomposition = new AddComposition())
                addcomposition.ShowDialog();
        }

        private void btnAddProhibit_Click(object sender, RibbonControlEventArgs e)
        {
            // Adds an empty paragraph at the end of the content and turns it into a one-cell
            // table, so the block always lands after the existing content.
            Paragraph newParagraph = Globals.ThisDocument.Content.Paragraphs.Add();
            newParagraph.Range.Text = "\n";
            Table table = Globals.ThisDocument.Tables.Add(newParagraph.Range, 1, 1);
            table.PreferredWidthType = WdPreferredWidthType.wdPreferredWidthPercent;
            // Because the width type was set to percent just before, 98 means 98% of the available
            // width rather than 98 points.
            table.PreferredWidth = 98;
            table.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
            table.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;
            table.Cell(1, 1).Range.Font.Size = 30;
            table.Cell(1, 1).Range.Text = "禁止作答";
            table.Cell(1, 1).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            table.Cell(1, 1).Range.Cells.VerticalAlignment = WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            // The down and up diagonal borders together draw an X across the cell.
            table.Cell(1, 1).Borders[WdBorderType.wdBorderDiagonalDown].LineStyle = WdLineStyle.wdLineStyleSingle;
            table.Cell(1, 1).Borders[WdBorderType.wdBorderDiagonalUp].LineStyle = WdLineStyle.wdLineStyleSingle;
            table.Cell(1, 1).Range.ParagraphFormat.LineSpacingRule = WdLineSpacing.wdLineSpaceSingle;
            
            // Moves the caret to the end of the story, which is after the new table, so later
            // insertions do not go inside the cell.
            object unit = WdUnits.wdStory;
            object extend = Missing.Value;
            Globals.ThisDocument.Application.ActiveDocument.ActiveWindow.ActivePane.Selection.EndKey(ref unit, ref extend);
        }

        private void btnLineSpacingGrow_Click(object sender, RibbonControlEventArgs e)
        {
            // Forces the exact rule so that LineSpacing is a value in points that can be stepped
            // by 2.
            Globals.ThisDocument.Application.Selection.ParagraphFormat.LineSpacingRule = WdLineSpacing.wdLineSpaceExactly;
            float curDis = Globals.ThisDocument.Application.Selection.ParagraphFormat.LineSpacing;
            // Values above 60 stay unchanged, and 60 itself becomes 62, so 62 is the largest
            // result. For example, 12 becomes 14.
            if (curDis > 60)
                return;
            else
                Globals.ThisDocument.Application.Selection.ParagraphFormat.LineSpacing = curDis + 2;     
        }

        private void btnLineSpacingShrink_Click(object sender, RibbonControlEventArgs e)
        {
             Globals.ThisDocument.Application.Selection.ParagraphFormat.LineSpacingRule = WdLineSpacing.wdLineSpaceExactly;
             float curDis = Globals.ThisDocument.Application.Selection.ParagraphFormat.LineSpacing;
             // Values below 8 stay unchanged, and 8 itself becomes 6, so 6 is the smallest result.
             if (curDis < 8)
                 return;
             else
                 Globals.ThisDocument.Application.Selection.ParagraphFormat.LineSpacing = curDis - 2;
        }

        private void btnAddOptionalItem_Click(object sender, RibbonControlEventArgs e)
        {
            // Show is modeless, so Word stays usable while the form is open, and the form is not
            // disposed here.
            AddOptional addoptional = new AddOptional();
            addoptional.Show();
        }

        private void btnReset_Click(object sender, RibbonControlEventArgs e)
        {
            //清空文件所有页面
            //1、删除所有内容
            Globals.ThisDocument.Application.ActiveDocument.ActiveWindow.ActivePane.Selection.WholeStory();
            // Replacing the whole story's text with an empty string clears the main body.
            Globals.ThisDocument.Application.ActiveDocument.ActiveWindow.ActivePane.Selection.Text = "";
            

            foreach (Section section in Globals.ThisDocument.Application.ActiveDocument.Sections)
            {
                //2、 删除页眉
                Range headerRange = section.Headers[WdHeaderFooterIndex.wdHeaderFooterPrimary].Range;
                // The primary header is centred at 9 pt before its text is emptied, so its
                // paragraph keeps that format.
                headerRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
                headerRange.Font.Size = 9;
                headerRange.Text = "";
                // Switching SeekView moves the selection into the header of the current page,
                // which WholeStory and the empty text then clear. The footer is handled the same
                // way below.
                Globals.ThisDocument.Application.ActiveDocument.ActiveWindow.ActivePane.View.SeekView = WdSeekView.wdSeekCurrentPageHeader;
                Globals.ThisDocument.Application.ActiveDocument.ActiveWindow.ActivePane.Selection.WholeStory();
                Globals.ThisDocument.Application.ActiveDocument.ActiveWindow.ActivePane.Selection.Text = "";

                // 3、 删除页脚
                Globals.ThisDocument.Application.ActiveDocument.ActiveWindow.ActivePane.View.SeekView = WdSeekView.wdSeekCurrentPageFooter;
                Globals.ThisDocument.Application.ActiveDocument.ActiveWindow.ActivePane.Selection.WholeStory();
                Globals.ThisDocument.Application.ActiveDocument.ActiveWindow.ActivePane.Selection.Text = "";


            }
            // Returns the pane to the main document so the selection does not stay in the footer.
            Globals.ThisDocument.Application.ActiveDocument.ActiveWindow.ActivePane.View.SeekView = WdSeekView.wdSeekMainDocument;
            //页面设置为A4
            Globals.ThisDocument.PageSetup.PaperSize = WdPaperSize.wdPaperA4;
            //4、 页面改为单栏
            Globals.ThisDocument.PageSetup.TextColumns.SetCount(1);
            //5、 上页边距2.54厘米
            Globals.ThisDocument.PageSetup.TopMargin = Globals.ThisDocument.Application.CentimetersToPoints(2.54f);
            //6、 下页边距2.54厘米
            Globals.ThisDocument.PageSetup.BottomMargin = Globals.ThisDocument.Application.CentimetersToPoints(2.54f);
            //7、 左页边距1.5厘米
            Globals.ThisDocument.PageSetup.LeftMargin = Globals.ThisDocument.Application.CentimetersToPoints(1.5f);
            //8、 右页边距1.5厘米
            Globals.ThisDocument.PageSetup.RightMargin = Globals.ThisDocument.Application.CentimetersToPoints(1.5f);           

            // Reaches this ribbon through Globals.Ribbons to enable the new-sheet button again.
            Globals.Ribbons.SheetDesign.buttonNewSheet.Enabled = true;
        }        
    }
}
