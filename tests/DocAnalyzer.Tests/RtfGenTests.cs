/*
 * Tests RTFGen.writeRTF, which writes a DataTable as an RTF table with a bold project and document
 * heading, a bold caption row and one row per record. Captions and column widths arrive as
 * pipe-separated strings with one entry per column.
 */
using System;
using System.Data;
using System.IO;
using Callaro.RTF.Generation;
using Xunit;

public class RtfGenTests
{
    static DataTable TwoRecords()
    {
        var dt = new DataTable();
        dt.Columns.Add("A"); dt.Columns.Add("B"); dt.Columns.Add("C");
        dt.Rows.Add("r1a", "r1b", "r1c");
        dt.Rows.Add("r2a", "r2b", "r2c");
        return dt;
    }

    [Fact]
    public void WriteRtf_PutsCaptionsBoldAndEveryCellInTheTable()
    {
        string file = Path.GetTempFileName();
        new RTFGen().writeRTF(TwoRecords(), "Cap1|Cap2|Cap3", "2|3|4", file, "RFP", "Bridge", "Project", "Document");
        string rtf = File.ReadAllText(file);
        File.Delete(file);

        Assert.StartsWith("{\\rtf1", rtf);
        Assert.Contains("{\\b Project: Bridge  Document: RFP}", rtf);
        foreach (var cap in new[] { "Cap1", "Cap2", "Cap3" })
            Assert.Contains("{\\b " + cap + "}\\cell", rtf);
        foreach (var cell in new[] { "r1a", "r1b", "r1c", "r2a", "r2b", "r2c" })
            Assert.Contains("{" + cell + "}\\cell", rtf);
        // Splitting on \row counts the table rows: one caption row plus two records gives 3.
        Assert.Equal(3, rtf.Split(new[] { "\\row" }, StringSplitOptions.None).Length - 1);
        Assert.Contains("\\cellx1134", rtf);
    }

    [Fact]
    public void WriteRtf_WidthNotAWholeNumber_ThrowsAndWritesNoFile()
    {
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".rtf");
        // A width that is not a whole number throws FormatException, and no partial file is left
        // behind.
        Assert.Throws<FormatException>(() =>
            new RTFGen().writeRTF(TwoRecords(), "Cap1|Cap2|Cap3", "2|2.5|4", file, "RFP", "Bridge", "Project", "Document"));
        Assert.False(File.Exists(file));
    }
}
