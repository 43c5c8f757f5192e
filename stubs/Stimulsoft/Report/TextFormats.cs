// Stand-in for the Stimulsoft report engine: the currency format of a text.
namespace Stimulsoft.Report.Components.TextFormats
{
    using System;
    using System.Globalization;
    
    /// <summary>
    /// Formats a value as currency through .NET's NumberFormatInfo: the current culture's currency
    /// settings where useLocalSetting is set, else the ones given here.
    /// </summary>
    public class StiCurrencyFormatService
    {
        
        private readonly NumberFormatInfo numberFormat;
        
        private readonly string nullDisplay;
        
        public StiCurrencyFormatService(int positivePattern, int negativePattern, string decimalSeparator, int decimalDigits, string groupSeparator, int groupSize, string symbol, bool useGroupSeparator, bool useLocalSetting, string nullDisplay)
        {
            this.nullDisplay = nullDisplay;
            if (!useLocalSetting)
            {
                this.numberFormat = new NumberFormatInfo();
                this.numberFormat.CurrencyPositivePattern = positivePattern;
                this.numberFormat.CurrencyNegativePattern = negativePattern;
                this.numberFormat.CurrencyDecimalSeparator = decimalSeparator;
                this.numberFormat.CurrencyDecimalDigits = decimalDigits;
                this.numberFormat.CurrencyGroupSeparator = useGroupSeparator ? groupSeparator : "";
                this.numberFormat.CurrencyGroupSizes = new int[] { groupSize };
                this.numberFormat.CurrencySymbol = symbol;
            }
        }
        
        public string Format(object value)
        {
            if (value == null)
            {
                return this.nullDisplay;
            }
            return Convert.ToDecimal(value, CultureInfo.InvariantCulture).ToString("C", this.numberFormat ?? CultureInfo.CurrentCulture.NumberFormat);
        }
    }
}
