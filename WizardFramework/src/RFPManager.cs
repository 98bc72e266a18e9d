namespace WizardFramework
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using Callaro.CovertDoctoRTF;
    using PdfToText;

    /// <summary>
    /// Imports a proposal-request document in two steps. SelectNewDocumentFile copies and converts
    /// the file into the temp folder, then AddNewDocument copies the result into the document
    /// folder. ErrorMessage holds the text of the last failure and is not cleared by a later
    /// success.
    /// </summary>
    class RFPManager
    {
        private const string _CURRENT = "Current";
        private const string _TEMP = "Temp";

        /// <summary>
        /// Sentinel returned in place of a path when a step fails; callers compare against it by
        /// value.
        /// </summary>
        private const string _ERROR = "Error";

        private string _ErrorMessage = String.Empty;
        private string _Message = String.Empty;

        private string _Path = String.Empty;
        private string _TempPath = String.Empty;
        private string _InformationDir = string.Empty;

        private string _CurrentRFPPath = string.Empty;
        private string _CurrentPathFile = String.Empty;
        private string _OldPathFile = String.Empty;
        private string _TempConvertedPathFile = String.Empty;
        private string _RevisionDir = String.Empty;

        public RFPManager()
        {
            this._Path = AppFolders.DocPath;
            this._TempPath = AppFolders.ProjectCurrentTemp;
            this._InformationDir = AppFolders.DocPathInformation;

        }
        
        public string ErrorMessage
        {
            get
            {
                return _ErrorMessage;
            }
        }
        public string Message
        {
            get
            {
                return _Message;
            }
        }
        public string OldPathFile
        {
            get
            {
                return _OldPathFile;
            }
        }

        public string TempConvertedPathFile
        {
            get
            {
                return _TempConvertedPathFile;
            }
        }

        public string CurrentPathFile
        {
            get
            {
                return _CurrentPathFile;
            }
        }
        public string RevisionDir
        {
            get
            {
                return _RevisionDir;
            }
        }
        public string InformationDir
        {
            get
            {
                return _InformationDir;
            }
        }

        /// <summary>
        /// Returns the text between the last separator and the last dot. Example:
        /// "C:\Temp\report.pdf" has its dot at 14 and its last backslash at 7, giving Substring(8,
        /// 6) = "report". With no dot, the whole final name is returned; an empty string gives an
        /// empty string.
        /// </summary>
        private string GetFileNameWithoutExtensionFast(string value)
        {
            int Start = value.Length - 1;
            // Look backwards until we hit a dot
            for (int i = Start; i >= 1; --i)
            {
                if (value[i] == '.')
                {
                    Start = i - 1;
                    break;
                }
            }

            int length = 0;

            // Look backwards until we hit a  '/' or '\' -- i.e. what we call the file name..
            for (int i = Start - 1; i >= 0; --i)
            {
                char theChar = value[i];
                if (theChar == '/' || theChar == '\\')
                {
                    length = i + 1;
                    break;
                }
            }

            return value.Substring(length, Start - length + 1);

        }
        /// <summary>
        /// Convert the PDF file to a simple text file.
        /// </summary>
        private string convertPDFtoTxtandOpen(string sFileName)
        {
            // The text output sits beside the temp copy under the same base name. Any earlier
            // output is deleted first, so a failed extraction cannot leave a stale text file to be
            // picked up.
            string strTxtfilePath = Path.GetDirectoryName(sFileName) + "\\" + this.GetFileNameWithoutExtensionFast(sFileName) + ".txt";

            //delete the temp file that contains the text converted.
            if (File.Exists(strTxtfilePath))
                File.Delete(strTxtfilePath);

            PDFParser pdfParser = new PDFParser();


            // On failure the path becomes the "Error" sentinel and ErrorMessage names the source
            // file.
            if (!pdfParser.ExtractText(sFileName, strTxtfilePath))
            {
                strTxtfilePath = _ERROR;
                _ErrorMessage = "Unable to convert file: " + sFileName + " to a text file.";
            }

            return strTxtfilePath;
        }
        /// <summary>
        /// Convert the doc to a RTF file
        /// </summary>
        private string convertDOCtoRTFandOpen(string sFileName)
        {
            csCovertDoctoRTF cnvrtr = new csCovertDoctoRTF();

            // Word must be present for the conversion. This is checked before anything is deleted,
            // so a missing Word leaves the temp folder untouched.
            if (!cnvrtr.IsMSWordInstalled())
            {
                _ErrorMessage = "Doc/Docx to RTF conversion requires MS Word to be installed on your computer.";
                return _ERROR;

            }
            // The RTF is written beside the temp copy under the same base name; an older one is
            // removed first so a failed conversion cannot leave it behind.
            string convertFilePathName = Path.GetDirectoryName(sFileName) + "\\" + this.GetFileNameWithoutExtensionFast(sFileName) + ".rtf";
            //delete the temp RTF file that converted.
            if (File.Exists(convertFilePathName))
                File.Delete(convertFilePathName);

            if (!cnvrtr.CovertDoc(csCovertDoctoRTF.wdFormats.wdFormatRTF, sFileName, convertFilePathName))
            {
                _ErrorMessage = "Unable to convert file:" + sFileName + " to a RTF file.";
                return _ERROR;
            }
            return convertFilePathName;
        }

        /// <summary>
        /// Precondition: SelectNewDocumentFile succeeded. An empty converted path means nothing was
        /// selected or conversion failed, and false is returned without touching the document
        /// folder.
        /// </summary>
        public bool AddNewDocument()
        {
            if (_TempConvertedPathFile == string.Empty)
                return false;

            string fileName = GetFileName(_TempConvertedPathFile);
            _CurrentPathFile = this._Path + "\\" + fileName;

            // File.Copy without overwrite throws when the target exists, so a same-named document
            // is first passed to SetFileName2Obsolete.
            if (File.Exists(_CurrentPathFile))
            {
                //File is the same, rename old file to obsolete
                Files.SetFileName2Obsolete(_CurrentPathFile);
            }
            //Copy TempConverted file to the current directory
            File.Copy(_TempConvertedPathFile, _CurrentPathFile);

            if (File.Exists(_CurrentPathFile))
            {
                return true;
            }

            // Reached only if the copy returned but the file is absent; CurrentPathFile is cleared
            // so it does not point at a missing file.
            _CurrentPathFile = String.Empty;
            _ErrorMessage = "Your selected document file was converted to Rich Text Format (RFT), "
                + "but this application was unable to copy the converted file: " + _TempConvertedPathFile;

            return false;

        }
        // Change file based on file extension
        public string SelectNewDocumentFile(string pathFile)
        {
            // Returns "Error" when the source is missing and an empty string when conversion
            // fails or the type is not supported. Otherwise it returns the temp path of the file to import: .txt and .rtf as
            // copied, .pdf as text, .doc and .docx as RTF. The extension is matched without regard
            // to case.
            if (!File.Exists(pathFile))
            {
                _ErrorMessage = "Unable to find file: " + pathFile + " See your System Administrator.";
                return _ERROR;
            }

            string fileExtention = string.Empty;
            string fileName = GetFileName(pathFile, out fileExtention);
            fileExtention = fileExtention.ToUpper();

            //Put a copy of the file in the Temp directory
            string sToFilePathName = this._TempPath + "\\" + fileName;
            // Conversion works on a copy in the temp folder; an older copy is deleted because
            // File.Copy does not overwrite. A file picked from the temp folder is its own copy.
            if (Path.GetFullPath(pathFile.Replace('\\', '/')) != Path.GetFullPath(sToFilePathName.Replace('\\', '/')))
            {
                if (File.Exists(sToFilePathName))
                    File.Delete(sToFilePathName);
                File.Copy(pathFile, sToFilePathName);
            }

            string sConvertFilePathName = string.Empty;

            // For TXT and RTF the temp copy itself is the file to import; AddNewDocument replaces
            // the CurrentPathFile set here.
            switch (fileExtention)
            {
                case "TXT":
                    _CurrentPathFile = this._CurrentRFPPath + "\\" + fileName;
                    _TempConvertedPathFile = sToFilePathName;
                    break;
                case "RTF":
                    _CurrentPathFile = this._CurrentRFPPath + "\\" + fileName;
                    _TempConvertedPathFile = sToFilePathName;
                    break;
                case "PDF":
                    _TempConvertedPathFile = this.convertPDFtoTxtandOpen(sToFilePathName);
                    // On conversion failure both paths are cleared and an empty string is
                    // returned; the converter has already set ErrorMessage.
                    if (_TempConvertedPathFile == _ERROR)
                    {
                        _CurrentPathFile = string.Empty;
                        _TempConvertedPathFile = string.Empty;
                        return _CurrentPathFile;
                    }
                    break;
                case "DOC":
                    _TempConvertedPathFile = this.convertDOCtoRTFandOpen(sToFilePathName);
                    if (_TempConvertedPathFile == _ERROR)
                    {
                        _CurrentPathFile = string.Empty;
                        _TempConvertedPathFile = string.Empty;
                        return _CurrentPathFile;
                    }
                    break;
                case "DOCX":
                    _TempConvertedPathFile = this.convertDOCtoRTFandOpen(sToFilePathName);
                    if (_TempConvertedPathFile == _ERROR)
                    {
                        _CurrentPathFile = string.Empty;
                        _TempConvertedPathFile = string.Empty;
                        return _CurrentPathFile;
                    }
                    break;
                default:
                    _CurrentPathFile = string.Empty;
                    _TempConvertedPathFile = string.Empty;
                    _ErrorMessage = "The Document Analyzer does not support the " + fileExtention.ToLower() + " file type";
                    return _CurrentPathFile;
            }

            return _TempConvertedPathFile;

        }
        /// <summary>
        /// Get document name from the file pathname.
        /// </summary>
        public string GetFileName(string pathFile)
        {
            return Files.GetFileName(pathFile);
        }
        /// <summary>
        /// Get the document name and extension separately from the file pathname.
        /// </summary>
        public string GetFileName(string pathFile, out string ext)
        {
            return Files.GetFileName(pathFile, out ext);
        }
    }
}
