using System.Collections.Generic;
using System.Drawing;

namespace LibControls
{
    /// <summary>
    /// 报表中的点 (a measurement point as the report lists it).
    /// </summary>
    public struct PointStruct_Report
    {
        public int id;
        public float temp;
        public float emiss;
        public float env_temp;
        public float reflec_temp;
        public float humid;
        public float dist;
    }

    /// <summary>
    /// 报表中的线 (a measurement line as the report lists it).
    /// </summary>
    public struct LineStruct_Report
    {
        public int id;
        public float max_temp;
        public float min_temp;
        public float average_temp;
        public float emiss;
        public float env_temp;
        public float reflec_temp;
        public float humid;
        public float dist;
    }

    /// <summary>
    /// 报表中的矩形 (a measurement rectangle as the report lists it).
    /// </summary>
    public struct RectStruct_Report
    {
        public int id;
        public float max_temp;
        public float min_temp;
        public float average_temp;
        public float emiss;
        public float env_temp;
        public float reflec_temp;
        public float humid;
        public float dist;
    }

    /// <summary>
    /// 分组报表的一项 (one image of a grouped report, filled from its analysis tab).
    /// </summary>
    public struct ReportListStruct
    {
        public Image InitailIRImage;
        public Image SecondIRImage;
        public Image VisualImage;
        public Image DrawAllRectImages;
        public Image GetSelectColorImage1;
        public Image ColorBarImage;
        public string GetFileName;
        public string GetPictureTime;
        public string SelectColorImageMaxTemp;
        public string SelectColorImageMinTemp;
        public string desc;
        public string deviceDesc;
        public string emiss;
        public string envTemp;
        public string reflecTemp;
        public string humid;
        public string dist;
        public int Index;
        public float maxTemp;
        public float minTemp;
        public float AverageTemp;
        public List<PointStruct_Report> ReportList_PointList;
        public List<LineStruct_Report> ReportList_LineList;
        public List<RectStruct_Report> ReportList_RectList;
        public List<Image> GetCharImage;
        public List<Image> GetBackedImage;
    }
}
