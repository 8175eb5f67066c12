using System;
using System.IO;
using System.Net;
using System.Text;

using Microsoft.Windows.Design.Metadata;

namespace Infragistics.Controls.Charts.XamFinancialChartDesign
{
    #region Utility

    /// <summary>
    /// Usage reporting for the design assembly.
    /// </summary>
    internal static class Utility
    {
        /// <summary>
        /// POSTs the report to the address in DESIGN_TELEMETRY_URL; sends nothing when that is unset
        /// or empty, and drops a failure to reach it, so that the metadata is still built.
        /// </summary>
        internal static void SendWebRequest( RequestData data )
        {
            string url = Environment.GetEnvironmentVariable( "DESIGN_TELEMETRY_URL" );
            if( string.IsNullOrEmpty( url ) )
            {
                return;
            }

            byte[] body = Encoding.UTF8.GetBytes( data.Body );
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create( url );
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.ContentLength = body.Length;
            request.Timeout = 5000;
            request.ReadWriteTimeout = 5000;
            try
            {
                using( Stream stream = request.GetRequestStream() )
                {
                    stream.Write( body, 0, body.Length );
                }
                request.GetResponse().Close();
            }
            catch( WebException )
            {
                // Unreachable, refused or timed out: the report is dropped.
            }
        }

        /// <summary>
        /// Adds to the type itself a category that reports the type when a host reads it.
        /// </summary>
        internal static void AddTelemetryAttributes( AttributeTableBuilder builder, Type type )
        {
            builder.AddCustomAttributes( type, new CategoryAttributeAnalytics( type.Name, type.Assembly, type.Name ) );
        }
    }

    #endregion //Utility
}
