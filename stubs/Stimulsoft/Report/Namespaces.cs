// Stand-in for the Stimulsoft report engine: the small namespaces that the report names.
namespace Stimulsoft.Report.Dialogs
{
    /// <summary>
    /// Holds the namespace that the report's using names; the report shows no dialogs.
    /// </summary>
    internal static class StiDialogs
    {
    }
}

namespace Stimulsoft.Report.Engine
{
    public enum StiEngineVersion
    {
        EngineV2
    }
}

namespace Stimulsoft.Report.Export
{
    public enum StiExportFormat
    {
        Text
    }
}

namespace Stimulsoft.Report.Print
{
    public class StiPrinterSettings
    {
    }
}

namespace Stimulsoft.Report.Events
{
    using System;
    
    public delegate void StiGetValueEventHandler(object sender, StiGetValueEventArgs e);
    
    public delegate void StiFilterEventHandler(object sender, StiFilterEventArgs e);
    
    /// <summary>
    /// Carries the text that a StiText prints; StoreToPrinted keeps the printed copy for a later SetText.
    /// </summary>
    public class StiGetValueEventArgs : EventArgs
    {
        
        public string Value { get; set; }
        
        public bool StoreToPrinted { get; set; }
    }
    
    /// <summary>
    /// Says whether a data band prints the row that its source stands on.
    /// </summary>
    public class StiFilterEventArgs : EventArgs
    {
        
        public bool Value { get; set; }
    }
}
