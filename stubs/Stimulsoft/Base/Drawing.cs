// Stand-in for the Stimulsoft report engine: the drawing types that the report sets.
namespace Stimulsoft.Base.Drawing
{
    using System.Drawing;
    
    public enum StiBorderSides
    {
        None
    }
    
    public enum StiPenStyle
    {
        Solid
    }
    
    public enum StiCapStyle
    {
        None
    }
    
    /// <summary>
    /// A component's place and size, in report units. Only the width is read, by the export.
    /// </summary>
    public struct RectangleD
    {
        
        public RectangleD(double x, double y, double width, double height)
        {
            this.Width = width;
        }
        
        public double Width { get; }
    }
    
    public class StiSolidBrush
    {
        
        public StiSolidBrush(Color color)
        {
        }
    }
    
    public class StiBorder
    {
        
        public StiBorder(StiBorderSides side, Color color, double size, StiPenStyle style, bool dropShadow, double shadowSize, StiSolidBrush shadowBrush, bool topmost)
        {
        }
    }
    
    public class StiCap
    {
        
        public StiCap(int width, StiCapStyle style, int height, bool fill, Color color)
        {
        }
    }
}
