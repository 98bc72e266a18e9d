using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Data;
using System.IO;
using ESCommon;
using ESCommon.Rtf;


namespace Callaro.RTF.Generation
{
    public class RTFGen
    {
       
        public void writeRTF(DataTable dt,String headerCaptions, String columnWidths, String pathFile, String DocType, String PropName, String PropIAm, String DocTypeIAm)
        {
            RtfDocument rtfDoc = new RtfDocument();
            // RtfDocument class has a FontTable property with RtfFontCollection. 
            // This line shows how can we add new fonts.
            rtfDoc.FontTable.Add(new RtfFont("Calibri"));
            rtfDoc.FontTable.Add(new RtfFont("Constantia"));
            /* For formatting, we have various classes and properties */
            // Formatting can be done using RtfParagraphFormatting class. 
            RtfParagraphFormatting parFormat12 = new RtfParagraphFormatting(12,RtfTextAlign.LeftAligned);
            RtfParagraphFormatting parFormat10 = new RtfParagraphFormatting(10, RtfTextAlign.LeftAligned);
            RtfParagraphFormatting parFormat10Centered = new RtfParagraphFormatting(10, RtfTextAlign.Centered);
            RtfParagraphFormatting parFormat12Centered = new RtfParagraphFormatting(12, RtfTextAlign.Centered);
            
            // The title uses size 16, larger than the body text; its bold weight comes from the
            // formatted text, not from this formatting.
            RtfParagraphFormatting boldCenteredFormatting = new RtfParagraphFormatting(16, RtfTextAlign.Centered);
            
            RtfFormattedParagraph fpHeader = new RtfFormattedParagraph(boldCenteredFormatting);
            RtfFormattedParagraph fpLineBreak = new RtfFormattedParagraph(parFormat12);

            // You can use TwipConverter class to convert to twips from different measurement units. 
            fpHeader.Formatting.SpaceAfter = TwipConverter.ToTwip(12, MetricUnit.Point);
            // ************ Table Header START *************************
            // We have used plain strings to create document content. 
            fpHeader.AppendText(new RtfFormattedText(PropIAm + ": " + PropName + "  " + DocTypeIAm + ": " + DocType, RtfCharacterFormatting.Bold));
            
            // ************ Table Header END *************************
            String[] captions = headerCaptions.Split('|');
            int numCols = captions.Length;
            int numRows = dt.Rows.Count;
            // Header captions fill row 0, so the table needs one row per record plus one; its
            // column count comes from the caption count, not from dt.Columns.
            RtfTable tableData = new RtfTable(RtfTableAlign.Centered, numCols, numRows+1);

            //Let's define width of columns individually. 
            //To do this we have to pick objects using indexers as shown in the code.

            String[] columnWidth = columnWidths.Split('|');
            // Each width is applied to the column with the same index, so supplying more widths
            // than captions indexes past the table's columns; fewer widths leave the remaining
            // columns at their default width.
            for (int i = 0; i < columnWidth.Length; i++)
            {
                // Widths must be whole numbers of centimetres: Convert.ToInt32 throws on "2.5" or
                // on an empty piece such as from a trailing '|'.
                int convCol = Convert.ToInt32(columnWidth[i]);
                tableData.Columns[i].Width = TwipConverter.ToTwip( convCol, MetricUnit.Centimeter);
            }

            // ************ Table Content START *************************
            // RtfTableCell objects represents table cells in a RtfTable. 
            for (int i = 0; i < captions.Length; i++ )
            {
                String data = captions[i];
                // RtfTableCellStyle properties defines type of borders and text formating for each cell. 
                tableData[i, 0].Definition.Style = new RtfTableCellStyle(RtfBorderSetting.AllBordersSingle, parFormat10Centered, RtfTableCellVerticalAlign.Middle);
                // writing data into individual table cells. 
                tableData[i, 0].AppendText(new RtfFormattedText(data, RtfCharacterFormatting.Bold));
            }
            
            // Record rows start at 1 because row 0 holds the bold header captions.
            int rowCounter = 1;
            foreach (DataRow vdr in dt.Rows)
            {
                // Cells are indexed [column, row], and the loop runs over dt.Columns.Count, so the
                // DataTable must not have more columns than there are captions.
                for (int column = 0; column < dt.Columns.Count; column++)
                {
                    // ToString turns DBNull into an empty cell.
                    String data = vdr[column].ToString();
                    // RtfTableCellStyle properties defines type of borders and text formating for each cell. 
                    tableData[column, rowCounter].Definition.Style = new RtfTableCellStyle(RtfBorderSetting.AllBordersSingle, parFormat10, RtfTableCellVerticalAlign.Middle);
                    // writing data into individual table cells. 
                    tableData[column, rowCounter].AppendText(new RtfFormattedText(data, RtfCharacterFormatting.None));

                }
                rowCounter++;
            }
            // ************ Table Content END *************************
            
            // Table added to document. 
            rtfDoc.Contents.AddRange(new RtfDocumentContentBase[] { fpHeader, tableData, fpLineBreak });
            // StreamWriter creates or overwrites the file at pathFile, and disposing it flushes
            // the RTF output.
            using (TextWriter textWriter = new StreamWriter(pathFile))
            {
                RtfWriter rtfWriter = new RtfWriter();
                rtfWriter.Write(textWriter, rtfDoc);
            }
        }
    }
}
