/*
 * Holds the summary fields that AnalyzeHead.getBasicInfo fills for one file: name, type, dates,
 * dimensions and size.
 */
using System;

namespace IrMeter
{
    public class BasicInfoObject
    {
        public string FileName { get; set; }
        public string FileType { get; set; }
        public DateTime FileSaveDate { get; set; }
        public DateTime lastModified { get; set; }
        public int FileWith { get; set; }
        public int FileHeight { get; set; }
        public string Size { get; set; }
    }
}
