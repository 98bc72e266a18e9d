namespace Callaro.CovertDoctoRTF
{
    using System;
    using Microsoft.VisualBasic;
    using Word = Microsoft.Office.Interop.Word;

    /// <summary>Converts Word documents by driving Word through its automation object "Word.Application".</summary>
    public class csCovertDoctoRTF
    {
        /// <summary>Word's save formats (WdSaveFormat values).</summary>
        public enum wdFormats { wdFormatRTF = 6 }

        /// <summary>True when Word's automation object can be created.</summary>
        public bool IsMSWordInstalled()
        {
            try
            {
                ((Word.Application)Interaction.CreateObject("Word.Application")).Quit();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Opens fromPathFile in Word and saves it as toPathFile in the format; false when Word cannot.</summary>
        public bool CovertDoc(wdFormats format, string fromPathFile, string toPathFile)
        {
            Word.Application word = (Word.Application)Interaction.CreateObject("Word.Application");
            try
            {
                Word.Document doc = word.Documents.Open(fromPathFile);
                doc.SaveAs(toPathFile, (int)format);
                doc.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                word.Quit();
            }
        }
    }
}
