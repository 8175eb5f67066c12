using System.ComponentModel;
using System.Reflection;

namespace Infragistics.Controls.Charts.XamFinancialChartDesign
{
    #region CategoryAttributeAnalytics

    /// <summary>
    /// A category that reports, the first time a host reads it, that the given type was looked at.
    /// </summary>
    internal class CategoryAttributeAnalytics : CategoryAttribute
    {
        private readonly Assembly _assembly;
        private readonly string _typeName;

        /// <summary>
        /// Makes the category; the report names the assembly and the type.
        /// </summary>
        internal CategoryAttributeAnalytics( string category, Assembly assembly, string typeName )
            : base( category )
        {
            _assembly = assembly;
            _typeName = typeName;
        }

        /// <summary>
        /// Called by the base class the first time Category is read: sends the report and keeps
        /// the category as given.
        /// </summary>
        protected override string GetLocalizedString( string value )
        {
            Utility.SendWebRequest( new RequestData( _assembly, _typeName ) );
            return value;
        }
    }

    #endregion //CategoryAttributeAnalytics
}
