using System.Resources;

namespace Infragistics.Controls.Charts.XamFinancialChartDesign
{
    #region SR

    /// <summary>
    /// Reads the strings embedded in this assembly from Strings.restext.
    /// </summary>
    internal static class SR
    {
        private static readonly ResourceManager _resources = new ResourceManager( "Strings", typeof( SR ).Assembly );

        /// <summary>
        /// The string of the given name, or null when there is none.
        /// </summary>
        internal static string GetString( string name )
        {
            return _resources.GetString( name );
        }
    }

    #endregion //SR
}
