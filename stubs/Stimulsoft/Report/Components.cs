// Stand-in for the Stimulsoft report engine: the components that a report page holds.
namespace Stimulsoft.Report.Components
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Drawing.Text;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Events;
    
    public delegate string StiGetValue(StiComponent sender);
    
    public enum StiSystemTextType
    {
        DataColumn
    }
    
    public class StiComponent
    {
        
        public string Name { get; set; }
        
        public RectangleD ClientRectangle { get; set; }
        
        public StiBorder Border { get; set; }
        
        public StiSolidBrush Brush { get; set; }
        
        public string Guid { get; set; }
        
        public object Interaction { get; set; }
        
        public StiPage Page { get; set; }
        
        public StiContainer Parent { get; set; }
    }
    
    public class StiContainer : StiComponent
    {
        
        public List<StiComponent> Components { get; } = new List<StiComponent>();
    }
    
    public class StiPage : StiContainer
    {
        
        public double PageHeight { get; set; }
        
        public double PageWidth { get; set; }
        
        public PaperKind PaperSize { get; set; }
        
        public string ExcelSheetValue { get; set; }
        
        public StiMargins Margins { get; set; }
        
        public StiReport Report { get; set; }
        
        public StiWatermark Watermark { get; set; }
    }
    
    public class StiFooterBand : StiContainer
    {
    }
    
    public class StiDataBand : StiContainer
    {
        
        public event EventHandler BeginRender;
        
        public event EventHandler Rendering;
        
        public event EventHandler EndRender;
        
        public event StiFilterEventHandler GetFilter;
        
        public string DataSourceName { get; set; }
        
        public string DataRelationName { get; set; }
        
        public StiComponent MasterComponent { get; set; }
        
        public bool PrintIfDetailEmpty { get; set; }
        
        public string[] Sort { get; set; }
        
        public string BusinessObjectGuid { get; set; }
    }
    
    public class StiSimpleText : StiComponent
    {
        
        private StiSimpleText storedCopy;
        
        public event StiGetValueEventHandler GetValue;
        
        public string TextValue { get; set; }
        
        /// <summary>
        /// Sets the text of the printed copy that GetValue asked to keep (StoreToPrinted).
        /// </summary>
        public void SetText(StiGetValue getValue)
        {
            this.storedCopy.TextValue = getValue(this.storedCopy);
        }
    }
    
    public class StiText : StiSimpleText
    {
        
        public StiSystemTextType Type { get; set; }
        
        public Font Font { get; set; }
        
        public object Indicator { get; set; }
        
        public StiMargins Margins { get; set; }
        
        public StiSolidBrush TextBrush { get; set; }
        
        public StiTextOptions TextOptions { get; set; }
        
        public StiCurrencyFormatService TextFormat { get; set; }
    }
    
    public class StiHorizontalLinePrimitive : StiComponent
    {
        
        public Color Color { get; set; }
        
        public StiCap StartCap { get; set; }
        
        public StiCap EndCap { get; set; }
    }
    
    public class StiWatermark
    {
        
        public Font Font { get; set; }
        
        public Image Image { get; set; }
        
        public StiSolidBrush TextBrush { get; set; }
    }
    
    public class StiMargins
    {
        
        public StiMargins(double left, double right, double top, double bottom)
        {
        }
    }
    
    public class StiTextOptions
    {
        
        public StiTextOptions(bool rightToLeft, bool lineLimit, bool wordWrap, float angle, HotkeyPrefix hotkeyPrefix, StringTrimming trimming)
        {
        }
    }
}
