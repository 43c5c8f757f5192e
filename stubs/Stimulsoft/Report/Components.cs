// Stand-in for the Stimulsoft report engine: the components that a report page holds.
namespace Stimulsoft.Report.Components
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Drawing.Printing;
    using System.Drawing.Text;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dictionary;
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
        
        /// <summary>
        /// The copy of this component that goes onto the rendered page.
        /// </summary>
        internal virtual StiComponent Print()
        {
            return (StiComponent)this.MemberwiseClone();
        }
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
        
        /// <summary>
        /// Walks the rows of DataSourceName (for a detail band, those that DataRelationName ties to
        /// the master's current row) that GetFilter keeps: for each, Rendering, the band's
        /// components and its detail bands; then the band's footers, then EndRender.
        /// </summary>
        internal void Render(StiDictionary dictionary, List<StiComponent> printed)
        {
            StiSqlSource source = dictionary.DataSources.First(item => item.Name == this.DataSourceName);
            StiDataRelation relation = dictionary.Relations.FirstOrDefault(item => item.Name == this.DataRelationName);
            this.BeginRender?.Invoke(this, EventArgs.Empty);
            for (int position = 0; position < source.Table.Rows.Count; position++)
            {
                source.Position = position;
                if (this.MasterComponent != null && !relation.Ties(relation.ParentSource.CurrentRow, source.CurrentRow))
                {
                    continue;
                }
                if (this.GetFilter != null)
                {
                    StiFilterEventArgs filter = new StiFilterEventArgs();
                    this.GetFilter(this, filter);
                    if (!filter.Value)
                    {
                        continue;
                    }
                }
                this.Rendering?.Invoke(this, EventArgs.Empty);
                printed.AddRange(this.Components.Select(component => component.Print()));
                foreach (StiDataBand detail in this.Page.Components.OfType<StiDataBand>().Where(band => band.MasterComponent == this))
                {
                    detail.Render(dictionary, printed);
                }
            }
            foreach (StiFooterBand footer in this.Footers())
            {
                printed.AddRange(footer.Components.Select(component => component.Print()));
            }
            this.EndRender?.Invoke(this, EventArgs.Empty);
        }
        
        /// <summary>
        /// The footer bands of the page whose nearest data band before them is this one.
        /// </summary>
        private IEnumerable<StiFooterBand> Footers()
        {
            StiDataBand owner = null;
            foreach (StiComponent component in this.Page.Components)
            {
                if (component is StiDataBand band)
                {
                    owner = band;
                }
                else if (component is StiFooterBand footer && owner == this)
                {
                    yield return footer;
                }
            }
        }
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
        
        /// <summary>
        /// Raises GetValue, starting from TextValue, and prints a copy holding the value.
        /// </summary>
        internal override StiComponent Print()
        {
            StiGetValueEventArgs e = new StiGetValueEventArgs();
            e.Value = this.TextValue;
            this.GetValue?.Invoke(this, e);
            StiSimpleText copy = (StiSimpleText)base.Print();
            copy.TextValue = e.Value;
            if (e.StoreToPrinted)
            {
                this.storedCopy = copy;
            }
            return copy;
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
        
        /// <summary>
        /// This stub ignores all four values, unlike Stimulsoft, whose StiMargins keeps them as
        /// Left, Right, Top and Bottom.
        /// </summary>
        public StiMargins(double left, double right, double top, double bottom)
        {
        }
    }
    
    public class StiTextOptions
    {
        
        /// <summary>
        /// This stub ignores every argument, unlike Stimulsoft, whose StiTextOptions keeps them as
        /// RightToLeft, LineLimit, WordWrap, Angle, HotkeyPrefix and Trimming.
        /// </summary>
        public StiTextOptions(bool rightToLeft, bool lineLimit, bool wordWrap, float angle, HotkeyPrefix hotkeyPrefix, StringTrimming trimming)
        {
        }
    }
}
