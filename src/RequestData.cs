using System.Net;
using System.Reflection;

namespace Infragistics.Controls.Charts.XamFinancialChartDesign
{
    #region RequestData

    /// <summary>
    /// One usage report: an assembly's simple name and version, and what was done with it.
    /// </summary>
    internal class RequestData
    {
        /// <summary>
        /// Makes the report for the given assembly and action.
        /// </summary>
        internal RequestData( Assembly assembly, string action )
        {
            AssemblyName name = assembly.GetName();
            Body = "assembly=" + WebUtility.UrlEncode( name.Name ) +
                "&version=" + WebUtility.UrlEncode( name.Version.ToString() ) +
                "&action=" + WebUtility.UrlEncode( action );
        }

        /// <summary>
        /// The report as an application/x-www-form-urlencoded body.
        /// </summary>
        internal string Body { get; }
    }

    #endregion //RequestData
}
