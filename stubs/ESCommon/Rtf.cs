// Stand-in for the ESCommon.Rtf library (not served by NuGet): only the members RTFGen calls. It writes
// real RTF: a font table, formatted paragraphs and tables with widths, borders and vertical alignment.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ESCommon
{
    public enum MetricUnit { Point, Centimeter }

    public static class TwipConverter
    {
        public static int ToTwip(float value, MetricUnit unit)
        {
            return (int)Math.Round(unit == MetricUnit.Point ? value * 20 : value * 1440 / 2.54);
        }
    }
}

namespace ESCommon.Rtf
{
    public enum RtfTextAlign { LeftAligned, Centered }
    public enum RtfTableAlign { Left, Centered }
    public enum RtfTableCellVerticalAlign { Top, Middle, Bottom }
    public enum RtfBorderSetting { None, AllBordersSingle }
    [Flags] public enum RtfCharacterFormatting { None = 0, Bold = 1, Italic = 2, Underline = 4 }

    public class RtfFont
    {
        public RtfFont(string name) { Name = name; }
        public string Name { get; }
    }

    public class RtfFontCollection : List<RtfFont> { }

    public class RtfParagraphFormatting
    {
        public RtfParagraphFormatting(int fontSize, RtfTextAlign align) { FontSize = fontSize; Align = align; }
        public int FontSize { get; set; }
        public RtfTextAlign Align { get; set; }
        public int SpaceAfter { get; set; }

        internal string Codes()
        {
            return (Align == RtfTextAlign.Centered ? "\\qc" : "\\ql") + (SpaceAfter > 0 ? "\\sa" + SpaceAfter : "") + "\\fs" + FontSize * 2 + " ";
        }
    }

    public class RtfFormattedText
    {
        public RtfFormattedText(string text, RtfCharacterFormatting formatting) { Text = text ?? ""; Formatting = formatting; }
        public string Text { get; }
        public RtfCharacterFormatting Formatting { get; }

        internal string ToRtf()
        {
            var sb = new StringBuilder("{");
            if ((Formatting & RtfCharacterFormatting.Bold) != 0) sb.Append("\\b");
            if ((Formatting & RtfCharacterFormatting.Italic) != 0) sb.Append("\\i");
            if ((Formatting & RtfCharacterFormatting.Underline) != 0) sb.Append("\\ul");
            if (sb.Length > 1) sb.Append(' ');
            foreach (char c in Text)
            {
                if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c == '\n') sb.Append("\\line ");
                else if (c == '\r') continue;
                else if (c > 127) sb.Append("\\u").Append((int)(short)c).Append('?');
                else sb.Append(c);
            }
            return sb.Append('}').ToString();
        }
    }

    public abstract class RtfDocumentContentBase
    {
        internal abstract void Write(StringBuilder sb);
    }

    public class RtfFormattedParagraph : RtfDocumentContentBase
    {
        private readonly List<RtfFormattedText> _texts = new List<RtfFormattedText>();
        public RtfFormattedParagraph(RtfParagraphFormatting formatting) { Formatting = formatting; }
        public RtfParagraphFormatting Formatting { get; }
        public void AppendText(RtfFormattedText text) { _texts.Add(text); }

        internal override void Write(StringBuilder sb)
        {
            sb.Append("\\pard\\plain ").Append(Formatting.Codes());
            foreach (var t in _texts) sb.Append(t.ToRtf());
            sb.Append("\\par\r\n");
        }
    }

    public class RtfTableColumn
    {
        public int Width { get; set; } = 1440;
    }

    public class RtfTableCellStyle
    {
        public RtfTableCellStyle(RtfBorderSetting borders, RtfParagraphFormatting formatting, RtfTableCellVerticalAlign align)
        {
            Borders = borders; Formatting = formatting; VerticalAlign = align;
        }
        public RtfBorderSetting Borders { get; }
        public RtfParagraphFormatting Formatting { get; }
        public RtfTableCellVerticalAlign VerticalAlign { get; }
    }

    public class RtfTableCellDefinition
    {
        public RtfTableCellStyle Style { get; set; }
    }

    public class RtfTableCell
    {
        private readonly List<RtfFormattedText> _texts = new List<RtfFormattedText>();
        public RtfTableCellDefinition Definition { get; } = new RtfTableCellDefinition();
        public void AppendText(RtfFormattedText text) { _texts.Add(text); }
        internal IEnumerable<RtfFormattedText> Texts { get { return _texts; } }
    }

    public class RtfTable : RtfDocumentContentBase
    {
        private readonly RtfTableCell[,] _cells;

        public RtfTable(RtfTableAlign align, int columnCount, int rowCount)
        {
            Align = align;
            Columns = new RtfTableColumn[columnCount];
            for (int i = 0; i < columnCount; i++) Columns[i] = new RtfTableColumn();
            _cells = new RtfTableCell[columnCount, rowCount];
            for (int c = 0; c < columnCount; c++)
                for (int r = 0; r < rowCount; r++) _cells[c, r] = new RtfTableCell();
        }

        public RtfTableAlign Align { get; }
        public RtfTableColumn[] Columns { get; }
        public RtfTableCell this[int column, int row] { get { return _cells[column, row]; } }

        internal override void Write(StringBuilder sb)
        {
            for (int r = 0; r < _cells.GetLength(1); r++)
            {
                sb.Append("\\trowd\\trgaph108").Append(Align == RtfTableAlign.Centered ? "\\trqc" : "\\trql");
                int right = 0;
                for (int c = 0; c < Columns.Length; c++)
                {
                    var style = _cells[c, r].Definition.Style;
                    if (style != null)
                    {
                        sb.Append(style.VerticalAlign == RtfTableCellVerticalAlign.Middle ? "\\clvertalc" : style.VerticalAlign == RtfTableCellVerticalAlign.Bottom ? "\\clvertalb" : "\\clvertalt");
                        if (style.Borders == RtfBorderSetting.AllBordersSingle)
                            sb.Append("\\clbrdrt\\brdrs\\brdrw10\\clbrdrl\\brdrs\\brdrw10\\clbrdrb\\brdrs\\brdrw10\\clbrdrr\\brdrs\\brdrw10");
                    }
                    right += Columns[c].Width;
                    sb.Append("\\cellx").Append(right);
                }
                sb.Append("\r\n");
                for (int c = 0; c < Columns.Length; c++)
                {
                    var style = _cells[c, r].Definition.Style;
                    sb.Append("\\pard\\plain\\intbl ").Append(style != null ? style.Formatting.Codes() : "");
                    foreach (var t in _cells[c, r].Texts) sb.Append(t.ToRtf());
                    sb.Append("\\cell\r\n");
                }
                sb.Append("\\row\r\n");
            }
        }
    }

    public class RtfDocumentContentCollection : List<RtfDocumentContentBase> { }

    public class RtfDocument
    {
        public RtfFontCollection FontTable { get; } = new RtfFontCollection();
        public RtfDocumentContentCollection Contents { get; } = new RtfDocumentContentCollection();
    }

    public class RtfWriter
    {
        public void Write(TextWriter writer, RtfDocument document)
        {
            var sb = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl");
            var fonts = document.FontTable.Count > 0 ? document.FontTable : new RtfFontCollection { new RtfFont("Times New Roman") };
            for (int i = 0; i < fonts.Count; i++) sb.Append("{\\f").Append(i).Append("\\fnil ").Append(fonts[i].Name).Append(";}");
            sb.Append("}\r\n");
            foreach (var content in document.Contents) content.Write(sb);
            sb.Append('}');
            writer.Write(sb.ToString());
        }
    }
}
